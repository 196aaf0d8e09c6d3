/*
 * Tests of the import path, driven the way Main drives it. Each test writes a template XML into a
 * fresh temp folder, and sometimes a Conv table as well, and writes the CSV rows in Shift_JIS. It
 * then reads them with ImportFile.LoadFileSingle, loads the folder into a TemplateManager, and
 * asks LoadImportData for the ConvertTemplate that accepts the rows. Folder owns the temp tree,
 * and Template builds a version-2 Convert document whose checks and rules each test varies. The
 * assertions read field values by SPRAIColumn and row index, or expect null when no template takes
 * the file.
 */
using System;
using System.IO;
using System.Text;
using DCComm;
using DCControl;
using Xunit;

namespace DCControl.Tests
{
    /// <summary>
    /// Import files go through ImportFile, TemplateManager and ConvertTemplate as Main joins them.
    /// </summary>
    public class ImportTests
    {
        /// <summary>
        /// Write encodes every .csv file with this and every other file, the templates included, as
        /// UTF-8.
        /// </summary>
        static readonly Encoding SJIS = Encoding.GetEncoding("Shift_JIS");

        /// <summary>
        /// Root is under the system temp path and is named "dct" plus a hyphen-free GUID, so
        /// parallel tests never share a tree. Nothing creates Root until the first Write.
        /// </summary>
        sealed class Folder : IDisposable
        {
            public readonly string Root = Path.Combine(Path.GetTempPath(), "dct" + Guid.NewGuid().ToString("N"));

            public string Write(string name, string text)
            {
                // Names may hold a subfolder, as in "in/data.csv" or "Conv/k.csv". The parent
                // folders are created before writing, and the full path is returned.
                string p = Path.Combine(Root, name);
                Directory.CreateDirectory(Path.GetDirectoryName(p));
                File.WriteAllText(p, text, name.EndsWith(".csv") ? SJIS : Encoding.UTF8);
                return p;
            }

            /// <summary>
            /// Dispose deletes the tree only if it exists, so a test that wrote nothing does not
            /// throw.
            /// </summary>
            public void Dispose() { if (Directory.Exists(Root)) Directory.Delete(Root, true); }
        }

        /// <summary>
        /// With the defaults, Template("") gives
        /// &lt;Convert&gt;&lt;Version&gt;2&lt;/Version&gt;&lt;Name&gt;T&lt;/Name&gt;&lt;Header
        /// r="1" /&gt;&lt;Data r="2"&gt;&lt;/Data&gt;&lt;/Convert&gt;. That header has no checks,
        /// and the data rules go inside Data.
        /// </summary>
        static string Template(string data, string header = "<Header r=\"1\" />", string name = "T") =>
            $"<Convert><Version>2</Version><Name>{name}</Name>{header}<Data r=\"2\">{data}</Data></Convert>";

        /// <summary>Reads the CSV lines with ImportFile and hands them to the templates of the folder.</summary>
        static ConvertTemplate Import(Folder f, params string[] csv)
        {
            // The CSV lines are joined with CRLF and written under Root, in its "in" subfolder.
            // The templates are then loaded from Root itself.
            ImportFileInfo info = new ImportFile().LoadFileSingle(f.Write("in/data.csv", string.Join("\r\n", csv)));
            var manager = new TemplateManager();
            manager.LoadFolder(f.Root);
            // LoadImportData gives null when no loaded template accepts the rows. Field and
            // several tests depend on that null.
            return manager.LoadImportData(info.FileData);
        }

        /// <summary>One template, one data row: the value of a field, or null when the file is refused.</summary>
        static string Field(string template, SPRAIColumn column, string header, string row, string convCsv = null)
        {
            using (var f = new Folder())
            {
                f.Write("t.xml", template);
                // The Conv table is written into the Conv subfolder, where a template names it by
                // file name alone, such as "k.csv".
                if (convCsv != null) f.Write("Conv/k.csv", convCsv);
                ConvertTemplate t = Import(f, header, row);
                // When no template takes the file, null is returned instead of a value. Otherwise
                // the column is read from row 0, the first row after the header.
                return t == null ? null : t[column, 0];
            }
        }

