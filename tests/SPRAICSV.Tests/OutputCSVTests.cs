/*
 * Runs every OutputCSV export method on a two-record XML document. It checks the save dialog
 * title, the Shift_JIS file line by line, and the completion message. TestOutputCSV overrides the
 * dialog and message hooks, so no window appears. Each test gets a fresh temp folder, created in
 * the constructor and deleted recursively in Dispose. Two further tests cover a cancelled dialog
 * and a save path inside a folder that does not exist.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using SPRAICSV;
using Xunit;

namespace SPRAICSV.Tests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so every test has its own dir, and Dispose
    /// removes it afterwards.
    /// </summary>
    public class OutputCSVTests : IDisposable
    {
        /// <summary>
        /// Answers the save dialog with a fixed path (null = cancelled) and records message boxes
        /// instead of showing them.
        /// </summary>
        private class TestOutputCSV : OutputCSV
        {
            /// <summary>
            /// Returned from GetSavePath as if chosen in the dialog; null plays the part of a
            /// cancelled dialog.
            /// </summary>
            private readonly string path;
            /// <summary>
            /// Holds the title the export asked the dialog to show, so tests can check the
            /// format-specific title.
            /// </summary>
            public string Title;
            /// <summary>
            /// Every message the export would have shown, in order, with its icon.
            /// </summary>
            public readonly List<(string Text, MessageBoxIcon Icon)> Messages = new List<(string, MessageBoxIcon)>();

            /// <summary>
            /// Every expected title begins with the "アタック" passed here, followed by a space and the
            /// format name.
            /// </summary>
            public TestOutputCSV(string path) : base("アタック") { this.path = path; }

            internal override string GetSavePath(string title) { Title = title; return path; }

            /// <summary>
            /// Recording instead of showing lets tests assert that exactly one message, or none,
            /// was produced.
            /// </summary>
            internal override void ShowMessage(string text, MessageBoxIcon icon) { Messages.Add((text, icon)); }
        }

        /// <summary>
        /// The warning expected when the file cannot be written.
        /// </summary>
        private const string Failed = "保存に失敗しました。\r\n開いているファイルに保存等していないか確認してください。";
        /// <summary>
        /// The "N" format drops the hyphens, giving a unique folder name under the system temp
        /// path.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "SPRAICSVTests_" + Guid.NewGuid().ToString("N"));

        public OutputCSVTests() { Directory.CreateDirectory(dir); }

        public void Dispose() { Directory.Delete(dir, true); }

        /// <summary>
        /// Each of the six account, subaccount and department values goes either into its name
        /// element or into its _code element, as chosen by code, never into both.
        /// </summary>
        private static string Rec(string date, string amount, string company, string summary, string dAcc, string dSub, string dDep, string cAcc, string cSub, string cDep, bool code)
        {
            // As in CreateXMLData, a record fills either every name element or every *_code element.
            string Pair(string name, string value) => "<" + name + ">" + (code ? "" : value) + "</" + name + "><" + name + "_code>" + (code ? value : "") + "</" + name + "_code>";
            // The type, flag, filename, is_regist_num and *_org fields are fixed. The debit tax
            // class 課対仕入10% and credit 対象外 are what the expected CSVs carry in their tax columns.
            return "<record><type>passbook</type><flag>0</flag><filename></filename><date>" + date + "</date><amount>" + amount + "</amount>"
                + "<company>" + company + "</company><summary>" + summary + "</summary><is_regist_num>0</is_regist_num><account_debit_org>元科目</account_debit_org>"
                + Pair("account_debit", dAcc) + Pair("subaccount_debit", dSub) + Pair("department_debit", dDep)
                + Pair("account_credit", cAcc) + Pair("subaccount_credit", cSub) + Pair("department_credit", cDep)
                + "<ctax_debit>課対仕入10%</ctax_debit><account_credit_org>元科目</account_credit_org><ctax_credit>対象外</ctax_credit></record>";
        }

        /// <summary>The shape CreateXMLData builds: one record filled with codes, one with names.</summary>
        private static XmlDocument Document()
        {
            XmlDocument doc = new XmlDocument();
            // The first record uses codes and a summary containing a comma. The second uses names
            // and an empty company. Together they exercise both column groups and CSV quoting.
            doc.LoadXml("<?xml version=\"1.0\" encoding=\"UTF-8\"?><data>"
                + Rec("2024-04-01", "1100", "ABC商事", "文具,封筒", "520", "1", "10", "100", "", "", true)
                + Rec("2024-04-02", "2000", "", "振込手数料", "支払手数料", "", "本社", "普通預金", "A銀行", "", false)
                + "</data>");
            return doc;
        }

        /// <summary>
        /// Expected lines are joined with \n. The description is company, a space and summary, and
        /// it is quoted when it contains a comma. With an empty company it is the summary alone.
        /// Formats with separate code and name columns put the first record in code columns and the
        /// second in name columns. Dates appear as yyyy/MM/dd or yyyyMMdd. Some formats, such as
        /// TKC, Ics, Jdl and Yayoi, have no header row.
        /// </summary>
        [Theory]
        [InlineData(nameof(OutputCSV.output_Freee), "アタック Freeeフォーマット",
            "日付,伝票番号,決算整理仕訳,借方勘定科目,借方補助科目,借方部門,借方税区分,借方金額,借方税額,貸方勘定科目,貸方補助科目,貸方部門,貸方税区分,貸方金額,貸方税額,摘要\n"
            + "2024/04/01,1,,520,1,10,課対仕入10%,1100,,100,,,対象外,1100,,\"ABC商事 文具,封筒\"\n"
            + "2024/04/02,2,,支払手数料,,本社,課対仕入10%,2000,,普通預金,A銀行,,対象外,2000,,振込手数料")]
        [InlineData(nameof(OutputCSV.output_JOIN), "アタック JOINフォーマット",
            "伝票日付,伝票番号,借方科目コード,借方科目名,借方補助コード,借方補助名,借方部門コード,借方部門名,借方税区分,借方金額,貸方科目コード,貸方科目名,貸方補助コード,貸方補助名,貸方部門コード,貸方部門名,貸方税区分,貸方金額,摘要\n"
            + "2024/04/01,1,520,,1,,10,,課対仕入10%,1100,100,,,,,,対象外,1100,\"ABC商事 文具,封筒\"\n"
            + "2024/04/02,2,,支払手数料,,,,本社,課対仕入10%,2000,,普通預金,,A銀行,,,対象外,2000,振込手数料")]
        [InlineData(nameof(OutputCSV.output_Tkc), "アタック TKCフォーマット",
            "20240401,10,520,1,,100,,1100,\"ABC商事 文具,封筒\"\n"
            + "20240402,本社,支払手数料,,,普通預金,A銀行,2000,振込手数料")]
        [InlineData(nameof(OutputCSV.output_Asaas), "アタック アカウンティング・サース・ジャパンフォーマット",
            "日付,伝票番号,借方科目コード,借方科目名,借方補助科目コード,借方補助科目名,借方部門コード,借方部門名,借方税区分,借方金額,貸方科目コード,貸方科目名,貸方補助科目コード,貸方補助科目名,貸方部門コード,貸方部門名,貸方税区分,貸方金額,摘要\n"
            + "2024/04/01,1,520,,1,,10,,課対仕入10%,1100,100,,,,,,対象外,1100,\"ABC商事 文具,封筒\"\n"
            + "2024/04/02,2,,支払手数料,,,,本社,課対仕入10%,2000,,普通預金,,A銀行,,,対象外,2000,振込手数料")]
        [InlineData(nameof(OutputCSV.output_Epson), "アタック エプソンフォーマット",
            "日付,伝票番号,借方部門コード,借方科目コード,借方補助コード,借方税区分,借方金額,貸方部門コード,貸方科目コード,貸方補助コード,貸方税区分,貸方金額,摘要\n"
            + "2024/04/01,1,10,520,1,課対仕入10%,1100,,100,,対象外,1100,\"ABC商事 文具,封筒\"\n"
            + "2024/04/02,2,本社,支払手数料,,課対仕入10%,2000,,普通預金,A銀行,対象外,2000,振込手数料")]
        [InlineData(nameof(OutputCSV.output_EpsonZO), "アタック エプソン財務応援フォーマット",
            "20240401,1,10,520,1,課対仕入10%,1100,,100,,対象外,1100,\"ABC商事 文具,封筒\"\n"
            + "20240402,2,本社,支払手数料,,課対仕入10%,2000,,普通預金,A銀行,対象外,2000,振込手数料")]
        [InlineData(nameof(OutputCSV.output_EpsonAuto), "アタック エプソン自動仕訳(CSV取り込み)フォーマット",
            "日付,金額,摘要,借方科目,借方補助,借方部門,貸方科目,貸方補助,貸方部門\n"
            + "2024/04/01,1100,\"ABC商事 文具,封筒\",520,1,10,100,,\n"
            + "2024/04/02,2000,振込手数料,支払手数料,,本社,普通預金,A銀行,")]
        [InlineData(nameof(OutputCSV.output_Sakuras), "アタック サクラスフォーマット",
            "日付,借方勘定科目,借方補助科目,借方部門,借方税区分,借方金額,貸方勘定科目,貸方補助科目,貸方部門,貸方税区分,貸方金額,摘要\n"
            + "2024/04/01,520,1,10,課対仕入10%,1100,100,,,対象外,1100,\"ABC商事 文具,封筒\"\n"
            + "2024/04/02,支払手数料,,本社,課対仕入10%,2000,普通預金,A銀行,,対象外,2000,振込手数料")]
        [InlineData(nameof(OutputCSV.output_Sorimachi), "アタック ソリマチフォーマット",
            "伝票日付,伝票番号,借方部門コード,借方部門名,借方科目コード,借方科目名,借方補助コード,借方補助名,借方税区分,借方金額,貸方部門コード,貸方部門名,貸方科目コード,貸方科目名,貸方補助コード,貸方補助名,貸方税区分,貸方金額,摘要\n"
            + "2024/04/01,1,10,,520,,1,,課対仕入10%,1100,,,100,,,,対象外,1100,\"ABC商事 文具,封筒\"\n"
            + "2024/04/02,2,,本社,,支払手数料,,,課対仕入10%,2000,,,,普通預金,,A銀行,対象外,2000,振込手数料")]
        [InlineData(nameof(OutputCSV.output_Pca), "アタック ピー・シー・エーフォーマット",
            "伝票日付,伝票番号,仕訳区分,管理仕訳区分,借方部門コード,借方部門名,借方科目コード,借方科目名,借方補助コード,借方補助名,借方税区分コード,借方金額,借方消費税額,貸方部門コード,貸方部門名,貸方科目コード,貸方科目名,貸方補助コード,貸方補助名,貸方税区分コード,貸方金額,貸方消費税額,摘要文\n"
            + "20240401,1,21,0,10,,520,,1,,課対仕入10%,1100,,,,100,,,,対象外,1100,,\"ABC商事 文具,封筒\"\n"
            + "20240402,2,21,0,,本社,,支払手数料,,,課対仕入10%,2000,,,,,普通預金,,A銀行,対象外,2000,,振込手数料")]
        [InlineData(nameof(OutputCSV.output_Biz), "アタック ビズソフトフォーマット",
            "日付,借方勘定科目,借方補助科目,借方部門,借方税区分,借方金額,借方消費税額,貸方勘定科目,貸方補助科目,貸方部門,貸方税区分,貸方金額,貸方消費税額,摘要\n"
            + "2024/04/01,520,1,10,課対仕入10%,1100,,100,,,対象外,1100,,\"ABC商事 文具,封筒\"\n"
            + "2024/04/02,支払手数料,,本社,課対仕入10%,2000,,普通預金,A銀行,,対象外,2000,,振込手数料")]
        [InlineData(nameof(OutputCSV.output_Mf), "アタック マネーフォワードフォーマット",
            "取引No,取引日,借方勘定科目,借方補助科目,借方税区分,借方部門,借方金額(円),借方税額,貸方勘定科目,貸方補助科目,貸方税区分,貸方部門,貸方金額(円),貸方税額,摘要,仕訳メモ,タグ,MF仕訳タイプ,決算整理仕訳,作成日時,最終更新日時\n"
            + "1,2024/04/01,520,1,課対仕入10%,10,1100,,100,,対象外,,1100,,\"ABC商事 文具,封筒\",,,,,,\n"
            + "2,2024/04/02,支払手数料,,課対仕入10%,本社,2000,,普通預金,A銀行,対象外,,2000,,振込手数料,,,,,,")]
        [InlineData(nameof(OutputCSV.output_Mjs), "アタック ミロク情報サービスフォーマット",
            "伝票日付,借方部門コード,借方科目コード,借方補助コード,借方消費税区分,借方金額,貸方部門コード,貸方科目コード,貸方補助コード,貸方消費税区分,貸方金額,摘要\n"
            + "2024/04/01,10,520,1,課対仕入10%,1100,,100,,対象外,1100,\"ABC商事 文具,封筒\"\n"
            + "2024/04/02,本社,支払手数料,,課対仕入10%,2000,,普通預金,A銀行,対象外,2000,振込手数料")]
        [InlineData(nameof(OutputCSV.output_YMG), "アタック ワイエムジーフォーマット",
            "日付,借方科目,借方補助,借方部門,貸方科目,貸方補助,貸方部門,金額,摘要\n"
            + "2024/04/01,520,1,10,100,,,1100,\"ABC商事 文具,封筒\"\n"
            + "2024/04/02,支払手数料,,本社,普通預金,A銀行,,2000,振込手数料")]
        [InlineData(nameof(OutputCSV.output_OBC), "アタック 勘定奉行フォーマット",
            "OBCD001,CSJS005,CSJS200,CSJS201,CSJS202,CSJS213,CSJS300,CSJS301,CSJS302,CSJS313,CSJS100\n"
            + "*,2024/04/01,10,520,1,1100,,100,,1100,\"ABC商事 文具,封筒\"\n"
            + "*,2024/04/02,本社,支払手数料,,2000,,普通預金,A銀行,2000,振込手数料")]
        [InlineData(nameof(OutputCSV.output_Ics), "アタック 日本ICSフォーマット",
            "20240401,1,520,1,10,100,,,1100,\"ABC商事 文具,封筒\"\n"
            + "20240402,2,支払手数料,,本社,普通預金,A銀行,,2000,振込手数料")]
        [InlineData(nameof(OutputCSV.output_Jdl), "アタック 日本デジタル研究所フォーマット",
            "20240401,1,520,1,10,課対仕入10%,100,,,対象外,1100,\"ABC商事 文具,封筒\"\n"
            + "20240402,2,支払手数料,,本社,課対仕入10%,普通預金,A銀行,,対象外,2000,振込手数料")]
        [InlineData(nameof(OutputCSV.output_Bizup), "アタック 日本ビズアップフォーマット",
            "日付,借方科目コード,借方科目名,借方補助コード,借方補助名,借方部門コード,借方部門名,貸方科目コード,貸方科目名,貸方補助コード,貸方補助名,貸方部門コード,貸方部門名,金額,摘要\n"
            + "2024/04/01,520,,1,,10,,100,,,,,,1100,\"ABC商事 文具,封筒\"\n"
            + "2024/04/02,,支払手数料,,,,本社,,普通預金,,A銀行,,,2000,振込手数料")]
        [InlineData(nameof(OutputCSV.output_Yayoi), "アタック 弥生インポートフォーマット",
            "2000,,,2024/04/01,520,1,10,課対仕入10%,1100,,100,,,対象外,1100,,\"ABC商事 文具,封筒\",,,0,,,0,0,no\n"
            + "2000,,,2024/04/02,支払手数料,,本社,課対仕入10%,2000,,普通預金,A銀行,,対象外,2000,,振込手数料,,,0,,,0,0,no")]
        [InlineData(nameof(OutputCSV.output_YayoiSmartConnect), "アタック 弥生スマート取引取込フォーマット",
            "日付,金額,摘要,借方勘定科目,借方補助科目,借方税区分,貸方勘定科目,貸方補助科目,貸方税区分\n"
            + "2024/04/01,1100,\"ABC商事 文具,封筒\",520,1,課対仕入10%,100,,対象外\n"
            + "2024/04/02,2000,振込手数料,支払手数料,,課対仕入10%,普通預金,A銀行,対象外")]
        public void Output_WritesTheFormatsLayoutInShiftJis(string method, string title, string expected)
        {
            // The file is written inside the per-test folder, so Dispose removes it.
            string path = Path.Combine(dir, "out.csv");
            TestOutputCSV output = new TestOutputCSV(path);

            // Calls the public export method by name. A name with no matching public method makes
            // GetMethod return null and the call throw.
            typeof(OutputCSV).GetMethod(method).Invoke(output, new object[] { Document() });

            Assert.Equal(title, output.Title);
            // Decoded as Shift_JIS whatever the file starts with, so a UTF-8 file with a BOM fails.
            string text = Encoding.GetEncoding("shift_jis").GetString(File.ReadAllBytes(path));
            // Split on Environment.NewLine after trimming the final line break, so line endings
            // must match the platform's. The expected text uses \n only as a separator.
            Assert.Equal(expected.Split('\n'), text.TrimEnd('\r', '\n').Split(new[] { Environment.NewLine }, StringSplitOptions.None));
            // A successful export shows exactly one Information message.
            Assert.Equal(new[] { ("完了しました。", MessageBoxIcon.Information) }, output.Messages);
        }

        [Fact]
        public void Output_CancelledDialog_WritesNothingAndShowsNoMessage()
        {
            // A null path makes GetSavePath report a cancelled dialog.
            TestOutputCSV output = new TestOutputCSV(null);

            // output_Yayoi serves as one representative export for the cancel path.
            output.output_Yayoi(Document());

            // Nothing may be written after cancelling.
            Assert.Empty(Directory.GetFileSystemEntries(dir));
            // Cancelling is silent, with not even a warning.
            Assert.Empty(output.Messages);
        }

        [Fact]
        public void Output_PathInMissingFolder_ShowsTheFailureWarning()
        {
            // The "missing" subfolder is never created, so writing the file must fail.
            TestOutputCSV output = new TestOutputCSV(Path.Combine(dir, "missing", "out.csv"));

            output.output_Mf(Document());

            // The failed write leaves the temp folder empty, including the subfolder.
            Assert.Empty(Directory.GetFileSystemEntries(dir));
            // The failure shows exactly one Warning with the Failed text and no completion
            // message.
            Assert.Equal(new[] { (Failed, MessageBoxIcon.Warning) }, output.Messages);
        }
    }
}
