/*
 * Writes the journal document of CreateXMLData (data/record) as the journal-entry import CSV of
 * an accounting package. Every output_* method asks for the file, then hands its column table to
 * the one writer: one line per record, an optional header line of the column names, Shift_JIS.
 * Debit and credit both take the record's one amount, and company and summary go into the
 * description. A single account, sub-account or department column takes whichever of the
 * record's name or code is filled; a layout with separate code and name columns gets each.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace SPRAICSV
{
    public class OutputCSV
    {
        /// <summary>
        /// Placed before the format name in the save dialog's title and used as the caption of
        /// every message box.
        /// </summary>
        private readonly string appName;

        public OutputCSV(string appName)
        {
            this.appName = appName;
        }

        /// <summary>
        /// Each output_* method differs only in the format name shown in the dialog title and the
        /// layout it passes, and all writing goes through Output.
        /// </summary>
        public void output_Freee(XmlDocument dataDocument) { Output(dataDocument, "Freeeフォーマット", Freee); }
        public void output_JOIN(XmlDocument dataDocument) { Output(dataDocument, "JOINフォーマット", Join); }
        public void output_Tkc(XmlDocument dataDocument) { Output(dataDocument, "TKCフォーマット", Tkc); }
        public void output_Asaas(XmlDocument dataDocument) { Output(dataDocument, "アカウンティング・サース・ジャパンフォーマット", Asaas); }
        public void output_Epson(XmlDocument dataDocument) { Output(dataDocument, "エプソンフォーマット", Epson); }
        public void output_EpsonZO(XmlDocument dataDocument) { Output(dataDocument, "エプソン財務応援フォーマット", EpsonZO); }
        public void output_EpsonAuto(XmlDocument dataDocument) { Output(dataDocument, "エプソン自動仕訳(CSV取り込み)フォーマット", EpsonAuto); }
        public void output_Sakuras(XmlDocument dataDocument) { Output(dataDocument, "サクラスフォーマット", Sakuras); }
        public void output_Sorimachi(XmlDocument dataDocument) { Output(dataDocument, "ソリマチフォーマット", Sorimachi); }
        public void output_Pca(XmlDocument dataDocument) { Output(dataDocument, "ピー・シー・エーフォーマット", Pca); }
        public void output_Biz(XmlDocument dataDocument) { Output(dataDocument, "ビズソフトフォーマット", Biz); }
        public void output_Mf(XmlDocument dataDocument) { Output(dataDocument, "マネーフォワードフォーマット", Mf); }
        public void output_Mjs(XmlDocument dataDocument) { Output(dataDocument, "ミロク情報サービスフォーマット", Mjs); }
        public void output_YMG(XmlDocument dataDocument) { Output(dataDocument, "ワイエムジーフォーマット", Ymg); }
        public void output_OBC(XmlDocument dataDocument) { Output(dataDocument, "勘定奉行フォーマット", Obc); }
        public void output_Ics(XmlDocument dataDocument) { Output(dataDocument, "日本ICSフォーマット", Ics); }
        public void output_Jdl(XmlDocument dataDocument) { Output(dataDocument, "日本デジタル研究所フォーマット", Jdl); }
        public void output_Bizup(XmlDocument dataDocument) { Output(dataDocument, "日本ビズアップフォーマット", Bizup); }
        public void output_Yayoi(XmlDocument dataDocument) { Output(dataDocument, "弥生インポートフォーマット", Yayoi); }
        public void output_YayoiSmartConnect(XmlDocument dataDocument) { Output(dataDocument, "弥生スマート取引取込フォーマット", YayoiSmart); }

        /// <summary>
        /// Cancelling the dialog returns before anything is written. Any exception while writing
        /// ends in the warning, and the file may then be partly written.
        /// </summary>
        private void Output(XmlDocument dataDocument, string formatName, Layout layout)
        {
            // The title is the app name, a space, then the format name; appName "Conv" with format
            // "X" gives "Conv X".
            string savePath = GetSavePath(appName + " " + formatName);
            // Returns silently: neither the completion message nor the warning appears.
            if (savePath == null) return;
            try
            {
                // Passing false truncates an existing file instead of appending to it, and the
                // using block closes the file even when a line throws.
                using (StreamWriter sw = new StreamWriter(savePath, false, Encoding.GetEncoding("shift_jis")))
                {
                    // Header names are joined without CSVValue, so they must hold no comma, quote
                    // or line break; with Header false the first line is already a record.
                    if (layout.Header) sw.WriteLine(string.Join(",", layout.Columns.Select(c => c.Name)));
                    // Incremented before each Record is built, so the first matched node gets 1
                    // and the third gets 3, in document order.
                    int no = 0;
                    // The absolute path needs the root element to be data. With no matches the
                    // file holds only the header line, or nothing, and success is still reported.
                    foreach (XmlNode node in dataDocument.SelectNodes("/data/record"))
                    {
                        Record record = new Record(node, layout.DateFormat, ++no);
                        // Every column function runs once per record in layout order, so every
                        // line has as many fields as the layout has columns.
                        sw.WriteLine(string.Join(",", layout.Columns.Select(c => CSVValue(c.Value(record)))));
                    }
                }
                // Reached only after the using block has disposed the writer, so a failure while
                // flushing the last bytes lands in the catch instead.
                ShowMessage("完了しました。", MessageBoxIcon.Information);
            }
            catch
            {
                // The bare catch takes every exception, from a bad document or a locked file
                // alike, and nothing reaches the caller.
                ShowMessage("保存に失敗しました。\r\n開いているファイルに保存等していないか確認してください。", MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Returns the chosen path, or null when the dialog is cancelled.
        /// </summary>
        internal virtual string GetSavePath(string title)
        {
            // Being virtual, this can be overridden to supply a path without a dialog; the using
            // block disposes the dialog on both returns.
            using (SaveFileDialog frmsfd = new SaveFileDialog())
            {
                frmsfd.Filter = "CSVファイル|*.csv";
                frmsfd.Title = title;
                frmsfd.RestoreDirectory = true;
                if (frmsfd.ShowDialog() != DialogResult.OK) return null;
                return frmsfd.FileName;
            }
        }

        /// <summary>
        /// Being virtual, this can be replaced so that Output runs without showing a message box.
        /// </summary>
        internal virtual void ShowMessage(string text, MessageBoxIcon icon)
        {
            MessageBox.Show(text, appName, MessageBoxButtons.OK, icon);
        }

        /// <summary>
        /// Quotes a value only when it holds a comma, double quote, CR or LF, doubling inner
        /// quotes: a,"b" becomes "a,""b""". Other values, even with leading spaces, pass unchanged.
        /// </summary>
        private static string CSVValue(string inValue)
        {
            if (inValue.IndexOfAny(new[] { ',', '"', '\r', '\n' }) == -1) return inValue;
            return "\"" + inValue.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>
        /// One record of the document. No counts the records from 1 for layouts that need a
        /// journal number. A date that does not parse is written as it stands.
        /// </summary>
        private class Record
        {
            /// <summary>
            /// The record element; fields are read from its child elements on every access, and
            /// nothing is cached.
            /// </summary>
            private readonly XmlNode node;
            private readonly string dateFormat;
            public readonly int No;

            public Record(XmlNode node, string dateFormat, int no)
            {
                this.node = node;
                this.dateFormat = dateFormat;
                No = no;
            }

            /// <summary>
            /// node[name] is the first child element with that tag; a missing element and an empty
            /// one both read as the empty string, which NameOrCode and Summary rely on.
            /// </summary>
            public string this[string name] { get { return node[name] == null ? string.Empty : node[name].InnerText; } }

            public string Date
            {
                get
                {
                    DateTime dateResult;
                    // TryParse uses the current culture, so what parses depends on machine
                    // settings; a parsed value is reformatted, and both formats used here drop any
                    // time part.
                    return DateTime.TryParse(this["date"], out dateResult) ? dateResult.ToString(dateFormat) : this["date"];
                }
            }

            /// <summary>
            /// Empty parts are dropped before joining: company "A" with no summary gives "A", both
            /// filled gives "A B", and neither gives an empty field rather than a lone space.
            /// </summary>
            public string Summary { get { return string.Join(" ", new[] { this["company"], this["summary"] }.Where(s => s != string.Empty)); } }

            // The record fills either the name or the *_code element of a pair.
            public string NameOrCode(string name) { return this[name] != string.Empty ? this[name] : this[name + "_code"]; }
        }

        /// <summary>
        /// Columns are written in array order, and their names are used only for the header line.
        /// </summary>
        private class Layout
        {
            public bool Header;
            public string DateFormat;
            public (string Name, Func<Record, string> Value)[] Columns;
        }

        /// <summary>
        /// The params tuples become the Columns array as given, so argument order is CSV column
        /// order.
        /// </summary>
        private static Layout L(bool header, string dateFormat, params (string, Func<Record, string>)[] columns)
        {
            return new Layout { Header = header, DateFormat = dateFormat, Columns = columns };
        }

        /// <summary>
        /// Blank, built from this with an empty string, leaves an empty field between commas so
        /// that later columns keep their positions.
        /// </summary>
        private static Func<Record, string> Fix(string value) { return r => value; }

        #region 列
        /// <summary>
        /// Static initializers run in textual order, so these delegates must stay above the layouts
        /// that capture them; a layout declared earlier would hold nulls. Plain names go through
        /// NameOrCode, names ending in C read only the *_code element, and names ending in N read
        /// only the name element.
        /// </summary>
        private static readonly Func<Record, string>
            Date = r => r.Date, Amount = r => r["amount"], Summary = r => r.Summary, No = r => r.No.ToString(), Blank = Fix(string.Empty),
            DAcc = r => r.NameOrCode("account_debit"), DSub = r => r.NameOrCode("subaccount_debit"), DDep = r => r.NameOrCode("department_debit"),
            CAcc = r => r.NameOrCode("account_credit"), CSub = r => r.NameOrCode("subaccount_credit"), CDep = r => r.NameOrCode("department_credit"),
            DAccC = r => r["account_debit_code"], DSubC = r => r["subaccount_debit_code"], DDepC = r => r["department_debit_code"],
            CAccC = r => r["account_credit_code"], CSubC = r => r["subaccount_credit_code"], CDepC = r => r["department_credit_code"],
            DAccN = r => r["account_debit"], DSubN = r => r["subaccount_debit"], DDepN = r => r["department_debit"],
            CAccN = r => r["account_credit"], CSubN = r => r["subaccount_credit"], CDepN = r => r["department_credit"],
            DTax = r => r["ctax_debit"], CTax = r => r["ctax_credit"];
        #endregion

        #region 各社の仕訳レイアウト
        /// <summary>
        /// Each account, sub-account and department column takes the name or the code, the amount
        /// fills both sides, and the tax amount columns stay empty.
        /// </summary>
        private static readonly Layout Freee = L(true, "yyyy/MM/dd",
            ("日付", Date), ("伝票番号", No), ("決算整理仕訳", Blank),
            ("借方勘定科目", DAcc), ("借方補助科目", DSub), ("借方部門", DDep), ("借方税区分", DTax), ("借方金額", Amount), ("借方税額", Blank),
            ("貸方勘定科目", CAcc), ("貸方補助科目", CSub), ("貸方部門", CDep), ("貸方税区分", CTax), ("貸方金額", Amount), ("貸方税額", Blank),
            ("摘要", Summary));

        /// <summary>
        /// Code and name each read only their own element, so a record that fills only the code
        /// leaves the name column empty.
        /// </summary>
        private static readonly Layout Join = L(true, "yyyy/MM/dd",
            ("伝票日付", Date), ("伝票番号", No),
            ("借方科目コード", DAccC), ("借方科目名", DAccN), ("借方補助コード", DSubC), ("借方補助名", DSubN), ("借方部門コード", DDepC), ("借方部門名", DDepN), ("借方税区分", DTax), ("借方金額", Amount),
            ("貸方科目コード", CAccC), ("貸方科目名", CAccN), ("貸方補助コード", CSubC), ("貸方補助名", CSubN), ("貸方部門コード", CDepC), ("貸方部門名", CDepN), ("貸方税区分", CTax), ("貸方金額", Amount),
            ("摘要", Summary));

        /// <summary>
        /// Although the column names say code, these columns hold the name whenever the record
        /// fills it; the names are never written because Header is false.
        /// </summary>
        private static readonly Layout Tkc = L(false, "yyyyMMdd",
            ("伝票日付", Date),
            ("借方部門コード", DDep), ("借方科目コード", DAcc), ("借方補助コード", DSub),
            ("貸方部門コード", CDep), ("貸方科目コード", CAcc), ("貸方補助コード", CSub),
            ("金額", Amount), ("摘要", Summary));

        /// <summary>
        /// Same sources and order as the separate code and name layout two above, under different
        /// header names.
        /// </summary>
        private static readonly Layout Asaas = L(true, "yyyy/MM/dd",
            ("日付", Date), ("伝票番号", No),
            ("借方科目コード", DAccC), ("借方科目名", DAccN), ("借方補助科目コード", DSubC), ("借方補助科目名", DSubN), ("借方部門コード", DDepC), ("借方部門名", DDepN), ("借方税区分", DTax), ("借方金額", Amount),
            ("貸方科目コード", CAccC), ("貸方科目名", CAccN), ("貸方補助科目コード", CSubC), ("貸方補助科目名", CSubN), ("貸方部門コード", CDepC), ("貸方部門名", CDepN), ("貸方税区分", CTax), ("貸方金額", Amount),
            ("摘要", Summary));

        /// <summary>
        /// Department leads each side and the tax category precedes the amount.
        /// </summary>
        private static readonly Layout Epson = L(true, "yyyy/MM/dd",
            ("日付", Date), ("伝票番号", No),
            ("借方部門コード", DDep), ("借方科目コード", DAcc), ("借方補助コード", DSub), ("借方税区分", DTax), ("借方金額", Amount),
            ("貸方部門コード", CDep), ("貸方科目コード", CAcc), ("貸方補助コード", CSub), ("貸方税区分", CTax), ("貸方金額", Amount),
            ("摘要", Summary));

        /// <summary>
        /// Same columns as the layout above, but with no header and eight-digit dates.
        /// </summary>
        private static readonly Layout EpsonZO = L(false, "yyyyMMdd",
            ("伝票日付", Date), ("伝票番号", No),
            ("借方部門", DDep), ("借方科目", DAcc), ("借方補助", DSub), ("借方税区分", DTax), ("借方金額", Amount),
            ("貸方部門", CDep), ("貸方科目", CAcc), ("貸方補助", CSub), ("貸方税区分", CTax), ("貸方金額", Amount),
            ("摘要", Summary));

        /// <summary>
        /// Amount and description precede the accounts, the amount appears once, and with no tax
        /// columns the ctax elements go unused.
        /// </summary>
        private static readonly Layout EpsonAuto = L(true, "yyyy/MM/dd",
            ("日付", Date), ("金額", Amount), ("摘要", Summary),
            ("借方科目", DAcc), ("借方補助", DSub), ("借方部門", DDep),
            ("貸方科目", CAcc), ("貸方補助", CSub), ("貸方部門", CDep));

        /// <summary>
        /// No journal number column.
        /// </summary>
        private static readonly Layout Sakuras = L(true, "yyyy/MM/dd",
            ("日付", Date),
            ("借方勘定科目", DAcc), ("借方補助科目", DSub), ("借方部門", DDep), ("借方税区分", DTax), ("借方金額", Amount),
            ("貸方勘定科目", CAcc), ("貸方補助科目", CSub), ("貸方部門", CDep), ("貸方税区分", CTax), ("貸方金額", Amount),
            ("摘要", Summary));

        /// <summary>
        /// The department code and name lead each side, ahead of the account and sub-account pairs.
        /// </summary>
        private static readonly Layout Sorimachi = L(true, "yyyy/MM/dd",
            ("伝票日付", Date), ("伝票番号", No),
            ("借方部門コード", DDepC), ("借方部門名", DDepN), ("借方科目コード", DAccC), ("借方科目名", DAccN), ("借方補助コード", DSubC), ("借方補助名", DSubN), ("借方税区分", DTax), ("借方金額", Amount),
            ("貸方部門コード", CDepC), ("貸方部門名", CDepN), ("貸方科目コード", CAccC), ("貸方科目名", CAccN), ("貸方補助コード", CSubC), ("貸方補助名", CSubN), ("貸方税区分", CTax), ("貸方金額", Amount),
            ("摘要", Summary));

        // 仕訳区分 21 is 月次 and 管理仕訳区分 0 is 財務.
        private static readonly Layout Pca = L(true, "yyyyMMdd",
            ("伝票日付", Date), ("伝票番号", No), ("仕訳区分", Fix("21")), ("管理仕訳区分", Fix("0")),
            ("借方部門コード", DDepC), ("借方部門名", DDepN), ("借方科目コード", DAccC), ("借方科目名", DAccN), ("借方補助コード", DSubC), ("借方補助名", DSubN), ("借方税区分コード", DTax), ("借方金額", Amount), ("借方消費税額", Blank),
            ("貸方部門コード", CDepC), ("貸方部門名", CDepN), ("貸方科目コード", CAccC), ("貸方科目名", CAccN), ("貸方補助コード", CSubC), ("貸方補助名", CSubN), ("貸方税区分コード", CTax), ("貸方金額", Amount), ("貸方消費税額", Blank),
            ("摘要文", Summary));

        /// <summary>
        /// Each side ends with an empty consumption tax column after the amount.
        /// </summary>
        private static readonly Layout Biz = L(true, "yyyy/MM/dd",
            ("日付", Date),
            ("借方勘定科目", DAcc), ("借方補助科目", DSub), ("借方部門", DDep), ("借方税区分", DTax), ("借方金額", Amount), ("借方消費税額", Blank),
            ("貸方勘定科目", CAcc), ("貸方補助科目", CSub), ("貸方部門", CDep), ("貸方税区分", CTax), ("貸方金額", Amount), ("貸方消費税額", Blank),
            ("摘要", Summary));

        /// <summary>
        /// Tax precedes department, and the six columns after the description are written empty, so
        /// every line has 21 fields, matching the header.
        /// </summary>
        private static readonly Layout Mf = L(true, "yyyy/MM/dd",
            ("取引No", No), ("取引日", Date),
            ("借方勘定科目", DAcc), ("借方補助科目", DSub), ("借方税区分", DTax), ("借方部門", DDep), ("借方金額(円)", Amount), ("借方税額", Blank),
            ("貸方勘定科目", CAcc), ("貸方補助科目", CSub), ("貸方税区分", CTax), ("貸方部門", CDep), ("貸方金額(円)", Amount), ("貸方税額", Blank),
            ("摘要", Summary), ("仕訳メモ", Blank), ("タグ", Blank), ("MF仕訳タイプ", Blank), ("決算整理仕訳", Blank), ("作成日時", Blank), ("最終更新日時", Blank));

        /// <summary>
        /// No journal number; the code-headed columns take the name or the code.
        /// </summary>
        private static readonly Layout Mjs = L(true, "yyyy/MM/dd",
            ("伝票日付", Date),
            ("借方部門コード", DDep), ("借方科目コード", DAcc), ("借方補助コード", DSub), ("借方消費税区分", DTax), ("借方金額", Amount),
            ("貸方部門コード", CDep), ("貸方科目コード", CAcc), ("貸方補助コード", CSub), ("貸方消費税区分", CTax), ("貸方金額", Amount),
            ("摘要", Summary));

        /// <summary>
        /// No tax columns, and the amount is written once, after both sides.
        /// </summary>
        private static readonly Layout Ymg = L(true, "yyyy/MM/dd",
            ("日付", Date),
            ("借方科目", DAcc), ("借方補助", DSub), ("借方部門", DDep),
            ("貸方科目", CAcc), ("貸方補助", CSub), ("貸方部門", CDep),
            ("金額", Amount), ("摘要", Summary));

        // The header line holds the receiving codes; "*" in OBCD001 starts a slip, and every record is one slip.
        private static readonly Layout Obc = L(true, "yyyy/MM/dd",
            ("OBCD001", Fix("*")), ("CSJS005", Date),
            ("CSJS200", DDep), ("CSJS201", DAcc), ("CSJS202", DSub), ("CSJS213", Amount),
            ("CSJS300", CDep), ("CSJS301", CAcc), ("CSJS302", CSub), ("CSJS313", Amount),
            ("CSJS100", Summary));

        /// <summary>
        /// No header and no tax columns; one amount column serves both sides.
        /// </summary>
        private static readonly Layout Ics = L(false, "yyyyMMdd",
            ("日付", Date), ("伝票番号", No),
            ("借方科目", DAcc), ("借方枝番", DSub), ("借方部門", DDep),
            ("貸方科目", CAcc), ("貸方枝番", CSub), ("貸方部門", CDep),
            ("金額", Amount), ("摘要", Summary));

        /// <summary>
        /// Like the layout above, with a tax category added to each side.
        /// </summary>
        private static readonly Layout Jdl = L(false, "yyyyMMdd",
            ("日付", Date), ("伝票番号", No),
            ("借方科目コード", DAcc), ("借方補助コード", DSub), ("借方部門コード", DDep), ("借方税区分", DTax),
            ("貸方科目コード", CAcc), ("貸方補助コード", CSub), ("貸方部門コード", CDep), ("貸方税区分", CTax),
            ("金額", Amount), ("摘要", Summary));

        /// <summary>
        /// Separate code and name columns for all three pairs on each side, no tax columns, and one
        /// amount column.
        /// </summary>
        private static readonly Layout Bizup = L(true, "yyyy/MM/dd",
            ("日付", Date),
            ("借方科目コード", DAccC), ("借方科目名", DAccN), ("借方補助コード", DSubC), ("借方補助名", DSubN), ("借方部門コード", DDepC), ("借方部門名", DDepN),
            ("貸方科目コード", CAccC), ("貸方科目名", CAccN), ("貸方補助コード", CSubC), ("貸方補助名", CSubN), ("貸方部門コード", CDepC), ("貸方部門名", CDepN),
            ("金額", Amount), ("摘要", Summary));

        // 識別フラグ 2000 is a one-line journal entry and タイプ 0 a plain journal entry.
        private static readonly Layout Yayoi = L(false, "yyyy/MM/dd",
            ("識別フラグ", Fix("2000")), ("伝票No.", Blank), ("決算", Blank), ("取引日付", Date),
            ("借方勘定科目", DAcc), ("借方補助科目", DSub), ("借方部門", DDep), ("借方税区分", DTax), ("借方金額", Amount), ("借方税金額", Blank),
            ("貸方勘定科目", CAcc), ("貸方補助科目", CSub), ("貸方部門", CDep), ("貸方税区分", CTax), ("貸方金額", Amount), ("貸方税金額", Blank),
            ("摘要", Summary), ("番号", Blank), ("期日", Blank), ("タイプ", Fix("0")), ("生成元", Blank), ("仕訳メモ", Blank),
            ("付箋1", Fix("0")), ("付箋2", Fix("0")), ("調整", Fix("no")));

        /// <summary>
        /// No department columns, so department elements go unused; the amount is written once,
        /// after the date.
        /// </summary>
        private static readonly Layout YayoiSmart = L(true, "yyyy/MM/dd",
            ("日付", Date), ("金額", Amount), ("摘要", Summary),
            ("借方勘定科目", DAcc), ("借方補助科目", DSub), ("借方税区分", DTax),
            ("貸方勘定科目", CAcc), ("貸方補助科目", CSub), ("貸方税区分", CTax));
        #endregion
    }
}