        [Fact]
        public void CsvImportsThroughTemplateToFieldValues()
        {
            using (var f = new Folder())
            {
                // The header check is a pattern that starts with ^, so row 1 must begin with
                // "日付,金額". The Valid rules reject a row whose date is empty or whose amount is
                // "0". RegistNum yields "1" when 番号 matches T followed by 13 digits, and F's "0"
                // otherwise.
                f.Write("t.xml", Template(
                    "<Valid><If v1=\"{日付}\" v2=\"\" c=\"NOT\" /><If v1=\"{金額}\" v2=\"0\" c=\"NOT\" /></Valid>" +
                    "<RegistNum><If v1=\"{番号}\" v2=\"T[0-9]{13}\" t=\"1\" /><F>0</F></RegistNum>" +
                    "<Date f=\"yyyy/M/d\"><V>{日付}</V></Date><Amount a=\"1\"><V>{金額}</V></Amount>" +
                    "<Company><V>{取引先}</V></Company><Suummary><V>{摘要} {取引先}</V></Suummary>" +
                    "<DebitAccount><V>{借方}</V><Conv>k.csv</Conv></DebitAccount>" +
                    "<CreditAccountOrg><V>{貸方}</V></CreditAccountOrg><CreditAccount><V>{貸方}</V><Conv>k.csv</Conv></CreditAccount>" +
                    "<CreditCtax><V>対象外</V></CreditCtax>",
                    "<Header r=\"1\"><If r=\"1\" v=\"^日付,金額\" /></Header>", "汎用\nCSV"));
                // This conversion table has a header row, then maps 旅費 to 旅費交通費 and 預金 to 普通預金.
                f.Write("Conv/k.csv", "入力,科目\r\n旅費,旅費交通費\r\n預金,普通預金");

                // The quoted "-1,500" stays one cell despite its comma. The last row has six
                // cells, so its 番号 is read as empty.
                ConvertTemplate data = Import(f, "日付,金額,取引先,摘要,借方,貸方,番号",
                    "2024/4/1,\"-1,500\",青葉商事,売上,現金,預金,T1234567890123",
                    ",900,,合計,,,",
                    "2024/4/2,0,x,x,x,x,",
                    "2024/4/3,200,,メモ,旅費,現金");

                // The name is written as "汎用\nCSV" and read back without the line break.
                Assert.Equal("汎用CSV", data.TemplateName);
                // All four data rows are counted, including those that fail Valid. IsValid tells
                // them apart.
                Assert.Equal(4, data.Count);
                // Row 1 fails because its date is empty (NOT ""). Row 2 fails because its amount
                // is "0" (NOT "0").
                Assert.Equal(new[] { true, false, false, true }, new[] { data.IsValid(0), data.IsValid(1), data.IsValid(2), data.IsValid(3) });
                Assert.Equal(new[] { "1", "2024-04-01", "1500", "青葉商事", "売上 青葉商事", "現金", "現金", "", "預金", "普通預金", "対象外" }, new[] {
                    data[SPRAIColumn.登録番号, 0], data[SPRAIColumn.日付, 0], data[SPRAIColumn.金額, 0], data[SPRAIColumn.会社名, 0],
                    data[SPRAIColumn.摘要, 0], data[SPRAIColumn.借方科目, 0], data[SPRAIColumn.借方科目コード, 0], data[SPRAIColumn.借方補助科目, 0],
                    data[SPRAIColumn.貸方科目, 0], data[SPRAIColumn.貸方科目コード, 0], data[SPRAIColumn.貸方税区分, 0] });
                // A short row reads its missing cells as empty; Conv/k.csv maps the account names.
                Assert.Equal(new[] { "0", "メモ", "旅費交通費" }, new[] {
                    data[SPRAIColumn.RegistNum, 3], data[SPRAIColumn.Suummary, 3], data[SPRAIColumn.DebitAccountOrg, 3] });
            }
        }

        /// <summary>
        /// Cases that give null: no Version, Version 3, an empty Name, an unknown condition "XX", a
        /// header pattern "^金額" that misses "日付,金額", a header check on row 3 when the file has only
        /// two rows, and duplicate header names. The pattern "金額" without ^ matches within the row.
        /// Header r="0" with c="2" lets {2} name the second column by number.
        /// </summary>
        [Theory]
        [InlineData("<Convert><Name>T</Name><Header r=\"1\" /><Data r=\"2\" /></Convert>", "日付,金額", null)]
        [InlineData("<Convert><Version>3</Version><Name>T</Name><Header r=\"1\" /><Data r=\"2\" /></Convert>", "日付,金額", null)]
        [InlineData("<Convert><Version>2</Version><Name></Name><Header r=\"1\" /><Data r=\"2\" /></Convert>", "日付,金額", null)]
        [InlineData("<Convert><Version>2</Version><Name>T</Name><Header r=\"1\" /><Data r=\"2\"><Valid><If v1=\"1\" v2=\"1\" c=\"XX\" /></Valid></Data></Convert>", "日付,金額", null)]
        [InlineData("<Convert><Version>2</Version><Name>T</Name><Header r=\"1\"><If r=\"1\" v=\"^金額\" /></Header><Data r=\"2\"><Amount><V>{金額}</V></Amount></Data></Convert>", "日付,金額", null)]
        [InlineData("<Convert><Version>2</Version><Name>T</Name><Header r=\"1\"><If r=\"1\" v=\"金額\" /></Header><Data r=\"2\"><Amount><V>{金額}</V></Amount></Data></Convert>", "日付,金額", "7")]
        [InlineData("<Convert><Version>2</Version><Name>T</Name><Header r=\"1\"><If r=\"3\" v=\"\" /></Header><Data r=\"2\" /></Convert>", "日付,金額", null)]
        [InlineData("<Convert><Version>2</Version><Name>T</Name><Header r=\"1\" /><Data r=\"2\"><Amount><V>{金額}</V></Amount></Data></Convert>", "金額,金額", null)]
        [InlineData("<Convert><Version>2</Version><Name>T</Name><Header r=\"0\" c=\"2\" /><Data r=\"2\"><Amount><V>{2}</V></Amount></Data></Convert>", "日付,金額", "7")]
        public void TemplateLoadAndHeaderChecksDecideWhetherFileIsTaken(string template, string header, string expected)
        {
            // Every case imports the row "1,7", so a file that is taken yields 7, whether the
            // field names {金額} or {2}.
            Assert.Equal(expected, Field(template, SPRAIColumn.Amount, header, "1,7"));
        }

