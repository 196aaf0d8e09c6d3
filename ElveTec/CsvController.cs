/*
 * Reads a comma-delimited Shift_JIS text file into the caller's list, one string array per record,
 * with TextFieldParser handling quoted fields.
 */
using System.Collections.Generic;
using System.Text;
using Microsoft.VisualBasic.FileIO;

namespace ElveTec
{
    public class CsvController
    {
        public bool LoadCSV(string FileName, ref List<string[]> Data)
        {
            try
            {
                Data.Clear();
                using (TextFieldParser parser = new TextFieldParser(FileName, Encoding.GetEncoding("Shift_JIS")))
                {
                    parser.TextFieldType = FieldType.Delimited;
                    parser.SetDelimiters(",");
                    while (!parser.EndOfData)
                    {
                        Data.Add(parser.ReadFields());
                    }
                }
                return true;
            }
            catch
            {
                // Any failure clears the list again, so a false result always leaves Data empty.
                Data.Clear();
                return false;
            }

        }
    }
}
