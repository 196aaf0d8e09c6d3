/*
 * Example of OCRJsonLib: reads receipt, invoice, passbook and slip OCR result JSON files and prints
 * the JournalModel XML of each. The model is chosen by the start of the file name (receipt,
 * invoice, passbook, slip); with no arguments the bundled sample files are read.
 */
using System;
using System.IO;
using System.Text;
using System.Xml.Linq;
using OCRJsonLib;

namespace OCRJsonLibExample
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                args = new[] { "receipt.json", "invoice.json", "passbook.json", "slip.json" };
                for (int i = 0; i < args.Length; i++)
                {
                    args[i] = Path.Combine(dir, args[i]);
                }
            }

            int ret = 0;
            foreach (string file in args)
            {
                Console.WriteLine($"==== {Path.GetFileName(file)} ====");
                try
                {
                    JournalModel journal = Load(file);
                    if (journal == null)
                    {
                        Console.Error.WriteLine("ファイル名から帳票の種類が分かりません。(receipt / invoice / passbook / slip)");
                        ret = 1;
                        continue;
                    }
                    Console.WriteLine($"{journal.Count}件");
                    Console.WriteLine(XDocument.Parse(journal.getXML()).ToString());
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine($"読み込めませんでした。{ex.Message}");
                    ret = 1;
                }
            }
            return ret;
        }

        /// <summary>
        /// ファイル名の先頭で帳票の種類を選んで読み込みます
        /// </summary>
        private static JournalModel Load(string FilePath)
        {
            string json = File.ReadAllText(FilePath, Encoding.UTF8);
            string name = Path.GetFileName(FilePath).ToLower();

            if (name.StartsWith("receipt"))
            {
                return new ReceiptModel(json);
            }
            if (name.StartsWith("invoice"))
            {
                return new InvoiceModel(json);
            }
            if (name.StartsWith("passbook"))
            {
                return new PassbookModel(json);
            }
            if (name.StartsWith("slip"))
            {
                return new SpaicModel(json, "slip");
            }
            return null;
        }
    }
}
