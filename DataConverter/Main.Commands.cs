/*
 * Builds the main journal window's behaviour: importing files into the grid, switching the side
 * menu panels, running bulk edits, matching rows against scanned slips, filtering rows, and
 * building the XML export. Import replaces the grid with rows from each selected file, parsed
 * through templateManager. Every later operation works on listViewSPRAI.Items, whose columns 0 to
 * 11 are date, amount, company, summary, the four debit cells and the four credit cells. Rows
 * hidden by the filter are moved out of Items into hiddenItems, so conversion, reconciliation,
 * narrowing and export skip them until a later filter brings them back. IsTrial caps both import
 * and export at ten rows, and isInputCode selects whether account cells are written as codes or as
 * names.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace DataConverter
{
    public partial class Main : Form
    {
        #region XML用
        /// <summary>
        /// Builds an XML document with a "data" root holding one "record" per grid row whose
        /// IsOutputCSV is set. Only rows currently in listViewSPRAI.Items are walked, so rows the
        /// filter has moved into hiddenItems are not exported. Each record always gets the same
        /// element set; the names and values vary only in which fields are filled. The document is
        /// returned unsaved, so writing it out is left to the caller.
        /// </summary>
        public XmlDocument CreateXMLData()
        {
            XmlDocument XmlDoc = new XmlDocument();
            XmlDeclaration Declaration = XmlDoc.CreateXmlDeclaration("1.0", "UTF-8", null);
            XmlElement XE_Root = XmlDoc.CreateElement("data");
            XmlDoc.AppendChild(Declaration);
            XmlDoc.AppendChild(XE_Root);
            // Counts exported records only, not skipped rows, so the trial cap applies to rows
            // that actually reach the XML.
            int count = 0;
            for (int i = 0; i <= listViewSPRAI.Items.Count - 1; i++)
            {
                if (listViewSPRAI.Items[i].IsOutputCSV)
                {
                    XmlElement XE_Record = XmlDoc.CreateElement("record");
                    XE_Root.AppendChild(XE_Record);
                    // type, flag and filename are fixed values identical for every record; only
                    // the fields below come from the row.
                    AddElement(XmlDoc, XE_Record, "type", "passbook");
                    AddElement(XmlDoc, XE_Record, "flag", "0");
                    AddElement(XmlDoc, XE_Record, "filename", "");
                    AddElement(XmlDoc, XE_Record, "date", listViewSPRAI.Items[i].SubItems[0].Text);
                    // The grid shows a formatted amount, so MoneyToString turns the cell text back
                    // into the export form before it is written.
                    AddElement(XmlDoc, XE_Record, "amount", MoneyToString(listViewSPRAI.Items[i].SubItems[1].Text));
                    AddElement(XmlDoc, XE_Record, "company", listViewSPRAI.Items[i].SubItems[2].Text);
                    AddElement(XmlDoc, XE_Record, "summary", listViewSPRAI.Items[i].SubItems[3].Text);
                    // The registration flag is written as "1" or "0", never left empty.
                    if (listViewSPRAI.Items[i].IsRegistrationNumber)
                    {
                        AddElement(XmlDoc, XE_Record, "is_regist_num", "1");
                    }
                    else
                    {
                        AddElement(XmlDoc, XE_Record, "is_regist_num", "0");
                    }

                    // With isInputCode "1", grid columns 4 to 6 and 8 to 10 are treated as codes
                    // and go into the *_code elements, and the matching name elements are written
                    // empty. The else branch does the reverse. Either way every element appears,
                    // so each record keeps the same shape.
                    if (isInputCode == "1")
                    {
                        // account_debit_org and account_credit_org come from the SPRAIData kept in
                        // the row's tag at import time, not from the grid. Edits to the account
                        // cells therefore do not change them.
                        AddElement(XmlDoc, XE_Record, "account_debit_org", ((SPRAIData)listViewSPRAI.Items[i].tag).karikatakamoku);
                        AddElement(XmlDoc, XE_Record, "account_debit", "");
                        AddElement(XmlDoc, XE_Record, "account_debit_code", listViewSPRAI.Items[i].SubItems[4].Text);
                        AddElement(XmlDoc, XE_Record, "subaccount_debit", "");
                        AddElement(XmlDoc, XE_Record, "subaccount_debit_code", listViewSPRAI.Items[i].SubItems[5].Text);
                        AddElement(XmlDoc, XE_Record, "department_debit", "");
                        AddElement(XmlDoc, XE_Record, "department_debit_code", listViewSPRAI.Items[i].SubItems[6].Text);
                        AddElement(XmlDoc, XE_Record, "account_credit", "");
                        AddElement(XmlDoc, XE_Record, "account_credit_code", listViewSPRAI.Items[i].SubItems[8].Text);
                        AddElement(XmlDoc, XE_Record, "subaccount_credit", "");
                        AddElement(XmlDoc, XE_Record, "subaccount_credit_code", listViewSPRAI.Items[i].SubItems[9].Text);
                        AddElement(XmlDoc, XE_Record, "department_credit", "");
                        AddElement(XmlDoc, XE_Record, "department_credit_code", listViewSPRAI.Items[i].SubItems[10].Text);

                        // Tax columns 7 and 11 are written the same way in both modes, with no
                        // code/name split.
                        AddElement(XmlDoc, XE_Record, "ctax_debit", listViewSPRAI.Items[i].SubItems[7].Text);
                        AddElement(XmlDoc, XE_Record, "account_credit_org", ((SPRAIData)listViewSPRAI.Items[i].tag).kasikatakamoku);
                        AddElement(XmlDoc, XE_Record, "ctax_credit", listViewSPRAI.Items[i].SubItems[11].Text);
                    }
                    else
                    {
                        AddElement(XmlDoc, XE_Record, "account_debit_org", ((SPRAIData)listViewSPRAI.Items[i].tag).karikatakamoku);
                        AddElement(XmlDoc, XE_Record, "account_debit", listViewSPRAI.Items[i].SubItems[4].Text);
                        AddElement(XmlDoc, XE_Record, "account_debit_code", "");
                        AddElement(XmlDoc, XE_Record, "subaccount_debit", listViewSPRAI.Items[i].SubItems[5].Text);
                        AddElement(XmlDoc, XE_Record, "subaccount_debit_code", "");
                        AddElement(XmlDoc, XE_Record, "department_debit", listViewSPRAI.Items[i].SubItems[6].Text);
                        AddElement(XmlDoc, XE_Record, "department_debit_code", "");
                        AddElement(XmlDoc, XE_Record, "account_credit", listViewSPRAI.Items[i].SubItems[8].Text);
                        AddElement(XmlDoc, XE_Record, "account_credit_code", "");
                        AddElement(XmlDoc, XE_Record, "subaccount_credit", listViewSPRAI.Items[i].SubItems[9].Text);
                        AddElement(XmlDoc, XE_Record, "subaccount_credit_code", "");
                        AddElement(XmlDoc, XE_Record, "department_credit", listViewSPRAI.Items[i].SubItems[10].Text);
                        AddElement(XmlDoc, XE_Record, "department_credit_code", "");

                        AddElement(XmlDoc, XE_Record, "ctax_debit", listViewSPRAI.Items[i].SubItems[7].Text);
                        AddElement(XmlDoc, XE_Record, "account_credit_org", ((SPRAIData)listViewSPRAI.Items[i].tag).kasikatakamoku);
                        AddElement(XmlDoc, XE_Record, "ctax_credit", listViewSPRAI.Items[i].SubItems[11].Text);
                    }
                    if (IsTrial)
                    {
                        // Example: with IsTrial set and 25 rows marked for output, the loop stops
                        // after the tenth record it appends. The document then holds exactly ten
                        // records.
                        if (++count == 10)
                        {
                            break;
                        }
                    }
                }
            }
            return XmlDoc;
        }

        /// <summary>
        /// Creates a child element named TagName under Parent and fills it with Value.ToString().
        /// Setting InnerText escapes characters such as &amp; and &lt;, so cell text needs no
        /// escaping first.
        /// </summary>
        void AddElement(XmlDocument XmlDoc, XmlElement Parent, string TagName, object Value)
        {
            XmlElement XE_Temp = XmlDoc.CreateElement(TagName);
            XE_Temp.InnerText = Value.ToString();
            Parent.AppendChild(XE_Temp);
        }
        #endregion

        /// <summary>
        /// CSVファイルを読み込み、各行のフィールドをDataに格納する
        /// </summary>
        /// <param name="FileName">読み込みファイル名（フルパス）</param>
        /// <returns>読み込み成功/失敗</returns>
        public bool LoadCSV(string FileName, ref List<string[]> Data)
        {
            try
            {
                // Data is cleared before reading, so the list never mixes rows from a previous
                // file with this one.
                Data.Clear();
                // Reads the file as Shift_JIS text with comma-separated fields. Each record
                // becomes one string array in Data; TextFieldParser also handles quoted fields
                // that contain commas.
                using (var sr = new Microsoft.VisualBasic.FileIO.TextFieldParser(
                    FileName, System.Text.Encoding.GetEncoding("Shift_JIS")))
                {
                    //FieldTypeをDelimitedに設定
                    sr.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
                    //区切り文字を「,」に設定
                    sr.SetDelimiters(new string[] { "," });
                    while (!sr.EndOfData)
                    {
                        Data.Add(sr.ReadFields());
                    }
                }
                return true;
            }
            catch
            {
                // On any failure the list is emptied again. A caller that gets false therefore
                // never sees a partly read file.
                Data.Clear();
                return false;
            }
        }
        #region メニュー
        /// <summary>
        /// The four side-menu handlers work like radio buttons: each sets its own item checked and
        /// the other three unchecked. MenuExShow then makes exactly one panel visible.
        /// </summary>
        private void menuEx_SettingView_Click(object sender, EventArgs e)
        {
            menuEx_SettingView.Checked = true;
            menuEx_Bulk.Checked = false;
            menuEx_Edit.Checked = false;
            menuEx_Help.Checked = false;
            MenuExShow();
        }

        private void menuEx_Bulk_Click(object sender, EventArgs e)
        {
            menuEx_SettingView.Checked = false;
            menuEx_Bulk.Checked = true;
            menuEx_Edit.Checked = false;
            menuEx_Help.Checked = false;
            MenuExShow();
        }

        private void menuEx_Edit_Click(object sender, EventArgs e)
        {
            menuEx_SettingView.Checked = false;
            menuEx_Bulk.Checked = false;
            menuEx_Edit.Checked = true;
            menuEx_Help.Checked = false;
            MenuExShow();
        }

        private void menuEx_Help_Click(object sender, EventArgs e)
        {
            menuEx_SettingView.Checked = false;
            menuEx_Bulk.Checked = false;
            menuEx_Edit.Checked = false;
            menuEx_Help.Checked = true;
            MenuExShow();
        }

        /// <summary>
        /// Ties each panel's visibility to its menu item's Checked state. A new menu item must be
        /// added both here and to every handler above, or its panel will stay shown or hidden.
        /// </summary>
        void MenuExShow()
        {
            panelMenuExItem_Settings.Visible = menuEx_SettingView.Checked;
            panelMenuExItem_Bulk.Visible = menuEx_Bulk.Checked;
            panelMenuExItem_Edit.Visible = menuEx_Edit.Checked;
            panelMenuExItem_Help.Visible = menuEx_Help.Checked;
        }
        #endregion

        #region リボン(インポート/ファイル/編集/アシスト/ヘルプ)
        //取込
        private void tssb_import_Click(object sender, EventArgs e)
        {
            // AutoSave runs before the file dialog; when it returns false the import is abandoned
            // and the current grid is left untouched.
            if (!AutoSave())
            {
                return;
            }
            var openFileDialog1 = new OpenFileDialog()
            {
                Multiselect = true,
                Filter = "CSV、Excelファイル(*.csv;*.xlsx)|*.csv;*.xlsx|すべてのファイル(*.*)|*.*",
                FilterIndex = 1,
                Title = "取り込む会計ファイルを選択してください",
                InitialDirectory = importFolder,
                RestoreDirectory = true
            };
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // Only the first selected file's folder is remembered. importFolder is kept apart from
            // initialFolder, which the Open command uses.
            importFolder = Path.GetDirectoryName(openFileDialog1.FileName);

            // IsAnyFileLoaded becomes true once at least one file loads through a template.
            // IsInpFileReady becomes false as soon as any file fails. NoReadyInpFileName collects
            // the names of failed files for the closing message.
            var IsAnyFileLoaded = false;
            var IsInpFileReady = true;
            var NoReadyInpFileName = "";

            #region 表示項目
            // The grid and the hidden rows are cleared before loading, so an import replaces the
            // journal rather than adding to it.
            hiddenItems.Clear();
            listViewSPRAI.Clear();

            #endregion


            #region 取り込み処理

            panelLoading.Visible = true;
            labelLoadingFile.Text = "";
            labelLoadingFileCount.Text = "";
            var count = 0;
            var fileAllCount = openFileDialog1.FileNames.Length;

            // Writes timestamps to the console at the start of the import, for each file and at
            // the end.
            Console.WriteLine($"[{DateTime.Now.ToString("HH:mm:ss.fff")}]START");
            foreach (var file in openFileDialog1.FileNames)
            {
                Console.WriteLine($"[{DateTime.Now.ToString("HH:mm:ss.fff")}]{Path.GetFileName(file)}");
                labelLoadingFile.Text = Path.GetFileName(file);
                // At the start of each file the percentage always shows 0; per-row progress below
                // replaces it.
                labelLoadingFileCount.Text = $"{0}% ({++count}/{fileAllCount})";
                panelLoading.Refresh();

                try
                {
                    // A null result means the file could not be read; that counts as a failure for
                    // the whole import.
                    DCComm.ImportFileInfo importData = new DCComm.ImportFile().LoadFileSingle(file);

                    if (importData == null)
                    {
                        NoReadyInpFileName += $"・{Path.GetFileName(file)}\r\n";
                        IsInpFileReady = false;
                        CenterLog("取込", "読み込みエラー(" + Path.GetExtension(file) + ")");
                    }
                    else
                    {
                        // A null result from LoadImportData means no template accepted the file,
                        // which is also recorded as a failure.
                        var data = templateManager.LoadImportData(importData.FileData);

                        if (data == null)
                        {
                            NoReadyInpFileName += $"・{Path.GetFileName(file)}\r\n";
                            IsInpFileReady = false;
                            CenterLog("取込", "対象外");
                        }
                        else
                        {
                            // The trial counter is reset for every file, so in trial mode each
                            // file adds at most ten valid rows.
                            int count2 = 0;
                            //有効なデータをリストビューに追加
                            for (int i = 0; i < data.Count; i++)
                            {
                                // Integer percentage of rows processed in this file. Example: row
                                // index 2 of 8 gives 3 * 100 / 8 = 37, shown as "37% (1/2)" for
                                // the first of two files.
                                labelLoadingFileCount.Text = $"{(i + 1) * 100 / data.Count}% ({count}/{fileAllCount})";
                                panelLoading.Refresh();
                                // Rows that fail IsValid are skipped and do not count toward the
                                // trial limit.
                                if (data.IsValid(i))
                                {
                                    var hayateData = new SPRAIData();
                                    // The tag dictionary passed to ItemsAdd carries the SPRAIData,
                                    // an output flag that starts true, and the registration flag.
                                    // The registration flag is true only when that column holds
                                    // exactly "1".
                                    var Tag = new Dictionary<string, object>
                                    {
                                        { "tag",hayateData },
                                        { "IsOutput",true },
                                        { "IsResistNum",data[DCControl.SPRAIColumn.登録番号, i] == "1" }
                                    };
                                    // Each field is stored both in the SPRAIData and in a local
                                    // used for the grid cell. The debit and credit account names
                                    // go only into SPRAIData, while the grid shows the account
                                    // codes.
                                    string hiduke = hayateData.hiduke = data[DCControl.SPRAIColumn.日付, i];
                                    string kingaku = hayateData.kinngaku = data[DCControl.SPRAIColumn.金額, i];
                                    string kaisyamei = hayateData.kaisyamei = data[DCControl.SPRAIColumn.会社名, i];
                                    string tekiyou = hayateData.tekiyou = data[DCControl.SPRAIColumn.摘要, i];
                                    string karikatakamoku_code = data[DCControl.SPRAIColumn.借方科目コード, i];
                                    string karikatakamoku = hayateData.karikatakamoku = data[DCControl.SPRAIColumn.借方科目, i];
                                    string karikatahojokamoku = hayateData.karikatahojo = data[DCControl.SPRAIColumn.借方補助科目, i];
                                    string karikatazeikubun = hayateData.karikatazeikubun = data[DCControl.SPRAIColumn.借方税区分, i];
                                    string karikatabumon = hayateData.karikatabumon = data[DCControl.SPRAIColumn.借方部門, i];

                                    string kasikatakamoku = hayateData.kasikatakamoku = data[DCControl.SPRAIColumn.貸方科目, i];
                                    string kasikatakamoku_code = data[DCControl.SPRAIColumn.貸方科目コード, i];
                                    string kasikatahojo = hayateData.kasikatahojo = data[DCControl.SPRAIColumn.貸方補助科目, i];
                                    string kasikatabumon = hayateData.kasikatabumon = data[DCControl.SPRAIColumn.貸方部門, i];
                                    string kasikatazeikubun = hayateData.kasikatazeikubun = data[DCControl.SPRAIColumn.貸方税区分, i];
                                    // The cell order here sets the column indices 0 to 11 that
                                    // every other method in this form reads. Reordering these
                                    // cells means updating those indices as well.
                                    listViewSPRAI.ItemsAdd(Tag,
                                        new ListViewSPRAIControl.CellData(hiduke)
                                        , new ListViewSPRAIControl.CellData(StringToMoney(kingaku))
                                        , new ListViewSPRAIControl.CellData(kaisyamei)
                                        , new ListViewSPRAIControl.CellData(tekiyou)
                                        , new ListViewSPRAIControl.CellData(karikatakamoku_code)
                                        , new ListViewSPRAIControl.CellData(karikatahojokamoku)
                                        , new ListViewSPRAIControl.CellData(karikatabumon)
                                        , new ListViewSPRAIControl.CellData(karikatazeikubun)
                                        , new ListViewSPRAIControl.CellData(kasikatakamoku_code)
                                        , new ListViewSPRAIControl.CellData(kasikatahojo)
                                        , new ListViewSPRAIControl.CellData(kasikatabumon)
                                        , new ListViewSPRAIControl.CellData(kasikatazeikubun)
                                        );
                                    if (IsTrial)
                                    {
                                        if (++count2 == 10)
                                        {
                                            break;
                                        }
                                    }
                                }
                            }
                            // Logged and marked as loaded only after the whole file's rows are
                            // added. A file whose rows are all invalid still counts as loaded.
                            CenterLog("取込", data.TemplateName);
                            IsAnyFileLoaded = true;
                        }
                    }
                }
                catch (DCComm.ExcelOpenCancelException)
                {
                }
                catch
                {
                    // Any other exception marks the file as failed, the same as an unreadable
                    // file.
                    NoReadyInpFileName += $"・{Path.GetFileName(file)}\r\n";
                    IsInpFileReady = false;
                    CenterLog("取込", "予期せぬエラー(" + Path.GetExtension(file) + ")");
                }
            }
            panelLoading.Visible = false;
            Console.WriteLine($"[{DateTime.Now.ToString("HH:mm:ss.fff")}]END");
            #endregion

            #region 問題ないときは有効な処理名、入出金額、摘要部分のみListViewに表示させる

            // The grid is kept only if every file succeeded and at least one was loaded. Example:
            // three files where one fails clears everything, including rows from the two good
            // files.
            if (IsInpFileReady && IsAnyFileLoaded)
            {
                // OpenFilePath is cleared so that a later save goes through SaveAs instead of
                // overwriting a previously opened file.
                listViewSPRAI.ItemAddEnd();
                EnableControl = true;
                OpenFilePath = "";
                UpdateFlag = true;
            }
            else
            {
                // When every file was cancelled, IsInpFileReady is still true, so the grid is
                // emptied without any message.
                hiddenItems.Clear();
                listViewSPRAI.Clear();
                listViewSPRAI.ItemAddEnd();
                EnableControl = false;
                OpenFilePath = "";
                UpdateFlag = false;
                if (!IsInpFileReady)
                {
                    MessageBox.Show("以下のファイルが対象外です。\r\n" + NoReadyInpFileName
                        + "\r\ninfo@britevan.exampleまでお問合せください。"
                        , "アタック"
                        , MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            #endregion

        }
        //開く
        private void tsmi_open_Click(object sender, EventArgs e)
        {
            // As with import, AutoSave must succeed before another data file is opened.
            if (!AutoSave())
            {
                return;
            }
            OpenFileDialog openFileDialog1 = new OpenFileDialog
            {
                InitialDirectory = initialFolder,
                Multiselect = false,
                RestoreDirectory = true,
                Filter = "アタックデータファイル|*.atac;*.spr|すべてのファイル|*.*"
            };
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // The folder is remembered before Open runs, so it is kept even if opening the file
            // fails.
            initialFolder = Path.GetDirectoryName(openFileDialog1.FileName);
            Open(openFileDialog1.FileName);
        }
        //上書
        private void tsmi_save_Click(object sender, EventArgs e)
        {
            // A journal that was never saved, or was just imported, has no path, so overwrite
            // falls back to SaveAs.
            if (string.IsNullOrEmpty(OpenFilePath))
            {
                SaveAs();
            }
            else
            {
                Save(OpenFilePath);
            }
        }
        //名保
        private void tsmi_savename_Click(object sender, EventArgs e)
        {
            SaveAs();
        }
        //ツール>設定
        private void tsmi_config_Click(object sender, EventArgs e)
        {
            // The settings dialog starts with the current values. They are copied back only when
            // it closes with OK, and SPRAIListSettings then reapplies them to the grid.
            var form = new config()
            {
                IsInputCode = isInputCode,
                EnterHorizontal = enterHorizontal,
                SubTabOn = subTabOn,
                DepartmentTabOn = departmentTabOn,
                CtaxTabOn = ctaxTabOn,
                F3Color = f3Color,
                CSVBg = cSVBg,
                CSVOnColor = cSVOnColor,
                CSVOffColor = cSVOffColor
            };
            if (form.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            isInputCode = form.IsInputCode;
            enterHorizontal = form.EnterHorizontal;
            subTabOn = form.SubTabOn;
            departmentTabOn = form.DepartmentTabOn;
            ctaxTabOn = form.CtaxTabOn;
            f3Color = form.F3Color;
            cSVBg = form.CSVBg;
            cSVOnColor = form.CSVOnColor;
            cSVOffColor = form.CSVOffColor;
            SPRAIListSettings();
        }
        //ファイル>閉じる
        private void tsmi_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        //編集>連動変換
        private void tssb_replace_Click(object sender, EventArgs e)
        {
            // The dialog's IsAll starts from listViewSPRAI.IsSingleSelect(). Whatever the user
            // leaves in IsAll decides the scope passed to Replace.
            replace form = new replace
            {
                IsAll = listViewSPRAI.IsSingleSelect()
            };
            if (form.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            listViewSPRAI.Replace(form.FindString, form.ReplaceString, form.IsAll);
        }

        //一括変換
        private void tssb_ikkatu_Click(object sender, EventArgs e)
        {
            convert form = new convert();
            if (form.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            ConverterEx convData = form.ConvData;
            // Each row is checked against every rule, and a rule applies when its KeyCompany
            // equals the company cell exactly. Rows hidden by the filter are not in Items and are
            // not converted.
            foreach (ListViewSPRAIControl.LVSItems items in listViewSPRAI.Items)
            {
                foreach (ConverterExValue conv in convData.convertTable)
                {
                    if (conv.KeyCompany == items.SubItems[2].Text)
                    {
                        // The company cell is rewritten inside the rule loop, so later rules are
                        // matched against the new text. Example: rules "A" to "B" then "B" to "C"
                        // in that order take a row from "A" to "C" in one run.
                        items.SubItems[2].Text = ConvertValue(items.SubItems[2].Text, conv.NewCompany, true);
                        // For the other columns the rule's If flag, passed to ConvertValue with
                        // the new value, decides what each cell becomes.
                        items.SubItems[3].Text = ConvertValue(items.SubItems[3].Text, conv.ValueNewSummary, conv.IfNewSummary);
                        items.SubItems[4].Text = ConvertValue(items.SubItems[4].Text, conv.ValueNewAccountDebit, conv.IfNewAccountDebit);
                        items.SubItems[5].Text = ConvertValue(items.SubItems[5].Text, conv.ValueNewSubAccountDebit, conv.IfNewSubAccountDebit);
                        items.SubItems[6].Text = ConvertValue(items.SubItems[6].Text, conv.ValueNewDepartmentDebit, conv.IfNewDepartmentDebit);
                        items.SubItems[7].Text = ConvertValue(items.SubItems[7].Text, conv.ValueNewCTaxDebit, conv.IfNewCTaxDebit);
                        items.SubItems[8].Text = ConvertValue(items.SubItems[8].Text, conv.ValueNewAccountCredit, conv.IfNewAccountCredit);
                        items.SubItems[9].Text = ConvertValue(items.SubItems[9].Text, conv.ValueNewSubAccountCredit, conv.IfNewSubAccountCredit);
                        items.SubItems[10].Text = ConvertValue(items.SubItems[10].Text, conv.ValueNewDepartmentCredit, conv.IfNewDepartmentCredit);
                        items.SubItems[11].Text = ConvertValue(items.SubItems[11].Text, conv.ValueNewCTaxCredit, conv.IfNewCTaxCredit);
                    }
                }
            }
            // Cells are edited directly, so the grid must be refreshed to show the new text.
            listViewSPRAI.Refresh();
        }
        //消込
        private void tssb_reconciliation_Click(object sender, EventArgs e)
        {
            // The dialog's default highlight colour is the output-off colour setting, stored as an
            // ARGB integer in text form.
            reconciliation form = new reconciliation(Config)
            {
                BackGroundColor = Color.FromArgb(int.Parse(cSVOffColor))
            };
            if (form.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // Only .jpg files directly in the chosen folder are read; subfolders are ignored.
            string[] jpgFiles = Directory.GetFiles(form.SpaicImagePath, "*.jpg", SearchOption.TopDirectoryOnly);
            // Holds rows already matched to a slip entry, so a row can be matched by at most one
            // entry across all images.
            List<ListViewSPRAIControl.LVSItems> matchedRows = new List<ListViewSPRAIControl.LVSItems>();

            foreach (string f in jpgFiles)
            {
                // A fresh DataReconciliationFunction is made per image, so checkList holds only
                // the entries read from that one file.
                DataReconciliationFunction dataReconciliation = new DataReconciliationFunction();
                dataReconciliation.AddFile(f);

                foreach (var list in dataReconciliation.checkList)
                {
                    // Only entries marked IsOK are matched against the grid.
                    if (list.Value.IsOK)
                    {
                        foreach (ListViewSPRAIControl.LVSItems row in listViewSPRAI.Items)
                        {
                            if (!matchedRows.Contains(row))
                            {
                                DateTime curDate = new DateTime();
                                int curAmount = 0;
                                // Rows whose date text does not parse as a DateTime are never
                                // matched, even in amount-only mode.
                                if (DateTime.TryParse(row.SubItems[0].Text, out curDate))
                                {
                                    //金額
                                    if (int.TryParse(row.SubItems[1].Num.ToString(), out curAmount))
                                    {
                                        bool judge = false;
                                        // IsDateAndAmount requires both date and amount to be
                                        // equal; otherwise the amount alone decides. Example:
                                        // amount-only mode matches a 5000 slip to the first
                                        // unmatched 5000 row, whatever its date.
                                        if (form.IsDateAndAmount)
                                        {
                                            if (curDate == list.Value.Date && curAmount == list.Value.Amount)
                                            {
                                                judge = true;
                                            }
                                        }
                                        else
                                        {
                                            if (curAmount == list.Value.Amount)
                                            {
                                                judge = true;
                                            }
                                        }
                                        if (judge)
                                        {
                                            matchedRows.Add(row);
                                            // Matched rows can be excluded from output. They then
                                            // get the grid's off colour unless a custom highlight
                                            // is requested, in which case the block below colours
                                            // them instead.
                                            if (form.IsCSVOutputOff)
                                            {
                                                row.IsOutputCSV = false;
                                                if (!form.IsBackGroundColor)
                                                {
                                                    for (int j = 0; j < listViewSPRAI.Header.Items.Count; j++)
                                                    {
                                                        row.SubItems[j].BackColor = listViewSPRAI.DefOffColor;
                                                    }
                                                }
                                            }
                                            if (form.IsBackGroundColor)
                                            {
                                                for (int j = 0; j < listViewSPRAI.Header.Items.Count; j++)
                                                {
                                                    row.SubItems[j].BackColor = form.BackGroundColor;
                                                }
                                            }
                                            // Stops at the first matching row, so one slip entry
                                            // marks at most one row.
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Colours and output flags were changed on the rows directly, so the view is redrawn
            // before the completion message.
            listViewSPRAI.RefreshView();
            MessageBox.Show("消込処理が完了しました。"
                        , "アタック"
                        , MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        //全角英数字を半角可
        private void tsmi_hankaku_Click(object sender, EventArgs e)
        {
            // The default button is Cancel (Button2), so pressing Enter does not start the
            // conversion.
            if (MessageBox.Show("会社名、摘要の全角文字を全て半角に変換します。処理を実行してよろしいですか？"
                       , "アタック"
                       , MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                foreach (ListViewSPRAIControl.LVSItems row in listViewSPRAI.Items)
                {
                    // StrConv with Narrow changes full-width characters to half-width, using
                    // locale 0. Only the company and summary columns of visible rows are changed.
                    row.SubItems[2].Text = Microsoft.VisualBasic.Strings.StrConv(row.SubItems[2].Text, Microsoft.VisualBasic.VbStrConv.Narrow, 0);
                    row.SubItems[3].Text = Microsoft.VisualBasic.Strings.StrConv(row.SubItems[3].Text, Microsoft.VisualBasic.VbStrConv.Narrow, 0);
                }
                listViewSPRAI.Refresh();
                listViewSPRAI.AlertMessage("変換しました。");
            }
        }

        #region 更新とヘルプ

        //更新
        private void tsmi_update_Click(object sender, EventArgs e)
        {
            // UpdateCheck runs before AppUpdate.
            UpdateCheck();
            AppUpdate();
        }

        //ヘルプ
        private void tsmi_help_Click(object sender, EventArgs e)
        {
            Process.Start("https://www.britevan.example/service/atac/help/");
        }

        //ライセンス
        private void tsmi_license_Click(object sender, EventArgs e)
        {
            license form = new license();
            if (form.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // A key accepted by the license dialog clears IsTrial. That lifts the ten-row caps on
            // import and export, and the title is refreshed to match.
            licensekey = form.LicenseKey;
            IsTrial = false;
            SetTitle();
        }

        //バージョン
        private void tsmi_version_Click(object sender, EventArgs e)
        {
            version form = new version();
            form.ShowDialog();
        }
        #endregion

        private void tssb_CSVoutput_ButtonClick(object sender, EventArgs e)
        {
            // Clicking the main part of the split button opens its drop-down, so it does the same
            // as the arrow.
            tssb_CSVoutput.ShowDropDown();
        }

        #endregion



        #region スプレッドシート


        /// <summary>1行検索（ボタン）</summary>
        private void tssb_filter_Click(object sender, EventArgs e)
        {
            // Filters on the search box text. Visible rows that no longer match are moved out of
            // the grid. Previously hidden rows are checked again and either stay hidden or return.
            // An empty search text hides nothing and brings every hidden row back.
            string text = MenuEx_Item_TextSearch.Text;

            var reHiddenItems = new List<ListViewSPRAIControl.LVSItems>();

            var filter = new ListViewSPRAIControl.Filter();
            // The filter text is analysed once and then applied to every row.
            filter.Analyzer(text);

            for (int i = 0; i < listViewSPRAI.Items.Count; i++)
            {
                // All twelve columns go into SearchCheckData, so the filter can test any of them.
                var search = new ListViewSPRAIControl.SearchCheckData();
                search.Date = listViewSPRAI.Items[i].SubItems[0].Text;
                search.Amount = listViewSPRAI.Items[i].SubItems[1].Text;

                search.Company = listViewSPRAI.Items[i].SubItems[2].Text;
                search.Suummary = listViewSPRAI.Items[i].SubItems[3].Text;

                search.Account_debit = listViewSPRAI.Items[i].SubItems[4].Text;
                search.Subaccount_debit = listViewSPRAI.Items[i].SubItems[5].Text;
                search.Department_debit = listViewSPRAI.Items[i].SubItems[6].Text;
                search.Ctax_debit = listViewSPRAI.Items[i].SubItems[7].Text;
                search.Account_credit = listViewSPRAI.Items[i].SubItems[8].Text;
                search.Subaccount_credit = listViewSPRAI.Items[i].SubItems[9].Text;
                search.Department_credit = listViewSPRAI.Items[i].SubItems[10].Text;
                search.Ctax_credit = listViewSPRAI.Items[i].SubItems[11].Text;



                if (!string.IsNullOrEmpty(text) && !filter.Match(search))
                {
                    reHiddenItems.Add(listViewSPRAI.Items[i]);
                    // Removing shifts later rows down, so i is stepped back so the next row is not
                    // skipped.
                    listViewSPRAI.Items.Remove(listViewSPRAI.Items[i]);
                    i--;
                }
            }

            // The i--, i++ update leaves i at 0, and the removal at the end of the body shrinks
            // the list. Each pass therefore handles the current first hidden row until hiddenItems
            // is empty. Example: with three hidden rows, the loop runs three times, always at
            // index 0.
            for (int i = 0; i < hiddenItems.Count; i--, i++)
            {
                var search = new ListViewSPRAIControl.SearchCheckData();
                search.Date = hiddenItems[i].SubItems[0].Text;
                search.Amount = hiddenItems[i].SubItems[1].Text;

                search.Company = hiddenItems[i].SubItems[2].Text;
                search.Suummary = hiddenItems[i].SubItems[3].Text;

                search.Account_debit = hiddenItems[i].SubItems[4].Text;
                search.Subaccount_debit = hiddenItems[i].SubItems[5].Text;
                search.Department_debit = hiddenItems[i].SubItems[6].Text;
                search.Ctax_debit = hiddenItems[i].SubItems[7].Text;
                search.Account_credit = hiddenItems[i].SubItems[8].Text;
                search.Subaccount_credit = hiddenItems[i].SubItems[9].Text;
                search.Department_credit = hiddenItems[i].SubItems[10].Text;
                search.Ctax_credit = hiddenItems[i].SubItems[11].Text;



                if (!string.IsNullOrEmpty(text) && !filter.Match(search))
                {
                    reHiddenItems.Add(hiddenItems[i]);
                }
                else
                {
                    // Rows that match again, or all rows when the text is empty, go back into
                    // Items.
                    listViewSPRAI.Items.Add(hiddenItems[i]);
                }

                hiddenItems.Remove(hiddenItems[i]);
            }
            // Rows hidden by this run, whether they were visible or still fail the filter, become
            // the new hidden set.
            hiddenItems = reHiddenItems;

            //表示終了処理
            listViewSPRAI.ItemAddEnd();
            // After filtering, the selection moves to the first cell so it never points at a row
            // that was removed.
            listViewSPRAI.SetCell(0, 0);
            listViewSPRAI.Refresh();
        }
        /// <summary>1行検索（テキストボックス）</summary>
        private void tssb_filtertext_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Pressing Enter in the search box runs the same filtering as the filter button:
            // non-matching visible rows move to hiddenItems and previously hidden rows are checked
            // again.
            if (e.KeyChar == '\r')
            {
                string text = MenuEx_Item_TextSearch.Text;

                var reHiddenItems = new List<ListViewSPRAIControl.LVSItems>();

                var filter = new ListViewSPRAIControl.Filter();
                filter.Analyzer(text);

                // Visible rows are tested first; removing a row shifts the rest, so i is stepped
                // back after each removal.
                for (int i = 0; i < listViewSPRAI.Items.Count; i++)
                {
                    var search = new ListViewSPRAIControl.SearchCheckData();
                    search.Date = listViewSPRAI.Items[i].SubItems[0].Text;
                    search.Amount = listViewSPRAI.Items[i].SubItems[1].Text;

                    search.Company = listViewSPRAI.Items[i].SubItems[2].Text;
                    search.Suummary = listViewSPRAI.Items[i].SubItems[3].Text;

                    search.Account_debit = listViewSPRAI.Items[i].SubItems[4].Text;
                    search.Subaccount_debit = listViewSPRAI.Items[i].SubItems[5].Text;
                    search.Department_debit = listViewSPRAI.Items[i].SubItems[6].Text;
                    search.Ctax_debit = listViewSPRAI.Items[i].SubItems[7].Text;
                    search.Account_credit = listViewSPRAI.Items[i].SubItems[8].Text;
                    search.Subaccount_credit = listViewSPRAI.Items[i].SubItems[9].Text;
                    search.Department_credit = listViewSPRAI.Items[i].SubItems[10].Text;
                    search.Ctax_credit = listViewSPRAI.Items[i].SubItems[11].Text;



                    if (!string.IsNullOrEmpty(text) && !filter.Match(search))
                    {
                        reHiddenItems.Add(listViewSPRAI.Items[i]);
                        listViewSPRAI.Items.Remove(listViewSPRAI.Items[i]);
                        i--;
                    }
                }

                // As in the button handler, i stays 0 and the first hidden row is removed on every
                // pass until none remain.
                for (int i = 0; i < hiddenItems.Count; i--, i++)
                {
                    var search = new ListViewSPRAIControl.SearchCheckData();
                    search.Date = hiddenItems[i].SubItems[0].Text;
                    search.Amount = hiddenItems[i].SubItems[1].Text;

                    search.Company = hiddenItems[i].SubItems[2].Text;
                    search.Suummary = hiddenItems[i].SubItems[3].Text;

                    search.Account_debit = hiddenItems[i].SubItems[4].Text;
                    search.Subaccount_debit = hiddenItems[i].SubItems[5].Text;
                    search.Department_debit = hiddenItems[i].SubItems[6].Text;
                    search.Ctax_debit = hiddenItems[i].SubItems[7].Text;
                    search.Account_credit = hiddenItems[i].SubItems[8].Text;
                    search.Subaccount_credit = hiddenItems[i].SubItems[9].Text;
                    search.Department_credit = hiddenItems[i].SubItems[10].Text;
                    search.Ctax_credit = hiddenItems[i].SubItems[11].Text;



                    if (!string.IsNullOrEmpty(text) && !filter.Match(search))
                    {
                        reHiddenItems.Add(hiddenItems[i]);
                    }
                    else
                    {
                        listViewSPRAI.Items.Add(hiddenItems[i]);
                    }

                    hiddenItems.Remove(hiddenItems[i]);
                }

                // The rows set aside in this pass replace the old hidden list.
                hiddenItems = reHiddenItems;

                //表示終了処理
                listViewSPRAI.ItemAddEnd();
                // Reset the current cell to the first row and column, since the row it pointed at
                // may now be hidden.
                listViewSPRAI.SetCell(0, 0);
                listViewSPRAI.Refresh();
            }
        }
        #endregion

    }
}