        /// <summary>
        /// With no c, the cell must match v2 as a pattern. Condition names are case-insensitive
        /// ("not"). LT compares "\1,200" as 1200, so the yen sign and commas are dropped first. An
        /// unparsable pattern such as "[" gives false rather than an error.
        /// </summary>
        [Theory]
        [InlineData(null, "現金", "現金|預金", true)]
        [InlineData("EQ", "現金出納", "現金", false)]
        [InlineData("NOT", "現金", "現金", false)]
        [InlineData("not", "預金", "現金", true)]
        [InlineData("LT", "\"\\1,200\"", "1201", true)]
        [InlineData("LT", "1201", "1201", false)]
        [InlineData("LE", "1201", "1201", true)]
        [InlineData("GT", "abc", "-1", true)]
        [InlineData("GE", "5", "6", false)]
        [InlineData("GE", "6", "6", true)]
        [InlineData("EQ", "x", "[", false)]
        public void ValidConditionDecidesRow(string c, string cell, string v2, bool expected)
        {
            // When c is null the attribute is left out altogether. The doubled braces in the
            // interpolated string emit a literal {A}.
            string cond = c == null ? "" : $" c=\"{c}\"";
            string t = Template($"<Valid><If v1=\"{{A}}\" v2=\"{v2}\"{cond} /></Valid><Company><V>{{A}}</V></Company>");
            using (var f = new Folder())
            {
                f.Write("t.xml", t);
                Assert.Equal(expected, Import(f, "A", cell).IsValid(0));
            }
        }

        /// <summary>An If without t gates the conditions up to the next terminal one; F when none gives a value.</summary>
        [Theory]
        [InlineData("20000", "消耗品", "備品")]
        [InlineData("500", "消耗品", "消耗品費")]
        [InlineData("500", "事務用品", "消耗品費")]
        [InlineData("20000", "旅費", "旅費")]
        [InlineData("500", "[", "[")]
        public void IfChainGivesValue(string amount, string account, string expected)
        {
            // Worked chains for this template. 20000 with 消耗品 passes the GE gate and gives 備品. 500
            // with 消耗品 fails the gate, so the next terminal If gives 消耗品費. 事務用品 gives 事務用品費, which
            // the inline JSON Conv maps to 消耗品費. 20000 with 旅費 matches nothing and falls to F.
            string t = Template("<DebitAccount><If v1=\"{金額}\" v2=\"10000\" c=\"GE\" /><If v1=\"{科目}\" v2=\"消耗品\" t=\"備品\" />" +
                "<If v1=\"{科目}\" v2=\"消耗品|事務用品\" t=\"{科目}費\" /><If v1=\"{金額}\" v2=\"{科目}\" t=\"never\" />" +
                "<F>{科目}</F><Conv>{\"事務用品費\":\"消耗品費\"}</Conv></DebitAccount>");
            Assert.Equal(expected, Field(t, SPRAIColumn.DebitAccount, "金額,科目", amount + "," + account));
        }

        [Theory]
        [InlineData(null, "2024/4/1", "2024-04-01")]
        [InlineData("yyyy/MM/dd", "2024/04/01", "2024-04-01")]
        [InlineData("yyMMdd", "240401", "2024-04-01")]
        [InlineData("yyyy年M月d日", "2024年4月1日", "2024-04-01")]
        [InlineData("yyyy.M.d", "2024x4.1", "2024x4.1")]
        [InlineData("yyyy/MM/dd", "2024/13/01", "2024/13/01")]
        [InlineData("yyyy/MM/dd", "2024/4/1", "2024/4/1")]
        public void DatePatternGivesIsoDate(string pattern, string cell, string expected)
        {
            // A null pattern leaves out f, and the test expects the default parsing to read
            // "2024/4/1". A cell that doesn't fit the pattern is kept as is: "2024x4.1", month 13,
            // and single-digit parts against MM/dd.
            string f = pattern == null ? "" : $" f=\"{pattern}\"";
            Assert.Equal(expected, Field(Template($"<Date{f}><V>{{日付}}</V></Date>"), SPRAIColumn.Date, "日付", cell));
        }

