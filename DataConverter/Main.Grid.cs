/*
 * Drives the main form's journal grid: loading a saved file into it, searching it, formatting
 * money cells and writing its rows out. Open fills listViewSPRAI and stores each row's loaded
 * values in a SPRAIData tag. Edit events then rerun MoneyCalc and set UpdateFlag until the next
 * successful Open clears it. The plain CSV and the bulk-setting CSV are written here straight from
 * the grid through CSVValue. Every accounting-package export instead turns the grid into an
 * XmlDocument with CreateXMLData and passes it to an OutputCSV method. Money text is shown with
 * thousands separators by StringToMoney and stripped again by MoneyToString on export.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using ListViewSPRAIControl;
using SPRAICSV;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using ElveTec;

namespace DataConverter
{
    public partial class Main : Form
    {
        /// <summary>
        /// Writes the rows flagged IsOutputCSV to a 15-column Shift_JIS CSV in grid order. Grid
        /// columns 0 to 11 map onto the header, with three extra columns inserted after the date
        /// for its year, month and day.
        /// </summary>
        private void tsmi_CSV_Click(object sender, EventArgs e)
        {
            SaveFileDialog frmsfd = new SaveFileDialog();
            frmsfd.Filter = "CSVファイル|*.csv";
            frmsfd.Title = "アタック CSV出力";
            frmsfd.RestoreDirectory = true;
            // Cancelling the dialog returns before anything is written or logged.
            if (frmsfd.ShowDialog() != DialogResult.OK) return;
            string savePath = frmsfd.FileName;
            try
            {
                // Append is false, so an existing file is replaced. Characters that Shift_JIS
                // cannot represent go through the encoding's default replacement fallback instead
                // of raising an error.
                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(savePath, false, System.Text.Encoding.GetEncoding("shift_jis")))
                {
                    sw.WriteLine("日付,日付(年),日付(月),日付(日),金額,会社名,摘要,科目名(借方),補助科目名(借方),部門(借方),税区分(借方),科目名(貸方),補助科目(貸方),部門(貸方),税区分(貸方)");
                    DateTime dateResult;
                    string col01_Date, col02_Year, col03_Month, col04_Day, col05_Money, col06_Company, col07_Summary, col08_Debit, col09_SubDebit, col10_PartDebit, col11_CtaxDebit, col12_Credit, col13_SubCredit, col14_PartCredit, col15_CtaxCredit;
                    int cnt = 0;
                    foreach (LVSItems lvs in listViewSPRAI.Items)
                    {
                        if (lvs.IsOutputCSV)
                        {
                            // TryParse uses the current culture. When the date parses, the year,
                            // month and day come from the parsed value without zero padding, so
                            // April is written as 4. Text that does not parse is still written in
                            // the first column, and the three split columns stay empty.
                            if (DateTime.TryParse(lvs.SubItems[0].Text, out dateResult))
                            {
                                col01_Date = CSVValue(lvs.SubItems[0].Text);
                                col02_Year = CSVValue(dateResult.Year.ToString());
                                col03_Month = CSVValue(dateResult.Month.ToString());
                                col04_Day = CSVValue(dateResult.Day.ToString());
                            }
                            else
                            {
                                col01_Date = CSVValue(lvs.SubItems[0].Text);
                                col02_Year = "";
                                col03_Month = "";
                                col04_Day = "";
                            }
                            // The amount goes through MoneyToString, so a displayed "1,234" is
                            // written as 1234. Text that is not shaped like a number is written
                            // unchanged.
                            col05_Money = CSVValue(MoneyToString(lvs.SubItems[1].Text));
                            col06_Company = CSVValue(lvs.SubItems[2].Text);
                            col07_Summary = CSVValue(lvs.SubItems[3].Text);
                            col08_Debit = CSVValue(lvs.SubItems[4].Text);
                            col09_SubDebit = CSVValue(lvs.SubItems[5].Text);
                            col10_PartDebit = CSVValue(lvs.SubItems[6].Text);
                            col11_CtaxDebit = CSVValue(lvs.SubItems[7].Text);
                            col12_Credit = CSVValue(lvs.SubItems[8].Text);
                            col13_SubCredit = CSVValue(lvs.SubItems[9].Text);
                            col14_PartCredit = CSVValue(lvs.SubItems[10].Text);
                            col15_CtaxCredit = CSVValue(lvs.SubItems[11].Text);
                            // Every field has passed through CSVValue, so a value containing a
                            // comma is quoted and cannot shift the columns after it.
                            sw.WriteLine(col01_Date + "," + col02_Year + "," + col03_Month + "," + col04_Day + ","
                                        + col05_Money + "," + col06_Company + "," + col07_Summary + "," + col08_Debit + ","
                                        + col09_SubDebit + "," + col10_PartDebit + "," + col11_CtaxDebit + ","
                                        + col12_Credit + "," + col13_SubCredit + "," + col14_PartCredit + "," + col15_CtaxCredit);
                            // In trial mode the counter counts only rows actually written. The
                            // loop therefore stops after the tenth exported row, however many
                            // unflagged rows were skipped.
                            if(IsTrial)
                            {
                                if (++cnt == 10) break;
                            }
                        }
                    }
                }
                // This is reached only after the using block has closed and flushed the file, so
                // the success message and the CenterLog entry follow a complete write.
                MessageBox.Show("完了しました。", "アタック", MessageBoxButtons.OK, MessageBoxIcon.Information);
                CenterLog("出力", "CSV出力");
            }
            catch
            {
                // Any exception from opening the file, building a line or writing ends here. The
                // file may be partly written, and nothing is logged.
                MessageBox.Show("保存に失敗しました。\r\n開いているファイルに保存等していないか確認してください。", "アタック", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Every package export follows this pattern. CreateXMLData snapshots the grid into an
        /// XmlDocument, the OutputCSV method for that format does the writing, and CenterLog
        /// records the action with a format label. The log call runs whatever the export did,
        /// because no result is checked.
        /// </summary>
        private void tsmi_freee_Click(object sender, EventArgs e)
        {
            XmlDocument dataDocument = CreateXMLData();
            new OutputCSV("アタック").output_Freee(dataDocument);
            CenterLog("出力", "Freeeフォーマット");
        }


        private void tsmi_JOIN_Click(object sender, EventArgs e)
        {
            XmlDocument dataDocument = CreateXMLData();
            new OutputCSV("アタック").output_JOIN(dataDocument);
            CenterLog("出力", "JOINフォーマット");
        }

        private void tsmi_TKC_Click(object sender, EventArgs e)
        {
            XmlDocument dataDocument = CreateXMLData();
            new OutputCSV("アタック").output_Tkc(dataDocument);
            CenterLog("出力", "TKCフォーマット");
        }

        private void tsmi_Asaas_Click(object sender, EventArgs e)
        {
            XmlDocument dataDocument = CreateXMLData();
            new OutputCSV("アタック").output_Asaas(dataDocument);
            CenterLog("出力", "アカウンティング・サース・ジャパンフォーマット");
        }
        private void tsmi_Epson_Click(object sender, EventArgs e)
        {
            XmlDocument dataDocument = CreateXMLData();
            new OutputCSV("アタック").output_Epson(dataDocument);
            CenterLog("出力", "エプソンフォーマット");
        }
        private void tsmi_EpsonZO_Click(object sender, EventArgs e)
        {
            XmlDocument dataDocument = CreateXMLData();
            new OutputCSV("アタック").output_EpsonZO(dataDocument);
            CenterLog("出力", "エプソン財務応援フォーマット");
        }
        private void tsmi_EpsonAuto_Click(object sender, EventArgs e)
        {
            XmlDocument dataDocument = CreateXMLData();
            new OutputCSV("アタック").output_EpsonAuto(dataDocument);
            CenterLog("出力", "エプソン自動仕訳(CSV取り込み)フォーマット");
        }

        private void tsmi_sakuras_Click(object sender, EventArgs e)
        {
            XmlDocument dataDocument = CreateXMLData();
            new OutputCSV("アタック").output_Sakuras(dataDocument);
            CenterLog("出力", "サクラスフォーマット");
        }

        private void tsmi_sorimati_Click(object sender, EventArgs e)
        {
            XmlDocument dataDocument = CreateXMLData();
            new OutputCSV("アタック").output_Sorimachi(dataDocument);
            CenterLog("出力", "ソリマチフォーマット");
        }


        private void tsmi_PCA_Click(object sender, EventArgs e)
        {
            XmlDocument dataDocument = CreateXMLData();
            new OutputCSV("アタック").output_Pca(dataDocument);
            CenterLog("出力", "ピー・シー・エーフォーマット");
        }

        private void tsmi_Bizsoft_Click(object sender, EventArgs e)
        {
            XmlDocument dataDocument = CreateXMLData();
            new OutputCSV("アタック").output_Biz(dataDocument);
            CenterLog("出力", "ビズソフトフォーマット");

        }

        private void tsmi_MF_Click(object sender, EventArgs e)
        {
            XmlDocument dataDocument = CreateXMLData();
            new OutputCSV("アタック").output_Mf(dataDocument);
            CenterLog("出力", "マネーフォワードフォーマット");
        }

        private void tsmi_MJS_Click(object sender, EventArgs e)
        {
            XmlDocument dataDocument = CreateXMLData();
            new OutputCSV("アタック").output_Mjs(dataDocument);
            CenterLog("出力", "ミロク情報サービスフォーマット");
        }

        private void tsmi_YMG_Click(object sender, EventArgs e)
        {
            XmlDocument dataDocument = CreateXMLData();
            new OutputCSV("アタック").output_YMG(dataDocument);
            CenterLog("出力", "ワイエムジーフォーマット");
        }

        private void tsmi_OBC_Click(object sender, EventArgs e)
        {
            XmlDocument dataDocument = CreateXMLData();
            new OutputCSV("アタック").output_OBC(dataDocument);
            CenterLog("出力", "勘定奉行フォーマット");
        }

        private void tsmi_ICS_Click(object sender, EventArgs e)
        {
            XmlDocument dataDocument = CreateXMLData();
            new OutputCSV("アタック").output_Ics(dataDocument);
            CenterLog("出力", "日本ICSフォーマット");

        }

        private void tsmi_JDL_Click(object sender, EventArgs e)
        {
            XmlDocument dataDocument = CreateXMLData();
            new OutputCSV("アタック").output_Jdl(dataDocument);
            CenterLog("出力", "日本デジタル研究所フォーマット");
        }

        private void tsmi_BIZUP_Click(object sender, EventArgs e)
        {
            XmlDocument dataDocument = CreateXMLData();
            new OutputCSV("アタック").output_Bizup(dataDocument);
            CenterLog("出力", "日本ビズアップフォーマット");
        }

        private void tsmi_yayoi_Click(object sender, EventArgs e)
        {
            XmlDocument dataDocument = CreateXMLData();
            new OutputCSV("アタック").output_Yayoi(dataDocument);
            CenterLog("出力", "弥生インポートフォーマット");
        }

        private void tsmi_yayoismart_Click(object sender, EventArgs e)
        {
            XmlDocument dataDocument = CreateXMLData();
            new OutputCSV("アタック").output_YayoiSmartConnect(dataDocument);
            CenterLog("出力", "弥生スマート取引取込フォーマット");
        }

        /// <summary>
        /// Runs when the grid commits an edit. Totals are recalculated, and UpdateFlag marks the
        /// data as changed; the only reset shown is in Open.
        /// </summary>
        private void ListViewSPRAI_SaveEvent(object sender, EventArgs e)
        {
            MoneyCalc();
            UpdateFlag = true;
        }
        /// <summary>
        /// Builds the bulk-setting CSV from two tables keyed by ConverterExValue.Hash:
        /// company-rename entries and per-company settings entries. When merging, rows from the
        /// existing file go in first and grid rows follow. In both tables the first entry for a
        /// Hash wins, and later duplicates are dropped.
        /// </summary>
        private void ListViewSPRAI_BatchCreate(object sender, EventArgs e)
        {
            SaveFileDialog frmsfd = new SaveFileDialog();
            frmsfd.Filter = "CSVファイル|*.csv";
            frmsfd.Title = "一括設定用CSV生成";
            frmsfd.RestoreDirectory = true;
            if (frmsfd.ShowDialog() != DialogResult.OK) return;
            Dictionary<int, ConverterExValue> listCompany = new Dictionary<int, ConverterExValue>();
            Dictionary<int, ConverterExValue> listSummary = new Dictionary<int, ConverterExValue>();
            // When the chosen file exists, the user picks merge (Yes), rebuild (No) or Cancel. No
            // skips loading, so the file is rewritten from the grid alone.
            if (File.Exists(frmsfd.FileName))
            {
                DialogResult res = MessageBox.Show("選択したファイルに情報を追加しますか？\r\n追加する場合、「はい」、新規に作り直す場合は、「いいえ」を選択してください。", "アタック", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information);
                if (res == DialogResult.Cancel) return;
                if (res == DialogResult.Yes)
                {
                    ConverterEx cx = new ConverterEx();
                    // If LoadConvertCSV rejects the file, the whole operation stops before
                    // anything is written, so the existing file stays as it was.
                    if (!cx.LoadConvertCSV(frmsfd.FileName))
                    {
                        MessageBox.Show("一括設定用CSVファイルの構造が正しくありません。\r\n処理を中止します。", "アタック", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // Rows are taken in convertTable order, so an earlier row wins when two rows
                    // share a Hash. Rows with an empty KeyCompany are dropped entirely.
                    foreach (ConverterExValue cev in cx.convertTable)
                    {
                        if (!string.IsNullOrEmpty(cev.KeyCompany))
                        {
                            if (!string.IsNullOrEmpty(cev.NewCompany))
                            {
                                ConverterExValue ce1 = new ConverterExValue();
                                ce1.KeyCompany = cev.KeyCompany;
                                ce1.NewCompany = cev.NewCompany;
                                // A rename to the same name is skipped because it would change
                                // nothing.
                                if (ce1.KeyCompany != ce1.NewCompany && !listCompany.ContainsKey(ce1.Hash))
                                {
                                    listCompany.Add(ce1.Hash, ce1);
                                }
                            }
                            // One loaded row can yield both a rename entry and a settings entry.
                            // The settings entry is keyed by the original KeyCompany, and its
                            // NewCompany is left unset.
                            if(!cev.IsNewCompanyOnly)
                            {
                                ConverterExValue ce2 = new ConverterExValue();
                                ce2.KeyCompany = cev.KeyCompany;
                                ce2.NewSummary = cev.NewSummary;
                                ce2.NewAccount_Debit = cev.NewAccount_Debit;
                                ce2.NewSubAccountDebit = cev.NewSubAccountDebit;
                                ce2.NewDepartmentDebit = cev.NewDepartmentDebit;
                                ce2.NewCTaxDebit = cev.NewCTaxDebit;
                                ce2.NewAccount_Credit = cev.NewAccount_Credit;
                                ce2.NewSubAccountCredit = cev.NewSubAccountCredit;
                                ce2.NewDepartmentCredit = cev.NewDepartmentCredit;
                                ce2.NewCTaxCredit = cev.NewCTaxCredit;
                                if (!listSummary.ContainsKey(ce2.Hash))
                                {
                                    listSummary.Add(ce2.Hash, ce2);
                                }
                            }
                        }
                    }
                }
            }
            foreach (LVSItems item in listViewSPRAI.Items)
            {
                // Column 2 holds the current, possibly edited, value, while the SPRAIData tag
                // still holds the value loaded by Open. A difference between the two becomes a
                // rename entry. The cast assumes every grid row carries a SPRAIData tag, as Open
                // adds it.
                string newCompany = item.SubItems[2].Text;
                if (!string.IsNullOrEmpty(newCompany))
                {
                    ConverterExValue cev = new ConverterExValue();
                    cev.KeyCompany = ((SPRAIData)item.tag).kaisyamei;
                    cev.NewCompany = newCompany;
                    // Rows whose loaded value was empty produce no rename, even when a value has
                    // since been typed in.
                    if (cev.KeyCompany != cev.NewCompany && !string.IsNullOrEmpty(cev.KeyCompany) && !listCompany.ContainsKey(cev.Hash))
                    {
                        listCompany.Add(cev.Hash, cev);
                    }
                }
                // The settings entry is keyed by the edited column 2 value, not the loaded one.
                // Rows with an empty column 2 produce none, and rows that ConverterExValue reports
                // as AllBlank are skipped.
                ConverterExValue cevs = new ConverterExValue();
                cevs.KeyCompany = newCompany;
                if (!string.IsNullOrEmpty(cevs.KeyCompany))
                {
                    cevs.NewSummary = item.SubItems[3].Text;
                    cevs.NewAccount_Debit = item.SubItems[4].Text;
                    cevs.NewSubAccountDebit = item.SubItems[5].Text;
                    cevs.NewDepartmentDebit = item.SubItems[6].Text;
                    cevs.NewCTaxDebit = item.SubItems[7].Text;
                    cevs.NewAccount_Credit = item.SubItems[8].Text;
                    cevs.NewSubAccountCredit = item.SubItems[9].Text;
                    cevs.NewDepartmentCredit = item.SubItems[10].Text;
                    cevs.NewCTaxCredit = item.SubItems[11].Text;
                    if (!cevs.AllBlank && !listSummary.ContainsKey(cevs.Hash))
                    {
                        listSummary.Add(cevs.Hash, cevs);
                    }
                }
            }
            try
            {
                // Append is false even in merge mode. The loaded rows are already held in the two
                // dictionaries and are written back together with the new ones.
                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(frmsfd.FileName, false, System.Text.Encoding.GetEncoding("shift_jis")))
                {
                    sw.WriteLine("会社名,変更後の会社名,摘要,科目名(借方),補助,部門,税区分,科目名(貸方),補助,部門,税区分");
                    // Rename entries are written before settings entries, and both use the same
                    // 11-column layout as the header.
                    foreach (var item in listCompany)
                    {
                        sw.WriteLine(string.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10}",
                            CSVValue(item.Value.KeyCompany), CSVValue(item.Value.NewCompany),
                            CSVValue(item.Value.NewSummary),
                            CSVValue(item.Value.NewAccount_Debit), CSVValue(item.Value.NewSubAccountDebit),
                            CSVValue(item.Value.NewDepartmentDebit), CSVValue(item.Value.NewCTaxDebit),
                            CSVValue(item.Value.NewAccount_Credit), CSVValue(item.Value.NewSubAccountCredit),
                            CSVValue(item.Value.NewDepartmentCredit), CSVValue(item.Value.NewCTaxCredit)));
                    }
                    foreach (var item in listSummary)
                    {
                        sw.WriteLine(string.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10}",
                            CSVValue(item.Value.KeyCompany), CSVValue(item.Value.NewCompany),
                            CSVValue(item.Value.NewSummary),
                            CSVValue(item.Value.NewAccount_Debit), CSVValue(item.Value.NewSubAccountDebit),
                            CSVValue(item.Value.NewDepartmentDebit), CSVValue(item.Value.NewCTaxDebit),
                            CSVValue(item.Value.NewAccount_Credit), CSVValue(item.Value.NewSubAccountCredit),
                            CSVValue(item.Value.NewDepartmentCredit), CSVValue(item.Value.NewCTaxCredit)));
                    }
                }
                MessageBox.Show("完了しました。", "アタック", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch
            {
                // Unlike the plain CSV export, neither success nor failure is logged through
                // CenterLog.
                MessageBox.Show("保存に失敗しました。", "アタック", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// The grid's range or selection changed, so MoneyCalc runs again to follow it, as it also
        /// does for selection changes below.
        /// </summary>
        private void ListViewSPRAI_RangeChangeEvent(object sender, EventArgs e)
        {
            MoneyCalc();
        }

        private void ListViewSPRAI_SelectedChanged(object sender, EventArgs e)
        {
            MoneyCalc();
        }

        /// <summary>
        /// Accepts only one or more ASCII digits. "123" gives true, while "-1", "1,000", "1.5",
        /// empty and null give false.
        /// </summary>
        private bool IsNumber(string s)
        {
            if (string.IsNullOrEmpty(s)) return false;
            return System.Text.RegularExpressions.Regex.IsMatch(s, @"^[0-9]+$");
        }

        /// <summary>
        /// Removes thousands separators only from text shaped like a number, so "1,234" becomes
        /// "1234" and "-1,234.5" becomes "-1234.5". Text with a leading zero followed by a digit or
        /// comma ("01", "0,5"), doubled commas ("1,,2") or any other character is returned
        /// unchanged. The input must be non-null, because Regex.IsMatch throws on null.
        /// </summary>
        private string MoneyToString(string inValue)
        {
            if (System.Text.RegularExpressions.Regex.IsMatch(inValue, @"^-?[0-9,]+[.]?[0-9]*$")
            && !System.Text.RegularExpressions.Regex.IsMatch(inValue, @"^-?0[0-9,]")
            && !System.Text.RegularExpressions.Regex.IsMatch(inValue, @",,"))
            {
                return inValue.Replace(",", "");
            }
            return inValue;
        }

        /// <summary>
        /// Runs the same shape checks as MoneyToString, then regroups the integer part with "#,0".
        /// For example, "-1234.5" splits into "1234" and "5" and gives "-1,234.5". The fraction
        /// digits are copied as text, not rounded.
        /// </summary>
        private string StringToMoney(string Value)
        {   // 文字列を数値（セパレータ付き）に変換

            try
            {
                if (System.Text.RegularExpressions.Regex.IsMatch(Value, @"^-?[0-9,]+[.]?[0-9]*$")
                && !System.Text.RegularExpressions.Regex.IsMatch(Value, @"^-?0[0-9,]")
                && !System.Text.RegularExpressions.Regex.IsMatch(Value, @",,"))
                {
                    // The shape check allows a minus sign only at the start, so finding any '-'
                    // means the value is negative. The sign is removed before parsing and added
                    // back in front.
                    bool minus = (-1 != Value.IndexOf("-")) ? true : false;
                    string[] iRes = Value.Replace(",", "").Replace("-", "").Split(new char[] { '.' });
                    if (iRes.Length == 1)
                    {
                        // int.Parse throws above Int32.MaxValue (2147483647), and the catch then
                        // returns the input unchanged, so such amounts keep their original
                        // formatting. A null Value also lands in the catch and comes back as null.
                        return string.Format("{0}{1:#,0}", minus ? "-" : "", int.Parse(iRes[0]));
                    }
                    return string.Format("{0}{1:#,0}.{2}", minus ? "-" : "", int.Parse(iRes[0]), iRes[1]);
                }
                return Value;
            }
            catch
            {
                return Value;
            }
        }

        /// <summary>
        /// Keeps NowValue when it is non-empty and not "◎", unless IsOverwrite is set and NewValue
        /// is non-empty; otherwise it returns NewValue. ("A","B") gives "A", ("A","B",true) gives
        /// "B", ("A","",true) gives "A", and ("◎","B") gives "B".
        /// </summary>
        private string ConvertValue(string NowValue, string NewValue, bool IsOverwrite = false)
        {
            string ret = NowValue;
            if (!IsOverwrite || string.IsNullOrEmpty(NewValue))
            {
                if (!string.IsNullOrEmpty(ret) && ret != "◎")
                {
                    return ret;
                }
            }
            return NewValue;
        }

        /// <summary>
        /// With an empty NewValueIf this behaves like the non-overwriting overload. Otherwise
        /// NewValue replaces NowValue only when NowValue equals NewValueIf exactly, so
        /// ("X","B","X") gives "B" and ("Y","B","X") gives "Y".
        /// </summary>
        private string ConvertValue(string NowValue, string NewValue, string NewValueIf)
        {
            string ret = NowValue;
            if (string.IsNullOrEmpty(NewValueIf))
            {
                if (!string.IsNullOrEmpty(ret) && ret != "◎")
                {
                    return ret;
                }
                return NewValue;
            }
            if( ret != NewValueIf)
            {
                return ret;
            }
            return NewValue;
        }

        /// <summary>
        /// Quotes a field only when it contains a comma, doubling any embedded quotes, so a,"b
        /// becomes "a,""b". The input must be non-null, because IndexOf is called on it directly.
        /// </summary>
        private string CSVValue(string inValue)
        {
            if (inValue.IndexOf(',') == -1) return inValue;
            if (inValue.IndexOf('"') != -1) return string.Format("\"{0}\"", inValue.Replace("\"", "\"\""));
            return string.Format("\"{0}\"", inValue);
        }

        /// <summary>
        /// Applies stored option strings to the grid, where "1" means on and anything else means
        /// off. Header columns 5 to 7 and 9 to 11 are the debit and credit sub-account, department
        /// and tax columns, and one option sets the matching pair on both sides. Colour options
        /// hold ARGB integers as text, and int.Parse throws if one is not a number.
        /// </summary>
        private void SPRAIListSettings()
        {
            listViewSPRAI.IsCodeInput = isInputCode == "1" ? true : false;
            listViewSPRAI.EnterMode = enterHorizontal == "1" ? ListViewSPRAI.EnterDirection.Horizontal : ListViewSPRAI.EnterDirection.Vertical;
            listViewSPRAI.isSubSelect = true;
            listViewSPRAI.Header.Items[5].TabStop = subTabOn == "1" ? true : false;
            listViewSPRAI.Header.Items[6].TabStop = departmentTabOn == "1" ? true : false;
            listViewSPRAI.Header.Items[7].TabStop = ctaxTabOn == "1" ? true : false;
            listViewSPRAI.Header.Items[9].TabStop = subTabOn == "1" ? true : false;
            listViewSPRAI.Header.Items[10].TabStop = departmentTabOn == "1" ? true : false;
            listViewSPRAI.Header.Items[11].TabStop = ctaxTabOn == "1" ? true : false;
            listViewSPRAI.DefPasteColor = Color.FromArgb(int.Parse(f3Color));
            listViewSPRAI.IsCSVChangeColor = cSVBg == "1" ? true : false;
            listViewSPRAI.DefOnColor = Color.FromArgb(int.Parse(cSVOnColor));
            listViewSPRAI.DefOffColor = Color.FromArgb(int.Parse(cSVOffColor));

        }

        private void buttonFindUp_Click(object sender, EventArgs e)
        {
            Find(false);
        }

        private void buttonFindDown_Click(object sender, EventArgs e)
        {
            Find();
        }

        private void buttonFindClose_Click(object sender, EventArgs e)
        {
            panelFind.Visible = false;
            listViewSPRAI.Focus();
        }

        /// <summary>
        /// The up button passes false and the down button uses the default of true. An empty
        /// keyword sets the message and skips the search. A match clears any earlier message.
        /// </summary>
        private void Find(bool IsDown = true)
        {
            if (string.IsNullOrEmpty(textFind.Text))
            {
                labelFindInfo.Text = "検索キーワードが入力されていません。";
                return;
            }
            if (listViewSPRAI.Find(textFind.Text, IsDown))
            {
                labelFindInfo.Text = "";
            }
            else
            {
                labelFindInfo.Text = "一致する項目はありませんでした。";
            }
        }

        /// <summary>
        /// Loads a saved file and replaces the grid contents. If Load throws, it returns false and
        /// leaves the current grid, OpenFilePath and UpdateFlag untouched.
        /// </summary>
        private bool Open(string FilePath)
        {
            var spraiData = new SPRAIDataFilerReader();
            try
            {
                spraiData.Load(FilePath);
            }
            catch
            {
                MessageBox.Show("対応していないファイルです", "アタック", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // Clearing happens only after Load has succeeded, so a failed open never empties the
            // grid. hiddenItems is reset too, so nothing from the previous file carries over.
            hiddenItems.Clear();
            listViewSPRAI.Clear();
            foreach (DataItem item in spraiData.Items)
            {
                // The org_ values go into the row's tag and never into the cells.
                // ListViewSPRAI_BatchCreate later compares the tag's kaisyamei with the edited
                // cell.
                var data = new SPRAIData();
                data.hiduke = item["org_hiduke"];
                data.kinngaku = item["org_kinngaku"];
                data.kaisyamei = item["org_kaisyamei"];
                data.tekiyou = item["org_tekiyou"];
                data.karikatakamoku = item["org_karikatakamoku"];
                data.karikatahojo = item["org_karikatahojo"];
                data.karikatabumon = item["org_karikatabumon"];
                data.karikatazeikubun = item["org_karikatazeikubun"];
                data.kasikatakamoku = item["org_kasikatakamoku"];
                data.kasikatahojo = item["org_kasikatahojo"];
                data.kasikatabumon = item["org_kasikatabumon"];
                data.kasikatazeikubun = item["org_kasikatazeikubun"];

                var dState = new Dictionary<string, Object>();
                dState.Add("tag", data);
                // Output is on for any csvoutput value other than "0", while IsResistNum needs
                // exactly "1".
                dState.Add("IsOutput", item["csvoutput"] != "0");
                dState.Add("IsResistNum", item["resistnum"] == "1");
                
            // Each cell takes its stored text and background, with "-1" passed when the bg_ value
            // is empty. The amount goes through StringToMoney so it shows separators, which
            // MoneyToString strips again on export.
            listViewSPRAI.ItemsAdd(dState
                    , new CellData(item["hiduke"], string.IsNullOrEmpty(item["bg_hiduke"]) ? "-1" : item["bg_hiduke"])
                    , new CellData(StringToMoney(item["kinngaku"]), string.IsNullOrEmpty(item["bg_kinngaku"]) ? "-1" : item["bg_kinngaku"])
                    , new CellData(item["kaisyamei"], string.IsNullOrEmpty(item["bg_kaisyamei"]) ? "-1" : item["bg_kaisyamei"])
                    , new CellData(item["tekiyou"], string.IsNullOrEmpty(item["bg_tekiyou"]) ? "-1" : item["bg_tekiyou"])
                    , new CellData(item["karikatakamoku"], string.IsNullOrEmpty(item["bg_karikatakamoku"]) ? "-1" : item["bg_karikatakamoku"])
                    , new CellData(item["karikatahojo"], string.IsNullOrEmpty(item["bg_karikatahojo"]) ? "-1" : item["bg_karikatahojo"])
                    , new CellData(item["karikatabumon"], string.IsNullOrEmpty(item["bg_karikatabumon"]) ? "-1" : item["bg_karikatabumon"])
                    , new CellData(item["karikatazeikubun"], string.IsNullOrEmpty(item["bg_karikatazeikubun"]) ? "-1" : item["bg_karikatazeikubun"])
                    , new CellData(item["kasikatakamoku"], string.IsNullOrEmpty(item["bg_kasikatakamoku"]) ? "-1" : item["bg_kasikatakamoku"])
                    , new CellData(item["kasikatahojo"], string.IsNullOrEmpty(item["bg_kasikatahojo"]) ? "-1" : item["bg_kasikatahojo"])
                    , new CellData(item["kasikatabumon"], string.IsNullOrEmpty(item["bg_kasikatabumon"]) ? "-1" : item["bg_kasikatabumon"])
                    , new CellData(item["kasikatazeikubun"], string.IsNullOrEmpty(item["bg_kasikatazeikubun"]) ? "-1" : item["bg_kasikatazeikubun"])
                );
            }
            // Called once after all rows have been added, not once per row.
            listViewSPRAI.ItemAddEnd();
            OpenFilePath = FilePath;
            // The freshly loaded data counts as unchanged until the next SaveEvent sets
            // UpdateFlag. EnableControl is set only here, after a successful load.
            UpdateFlag = false;
            EnableControl = true;
            return true;
        }
    }
}
