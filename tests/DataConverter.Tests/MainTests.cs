/*
 * Tests of Main's rules that drive the form in-process without ever showing it. Private fields and
 * methods are reached by reflection through Grid, SetField and Call. AddRow adds grid rows the way
 * import does. Modal dialogs opened by the toolbar handlers are answered by a WinForms timer
 * inside WithDialogs. Each test instance gets its own Main and its own temp folder, and Dispose
 * removes both. The plugin test runs a second Main inside a separate AppDomain.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using DataConverter;
using ListViewSPRAIControl;
using Xunit;

namespace DataConverter.Tests
{
    /// <summary>
    /// The program's own rules, run through Main as the program joins them. Main's constructor
    /// shows nothing; Main_Load (the licence wizard) is never run here.
    /// </summary>
    public class MainTests : IDisposable
    {
        private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

        private readonly Main main = new Main();
        private readonly string tempDir = Path.Combine(Path.GetTempPath(), "DataConverterTests_" + Guid.NewGuid().ToString("N"));

        public MainTests()
        {
            Directory.CreateDirectory(tempDir);
        }

        public void Dispose()
        {
            main.Dispose();
            Directory.Delete(tempDir, true);
        }

        /// <summary>
        /// The private listViewSPRAI field is read anew on each use, so every call reaches the grid
        /// the form currently holds.
        /// </summary>
        private ListViewSPRAI Grid => (ListViewSPRAI)typeof(Main).GetField("listViewSPRAI", Private).GetValue(main);

        private void SetField(string name, object value) => typeof(Main).GetField(name, Private).SetValue(main, value);

        /// <summary>
        /// The overload is picked by the runtime types of the arguments. ConvertValue(string,
        /// string, bool) and ConvertValue(string, string, string) are therefore told apart by the
        /// third argument. A null argument would fail on GetType.
        /// </summary>
        private object Call(string name, params object[] args) =>
            typeof(Main).GetMethod(name, Private, null, args.Select(a => a.GetType()).ToArray(), null).Invoke(main, args);

        /// <summary>Adds a grid row as import does: the SPRAIData tag holds the account names.</summary>
        private void AddRow(bool isOutput, params string[] cells)
        {
            // The tag carries the original account names, which CreateXMLData writes out as
            // account_debit_org and account_credit_org.
            var data = new SPRAIData { karikatakamoku = "org-debit", kasikatakamoku = "org-credit" };
            var state = new Dictionary<string, object> { { "tag", data }, { "IsOutput", isOutput }, { "IsResistNum", true } };
            // Rows are padded with empty cells to 12. Passing more than 12 cells makes
            // Enumerable.Repeat throw for its negative count.
            var all = cells.Concat(Enumerable.Repeat(string.Empty, 12 - cells.Length));
            Grid.ItemsAdd(state, all.Select(c => new CellData(c)).ToArray());
        }

        /// <summary>
        /// Runs action while a timer answers each dialog it opens: handle gets the dialog and the
        /// number of dialogs seen so far.
        /// </summary>
        private static void WithDialogs(Action action, Action<Form, int> handle)
        {
            // seen makes each dialog get handled exactly once, even though it stays open across
            // several ticks.
            var seen = new List<Form>();
            // A System.Windows.Forms.Timer ticks on the UI thread's message loop. A modal
            // ShowDialog keeps pumping that loop, so the tick still fires while action is blocked
            // inside the dialog.
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (!(f is Main) && f.Visible && !seen.Contains(f))
                        {
                            seen.Add(f);
                            handle(f, seen.Count);
                        }
                    }
                };
                timer.Start();
                // action runs synchronously and returns only after every dialog it opened has
                // closed.
                action();
            }
        }

        /// <summary>Clicks a dialog's button once the timer tick that found the dialog has returned.</summary>
        private static void Click(Form dialog, string button) =>
            dialog.BeginInvoke(new Action(() => ((Button)dialog.Controls.Find(button, true)[0]).PerformClick()));

        [Theory]
        [InlineData("1", "", "D1", "", "C1")]
        [InlineData("0", "D1", "", "C1", "")]
        public void CreateXMLData_puts_account_cells_into_code_or_name_elements(string isInputCode, string debit, string debitCode, string credit, string creditCode)
        {
            // isInputCode is a string field: "1" sends account cells to the code elements, and "0"
            // sends them to the name elements.
            SetField("isInputCode", isInputCode);
            // The twelve cells in order are date, amount, company, summary, then four debit cells
            // and four credit cells.
            AddRow(true, "2024/04/01", "1,234", "A社", "摘要", "D1", "DS", "DB", "DT", "C1", "CS", "CB", "CT");

            // Amount "1,234" is expected in the record as "1234". The credit sub-account cell
            // reaches subaccount_credit_code only in code mode.
            XmlNode record = main.CreateXMLData().SelectSingleNode("/data/record");

            Assert.Equal("1234", record["amount"].InnerText);
            Assert.Equal("1", record["is_regist_num"].InnerText);
            Assert.Equal("org-debit", record["account_debit_org"].InnerText);
            Assert.Equal("org-credit", record["account_credit_org"].InnerText);
            Assert.Equal(debit, record["account_debit"].InnerText);
            Assert.Equal(debitCode, record["account_debit_code"].InnerText);
            Assert.Equal(credit, record["account_credit"].InnerText);
            Assert.Equal(creditCode, record["account_credit_code"].InnerText);
            Assert.Equal(isInputCode == "1" ? "CS" : "", record["subaccount_credit_code"].InnerText);
            Assert.Equal("DT", record["ctax_debit"].InnerText);
        }

        [Fact]
        public void CreateXMLData_caps_a_trial_at_ten_exported_rows()
        {
            // This row is not marked for output, so it produces no record and does not count
            // toward the cap.
            AddRow(false, "skipped");
            for (int i = 1; i <= 11; i++)
            {
                AddRow(true, i.ToString());
            }

            // A new Main starts as a trial, so only the first ten output rows are written: the
            // records "1" to "10".
            var trial = main.CreateXMLData().SelectNodes("/data/record");
            SetField("IsTrial", false);
            var full = main.CreateXMLData().SelectNodes("/data/record");

            Assert.Equal(10, trial.Count);
            Assert.Equal("1", trial[0]["date"].InnerText);
            Assert.Equal(11, full.Count);
        }

        [Fact]
        public void Filter_hides_rows_that_Save_and_Open_keep()
        {
            AddRow(true, "2024/04/01", "1,000", "A社");
            AddRow(false, "2024/04/02", "2,000", "B社");
            // The red back colour on the hidden row is there to prove that cell styling survives
            // Save and Open.
            Grid.Items[1].SubItems[2].BackColor = System.Drawing.Color.Red;
            ((TextBox)typeof(Main).GetField("MenuEx_Item_TextSearch", Private).GetValue(main)).Text = "A社";
            // The handler is invoked directly, with the test instance as its sender.
            Call("tssb_filter_Click", this, EventArgs.Empty);
            Assert.Equal(new[] { "A社" }, Grid.Items.Select(r => r.SubItems[2].Text));

            string path = Path.Combine(tempDir, "journal.atac");
            Assert.True((bool)Call("Save", path));
            Assert.True((bool)Call("Open", path));

            // Open restores both rows, including the one the filter hid, together with its
            // IsOutputCSV flag and its colour.
            Assert.Equal(new[] { "A社", "B社" }, Grid.Items.Select(r => r.SubItems[2].Text));
            Assert.Equal("1,000", Grid.Items[0].SubItems[1].Text);
            Assert.False(Grid.Items[1].IsOutputCSV);
            Assert.Equal(System.Drawing.Color.Red.ToArgb(), Grid.Items[1].SubItems[2].BackColor.ToArgb());
        }

        [Theory]
        [InlineData("1,234", "1234")]
        [InlineData("-1,234.5", "-1234.5")]
        [InlineData("01", "01")]
        [InlineData("1,,2", "1,,2")]
        [InlineData("12a", "12a")]
        public void MoneyToString_strips_separators_only_from_numbers(string value, string expected)
        {
            // Separators are stripped only when the value reads as a number. "1,,2" and "12a" come
            // back unchanged, and "01" keeps its leading zero.
            Assert.Equal(expected, Call("MoneyToString", value));
        }

        [Theory]
        [InlineData("1234567", "1,234,567")]
        [InlineData("-1234.50", "-1,234.50")]
        [InlineData("0", "0")]
        [InlineData("007", "007")]
        [InlineData("3000000000", "3000000000")]
        [InlineData("abc", "abc")]
        public void StringToMoney_groups_thousands_of_numbers(string value, string expected)
        {
            // "3000000000" is above Int32.MaxValue and is expected to come back ungrouped, as
            // "007" and "abc" are.
            Assert.Equal(expected, Call("StringToMoney", value));
        }

        [Theory]
        [InlineData("A", "B", false, "A")]
        [InlineData("", "B", false, "B")]
        [InlineData("◎", "B", false, "B")]
        [InlineData("A", "B", true, "B")]
        [InlineData("A", "", true, "A")]
        public void ConvertValue_keeps_a_filled_cell_unless_overwritten(string now, string value, bool overwrite, string expected)
        {
            // An empty cell or "◎" counts as unfilled and takes the new value. With overwrite set,
            // the new value wins unless it is empty.
            Assert.Equal(expected, Call("ConvertValue", now, value, overwrite));
        }

        [Theory]
        [InlineData("A", "B", "", "A")]
        [InlineData("◎", "B", "", "B")]
        [InlineData("X", "B", "X", "B")]
        [InlineData("Y", "B", "X", "Y")]
        public void ConvertValue_with_a_condition_replaces_only_the_matching_cell(string now, string value, string condition, string expected)
        {
            // With an empty condition only "◎" is replaced. Otherwise the cell is replaced only
            // when it equals the condition.
            Assert.Equal(expected, Call("ConvertValue", now, value, condition));
        }

        private string WriteSjis(string name, string text)
        {
            string path = Path.Combine(tempDir, name);
            File.WriteAllText(path, text, Encoding.GetEncoding("Shift_JIS"));
            return path;
        }

        [Fact]
        public void LoadConvertCSV_reads_rules_and_splits_conditions()
        {
            // The summary rule "[a]=>[b]=>[c]" is split at its last "=>", giving the condition
            // "a]=>[b" and the value "c". In "[x]=>[x]" the condition comes back empty.
            string path = WriteSjis("rules.csv",
                "会社名,変更後の会社名,摘要\r\n" +
                ",X社,摘要\r\n" +          // no company: skipped
                "E社\r\n" +                 // nothing to change: dropped
                "F社,,[a]=>[b]=>[c]\r\n" +
                "G社,,[x]=>[x]\r\n");
            var conv = new ConverterEx();

            Assert.True(conv.LoadConvertCSV(path));
            Assert.Equal(new[] { "F社", "G社" }, conv.convertTable.Select(c => c.KeyCompany));
            Assert.Equal("a]=>[b", conv.convertTable[0].IfNewSummary);
            Assert.Equal("c", conv.convertTable[0].ValueNewSummary);
            Assert.Equal("", conv.convertTable[1].IfNewSummary);
            Assert.Equal("x", conv.convertTable[1].ValueNewSummary);

            // A quoted cell followed by stray text makes the whole load fail.
            Assert.False(conv.LoadConvertCSV(WriteSjis("bad.csv", "h\r\n\"A社,B\"x\r\n")));
        }

        [Fact]
        public void Bulk_setting_applies_the_rules_to_the_rows_of_their_company()
        {
            // After A社 becomes B社, the B社 rule applies as well, so every A社 row ends as D社. The
            // summary changes only where it was 旧摘要, and the debit account is filled only where it
            // was empty or "◎".
            string path = WriteSjis("bulk.csv",
                "会社名,変更後の会社名,摘要,科目名(借方)\r\n" +
                "A社,B社,[旧摘要]=>[新摘要],消耗品費\r\n" +
                "B社,D社\r\n");
            AddRow(true, "", "", "A社", "旧摘要", "");
            AddRow(true, "", "", "A社", "別", "◎");
            AddRow(true, "", "", "A社", "旧摘要", "現金");
            AddRow(true, "", "", "C社", "旧摘要", "");

            WithDialogs(() => Call("tssb_ikkatu_Click", this, EventArgs.Empty), (f, n) =>
            {
                if (f is convert dialog)
                {
                    // The dialog's rule table is loaded directly, and the path is typed in before
                    // OK is clicked.
                    dialog.ConvData.LoadConvertCSV(path);
                    dialog.Controls.Find("textCSVFile", true)[0].Text = path;
                    Click(dialog, "buttonOK");
                }
                else
                {
                    // The confirmation box is closed by setting its DialogResult.
                    f.DialogResult = DialogResult.OK;   // 処理を開始します。よろしいですか？
                }
            });

            // Columns 2 to 4 are company, summary and debit account.
            var rows = Grid.Items.Select(r => string.Join("|", r.SubItems.Skip(2).Take(3).Select(c => c.Text))).ToArray();
            Assert.Equal(new[] { "D社|新摘要|消耗品費", "D社|別|消耗品費", "D社|新摘要|現金", "C社|旧摘要|" }, rows);
        }

        /// <summary>A scanned JPEG that carries the journal text after its image.</summary>
        private void WriteJpeg(string name, string text)
        {
            // FF D8 and FF D9 frame a one-byte image. The text follows it, then its UTF-8 byte
            // length as ten decimal digits: a 300-byte text is followed by "0000000300". A null
            // text leaves the file ending in FF D9, so it carries no text.
            var bytes = new List<byte> { 0xFF, 0xD8, 0x00, 0xFF, 0xD9 };
            if (text != null)
            {
                byte[] body = Encoding.UTF8.GetBytes(text);
                bytes.AddRange(body);
                bytes.AddRange(Encoding.ASCII.GetBytes(body.Length.ToString("D10")));
            }
            File.WriteAllBytes(Path.Combine(tempDir, name), bytes.ToArray());
        }

        private static string Record(string uid, string parent, string date, string amount) =>
            $"<record><uid>{uid}</uid><parent>{parent}</parent><date>{date}</date><amount>{amount}</amount></record>";

        [Theory]
        [InlineData(true, "1,0,1")]
        [InlineData(false, "0,1,1")]
        public void Reconciliation_marks_the_rows_a_scanned_slip_matches(bool dateAndAmount, string outputs)
        {
            SetField("cSVOffColor", "-1");
            AddRow(true, "2024/04/01", "1,500");
            AddRow(true, "2024/04/02", "1,500");
            AddRow(true, "2024/04/03", "700");
            // Group g sums 1000 + 500 on 04/02; group b spans two dates and is not used.
            WriteJpeg("slip.jpg", "<data>" + Record("1", "g", "2024/04/02", "1000") + Record("2", "g", "2024/04/02", "500")
                + Record("3", "b", "2024/04/03", "300") + Record("4", "b", "2024/04/04", "400") + "</data>");
            // plain.jpg has no appended text, so the run has to cope with such an image.
            WriteJpeg("plain.jpg", null);

            WithDialogs(() => Call("tssb_reconciliation_Click", this, EventArgs.Empty), (f, n) =>
            {
                if (f is reconciliation dialog)
                {
                    // The folder holding both JPEGs is typed into the dialog.
                    dialog.Controls.Find("textSpaicImagePath", true)[0].Text = tempDir;
                    ((RadioButton)dialog.Controls.Find(dateAndAmount ? "radioDateAndAmount" : "radioAmount", true)[0]).Checked = true;
                    ((CheckBox)dialog.Controls.Find("checkCSVOutputOff", true)[0]).Checked = true;
                    ((CheckBox)dialog.Controls.Find("checkBackGroundColor", true)[0]).Checked = false;
                    Click(dialog, "buttonOK");
                }
                else
                {
                    f.DialogResult = DialogResult.OK;   // 消込処理が完了しました。
                }
            });

            // In date-and-amount mode only the 04/02 row matches group g. In amount-only mode the
            // first 1,500 row matches. With checkCSVOutputOff set, the matched row is no longer
            // marked for output.
            Assert.Equal(outputs, string.Join(",", Grid.Items.Select(r => r.IsOutputCSV ? "1" : "0")));
        }

        /// <summary>
        /// LoadPlugin looks for Plugins next to the entry assembly, which the test host lacks, so
        /// it runs in an AppDomain whose entry assembly is an empty program in the temp folder.
        /// </summary>
        [Fact]
        public void LoadPlugin_adds_a_menu_entry_that_converts_the_journal()
        {
            string pluginDir = Path.Combine(tempDir, "Plugins");
            Directory.CreateDirectory(pluginDir);
            // broken.dll is not an assembly and sits in Plugins alongside the real plugin.
            File.WriteAllText(Path.Combine(pluginDir, "broken.dll"), "not an assembly");
            // Host.exe does nothing; it exists only to become the entry assembly of the new
            // domain.
            Compile(Path.Combine(tempDir, "Host.exe"), "static class Host { static void Main() { } }");
            // 生成できない型が先にあってもプラグインは読み込まれる
            Compile(Path.Combine(pluginDir, "TestPlugin.dll"),
                "public abstract class Base { } public class Helper { public Helper(int x) { } }" +
                "public class TestPlugin : SPRAICSV.ConvertPluginInterface {" +
                " public string ConverterName { get { return \"テスト出力\"; } }" +
                " public void Convert(System.Xml.XmlDocument doc) {" +
                "  System.AppDomain.CurrentDomain.SetData(\"records\", doc.SelectNodes(\"/data/record\").Count); } }",
                typeof(SPRAICSV.ConvertPluginInterface).Assembly.Location);

            // The new domain reuses this domain's setup, so it can resolve the same assemblies.
            AppDomain domain = AppDomain.CreateDomain("plugins", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                // Executing Host.exe makes it the entry assembly of that domain, so Plugins is
                // looked for in tempDir.
                domain.ExecuteAssembly(Path.Combine(tempDir, "Host.exe"));
                // DoCallBack runs the static method inside the new domain. Only string data
                // crosses back through SetData and GetData.
                domain.DoCallBack(LoadPluginAndConvert);

                // The test expects the plugin's name on the first menu item, a separator after it,
                // and one record handed to Convert.
                Assert.Equal("テスト出力|True|1", domain.GetData("result"));
            }
            finally
            {
                // The domain is unloaded even when an assertion fails.
                AppDomain.Unload(domain);
            }
        }

        private static void LoadPluginAndConvert()
        {
            using (var main = new Main())
            {
                var grid = (ListViewSPRAI)typeof(Main).GetField("listViewSPRAI", Private).GetValue(main);
                // One output row with cells "0" to "11" is enough for Convert to receive a single
                // record.
                grid.ItemsAdd(new Dictionary<string, object> { { "tag", new SPRAIData() }, { "IsOutput", true }, { "IsResistNum", false } },
                    Enumerable.Range(0, 12).Select(i => new CellData(i.ToString())).ToArray());

                main.LoadPlugin();

                var menu = (ContextMenuStrip)typeof(Main).GetField("contextCSVMenu", Private).GetValue(main);
                // プラグインが読み込まれなかった場合は出力ダイアログを開かないように
                if (menu.Items[0].Tag is SPRAICSV.ConvertPluginInterface)
                {
                    menu.Items[0].PerformClick();
                }
                // The result packs the menu text, whether the second item is a separator, and the
                // record count the plugin stored.
                AppDomain.CurrentDomain.SetData("result", string.Join("|", menu.Items[0].Text,
                    menu.Items[1] is ToolStripSeparator, AppDomain.CurrentDomain.GetData("records")));
            }
        }

        private static void Compile(string output, string source, params string[] references)
        {
            // Every assembly references System.Xml.dll, plus any extra references passed in. The
            // output is an executable when its name ends in .exe.
            var options = new CompilerParameters(new[] { "System.Xml.dll" }.Concat(references).ToArray(), output);
            options.GenerateExecutable = output.EndsWith(".exe");
            var result = new Microsoft.CSharp.CSharpCodeProvider().CompileAssemblyFromSource(options, source);
            // A compile error fails the test at this point instead of surfacing later as a load
            // failure.
            Assert.False(result.Errors.HasErrors);
        }
    }
}