        [Theory]
        [InlineData("1", "\"\\-1,500\"", "1500")]
        [InlineData("0", "\"-1,500\"", "-1500")]
        [InlineData("1", "\"1,2a\"", "12a")]
        public void AmountIsNormalized(string a, string cell, string expected)
        {
            // With a="1", "\-1,500" loses its yen sign, minus and comma and becomes "1500". With
            // a="0" the minus is kept, giving "-1500". The comma is dropped even from the
            // non-numeric "1,2a".
            Assert.Equal(expected, Field(Template($"<Amount a=\"{a}\"><V>{{金額}}</V></Amount>"), SPRAIColumn.Amount, "金額", cell));
        }

        [Theory]
        [InlineData("{\"A\":\"1\"},{\"B\"\"q\":\"2\"},{\"A\":\"9\"}", "A", "1")]
        [InlineData("{\"A\":\"1\"},{\"B\"\"q\":\"2\"},{\"A\":\"9\"}", "\"B\"\"q\"", "2")]
        [InlineData("{\"A\":\"1\"}", "C", "C")]
        [InlineData("k.csv,3,1", "Z", "X")]
        [InlineData("none.csv", "Z", "Z")]
        public void ConvTableTranslates(string conv, string cell, string expected)
        {
            // Conv may list several JSON objects, and the first match wins, so A gives 1, not 9.
            // An unmatched value passes through unchanged. "k.csv,3,1" matches the cell in column
            // 3 of the table and returns column 1, so Z gives X. A missing table file leaves the
            // value unchanged.
            Assert.Equal(expected, Field(Template($"<Company><V>{{A}}</V><Conv>{conv}</Conv></Company>"),
                SPRAIColumn.Company, "A", cell, "a,b,c\r\nX,y,Z"));
        }

        [Fact]
        public void TemplateManagerGivesFirstAcceptingTemplate()
        {
            using (var f = new Folder())
            {
                string check = "<Header r=\"1\"><If r=\"1\" v=\"日付\" /></Header>";
                // a.xml loses its Version and is refused. b.txt is not read as a template, and
                // c.xml's check "^X" misses the header "日付". d.xml is therefore the first to
                // accept, ahead of e.xml.
                f.Write("a.xml", Template("", check, "A").Replace("<Version>2</Version>", ""));
                f.Write("b.txt", "not a template");
                f.Write("c.xml", Template("", "<Header r=\"1\"><If r=\"1\" v=\"^X\" /></Header>", "C"));
                f.Write("d.xml", Template("", check, "D"));
                f.Write("e.xml", Template("", check, "E"));
                f.Write("user/z.xml", Template("", check, "U"));
                var rows = new ImportFile().LoadFileSingle(f.Write("in/data.csv", "日付\r\n1")).FileData;

                var manager = new TemplateManager();
                manager.LoadFolder(f.Root);
                Assert.Equal("D", manager.LoadImportData(rows).TemplateName);
                // A file whose only row is "X" is taken by c.xml. A file whose only row is "Z" is
                // taken by none.
                Assert.Equal("C", manager.LoadImportData(new ImportFile().LoadFileSingle(f.Write("in/x.csv", "X")).FileData).TemplateName);
                Assert.Null(manager.LoadImportData(new ImportFile().LoadFileSingle(f.Write("in/z.csv", "Z")).FileData));

                // Main loads the user folder before the system folder.
                manager.Clear();
                // Loading the user folder first puts z.xml ahead of every root template.
                manager.LoadFolder(Path.Combine(f.Root, "user"));
                manager.LoadFolder(f.Root);
                Assert.Equal("U", manager.LoadImportData(rows).TemplateName);
                // Clear empties the manager, so the same rows then find no template.
                manager.Clear();
                Assert.Null(manager.LoadImportData(rows));
            }
        }

        [Theory]
        [InlineData("missing.csv")]
        [InlineData("missing.xlsx")]
        [InlineData("data.txt")]
        public void UnreadableFileGivesNull(string name)
        {
            using (var f = new Folder())
            {
                f.Write("data.txt", "日付\r\n1");
                // A missing .csv, a missing .xlsx and an existing .txt all give null rather than
                // throwing.
                Assert.Null(new ImportFile().LoadFileSingle(Path.Combine(f.Root, name)));
            }
        }
    }
}
