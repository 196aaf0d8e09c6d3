/*
 * Saves the journal-entry grid to a data file, asks before unsaved edits are dropped, totals the
 * amounts in the selected cells, and handles startup checks for the licence and output templates.
 * Save walks the visible grid rows and then hiddenItems, and writes each row as key/value pairs.
 * Save, SaveAs and AutoSave share OpenFilePath, UpdateFlag and initialFolder, so a successful save
 * both names the file and clears the dirty state. ExecCheck decides IsTrial, which SetTitle then
 * shows in the window caption. TemplateInitialize downloads templates and then reloads
 * templateManager from both template folders.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;

using Microsoft.VisualBasic;

using ListViewSPRAIControl;
using DCControl;
using DCComm;
using ElveTec;

namespace DataConverter
{
    public partial class Main : Form
    {
        /// <summary>
        /// Writes every row, visible and hidden, to FilePath and returns true only when all steps
        /// finish; any exception is caught, a warning box is shown and false is returned. The body
        /// reads SubItems[0] to SubItems[11], so a row with fewer than twelve subitems throws and
        /// ends up in that same failure path.
        /// </summary>
        private bool Save(string FilePath)
        {
            try
            {
                SPRAIDataFilerWriter sdWriter = new SPRAIDataFilerWriter();

                // Each record holds the two flags, the twelve cell texts and the twelve cell
                // background colours, and then the org_ values where present; NewLine is called
                // once per row after its fields.
                foreach (LVSItems lvsItem in listViewSPRAI.Items)
                {
                    sdWriter.Write("csvoutput", (lvsItem.IsOutputCSV ? "1" : "0"));
                    sdWriter.Write("resistnum", (lvsItem.IsRegistrationNumber ? "1" : "0"));

                    sdWriter.Write("hiduke", lvsItem.SubItems[0].Text);
                    sdWriter.Write("kinngaku", lvsItem.SubItems[1].Text);
                    sdWriter.Write("kaisyamei", lvsItem.SubItems[2].Text);
                    sdWriter.Write("tekiyou", lvsItem.SubItems[3].Text);
                    sdWriter.Write("karikatakamoku", lvsItem.SubItems[4].Text);
                    sdWriter.Write("karikatahojo", lvsItem.SubItems[5].Text);
                    sdWriter.Write("karikatabumon", lvsItem.SubItems[6].Text);
                    sdWriter.Write("karikatazeikubun", lvsItem.SubItems[7].Text);
                    sdWriter.Write("kasikatakamoku", lvsItem.SubItems[8].Text);
                    sdWriter.Write("kasikatahojo", lvsItem.SubItems[9].Text);
                    sdWriter.Write("kasikatabumon", lvsItem.SubItems[10].Text);
                    sdWriter.Write("kasikatazeikubun", lvsItem.SubItems[11].Text);

                    // Background colours go through ColorValue, so a cell whose background is
                    // white is written as an empty string.
                    sdWriter.Write("bg_hiduke", ColorValue(lvsItem.SubItems[0].BackColor));
                    sdWriter.Write("bg_kinngaku", ColorValue(lvsItem.SubItems[1].BackColor));
                    sdWriter.Write("bg_kaisyamei", ColorValue(lvsItem.SubItems[2].BackColor));
                    sdWriter.Write("bg_tekiyou", ColorValue(lvsItem.SubItems[3].BackColor));
                    sdWriter.Write("bg_karikatakamoku", ColorValue(lvsItem.SubItems[4].BackColor));
                    sdWriter.Write("bg_karikatahojo", ColorValue(lvsItem.SubItems[5].BackColor));
                    sdWriter.Write("bg_karikatabumon", ColorValue(lvsItem.SubItems[6].BackColor));
                    sdWriter.Write("bg_karikatazeikubun", ColorValue(lvsItem.SubItems[7].BackColor));
                    sdWriter.Write("bg_kasikatakamoku", ColorValue(lvsItem.SubItems[8].BackColor));
                    sdWriter.Write("bg_kasikatahojo", ColorValue(lvsItem.SubItems[9].BackColor));
                    sdWriter.Write("bg_kasikatabumon", ColorValue(lvsItem.SubItems[10].BackColor));
                    sdWriter.Write("bg_kasikatazeikubun", ColorValue(lvsItem.SubItems[11].BackColor));

                    // The org_ fields are written only when the tag is an SPRAIData, so records
                    // can differ in length, and a reader must not expect every key.
                    if (lvsItem.tag != null)
                    {
                        if (lvsItem.tag is SPRAIData)
                        {
                            SPRAIData sd = (SPRAIData)(lvsItem.tag);
                            sdWriter.Write("org_hiduke", sd.hiduke);
                            sdWriter.Write("org_kinngaku", sd.kinngaku);
                            sdWriter.Write("org_kaisyamei", sd.kaisyamei);
                            sdWriter.Write("org_tekiyou", sd.tekiyou);
                            sdWriter.Write("org_karikatakamoku", sd.karikatakamoku);
                            sdWriter.Write("org_karikatahojo", sd.karikatahojo);
                            sdWriter.Write("org_karikatabumon", sd.karikatabumon);
                            sdWriter.Write("org_karikatazeikubun", sd.karikatazeikubun);
                            sdWriter.Write("org_kasikatakamoku", sd.kasikatakamoku);
                            sdWriter.Write("org_kasikatahojo", sd.kasikatahojo);
                            sdWriter.Write("org_kasikatabumon", sd.kasikatabumon);
                            sdWriter.Write("org_kasikatazeikubun", sd.kasikatazeikubun);
                        }
                    }

                    sdWriter.NewLine();
                }


                // Hidden rows are written after the visible ones with exactly the same keys, so a
                // save also keeps rows the grid is not showing.
                foreach (LVSItems lvsItem in hiddenItems)
                {
                    sdWriter.Write("csvoutput", (lvsItem.IsOutputCSV ? "1" : "0"));
                    sdWriter.Write("resistnum", (lvsItem.IsRegistrationNumber ? "1" : "0"));

                    sdWriter.Write("hiduke", lvsItem.SubItems[0].Text);
                    sdWriter.Write("kinngaku", lvsItem.SubItems[1].Text);
                    sdWriter.Write("kaisyamei", lvsItem.SubItems[2].Text);
                    sdWriter.Write("tekiyou", lvsItem.SubItems[3].Text);
                    sdWriter.Write("karikatakamoku", lvsItem.SubItems[4].Text);
                    sdWriter.Write("karikatahojo", lvsItem.SubItems[5].Text);
                    sdWriter.Write("karikatabumon", lvsItem.SubItems[6].Text);
                    sdWriter.Write("karikatazeikubun", lvsItem.SubItems[7].Text);
                    sdWriter.Write("kasikatakamoku", lvsItem.SubItems[8].Text);
                    sdWriter.Write("kasikatahojo", lvsItem.SubItems[9].Text);
                    sdWriter.Write("kasikatabumon", lvsItem.SubItems[10].Text);
                    sdWriter.Write("kasikatazeikubun", lvsItem.SubItems[11].Text);

                    sdWriter.Write("bg_hiduke", ColorValue(lvsItem.SubItems[0].BackColor));
                    sdWriter.Write("bg_kinngaku", ColorValue(lvsItem.SubItems[1].BackColor));
                    sdWriter.Write("bg_kaisyamei", ColorValue(lvsItem.SubItems[2].BackColor));
                    sdWriter.Write("bg_tekiyou", ColorValue(lvsItem.SubItems[3].BackColor));
                    sdWriter.Write("bg_karikatakamoku", ColorValue(lvsItem.SubItems[4].BackColor));
                    sdWriter.Write("bg_karikatahojo", ColorValue(lvsItem.SubItems[5].BackColor));
                    sdWriter.Write("bg_karikatabumon", ColorValue(lvsItem.SubItems[6].BackColor));
                    sdWriter.Write("bg_karikatazeikubun", ColorValue(lvsItem.SubItems[7].BackColor));
                    sdWriter.Write("bg_kasikatakamoku", ColorValue(lvsItem.SubItems[8].BackColor));
                    sdWriter.Write("bg_kasikatahojo", ColorValue(lvsItem.SubItems[9].BackColor));
                    sdWriter.Write("bg_kasikatabumon", ColorValue(lvsItem.SubItems[10].BackColor));
                    sdWriter.Write("bg_kasikatazeikubun", ColorValue(lvsItem.SubItems[11].BackColor));

                    if (lvsItem.tag != null)
                    {
                        if (lvsItem.tag is SPRAIData)
                        {
                            SPRAIData sd = (SPRAIData)(lvsItem.tag);
                            sdWriter.Write("org_hiduke", sd.hiduke);
                            sdWriter.Write("org_kinngaku", sd.kinngaku);
                            sdWriter.Write("org_kaisyamei", sd.kaisyamei);
                            sdWriter.Write("org_tekiyou", sd.tekiyou);
                            sdWriter.Write("org_karikatakamoku", sd.karikatakamoku);
                            sdWriter.Write("org_karikatahojo", sd.karikatahojo);
                            sdWriter.Write("org_karikatabumon", sd.karikatabumon);
                            sdWriter.Write("org_karikatazeikubun", sd.karikatazeikubun);
                            sdWriter.Write("org_kasikatakamoku", sd.kasikatakamoku);
                            sdWriter.Write("org_kasikatahojo", sd.kasikatahojo);
                            sdWriter.Write("org_kasikatabumon", sd.kasikatabumon);
                            sdWriter.Write("org_kasikatazeikubun", sd.kasikatazeikubun);
                        }
                    }

                    sdWriter.NewLine();
                }

                sdWriter.Save(FilePath);
                // OpenFilePath and UpdateFlag change only after sdWriter.Save returns; if it
                // throws, the old path and the dirty state both stay as they were.
                OpenFilePath = FilePath;

                UpdateFlag = false;

                listViewSPRAI.AlertMessage("保存しました。");
                return true;
            }
            catch
            {
                MessageBox.Show("ファイルの保存に失敗しました。\r\n保存場所等を確認してください。", "アタック", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        /// <summary>
        /// Returns false when the dialog is cancelled; otherwise it returns Save's result.
        /// </summary>
        private bool SaveAs()
        {
            SaveFileDialog svfDialog = new SaveFileDialog();
            svfDialog.InitialDirectory = initialFolder;
            svfDialog.Filter = "アタックデータファイル|*.atac";
            svfDialog.RestoreDirectory = true;

            if (svfDialog.ShowDialog() != DialogResult.OK)
            {
                return false;
            }
            else
            {
                // The chosen folder is remembered before Save runs, so the next dialog opens there
                // even if this save fails.
                initialFolder = Path.GetDirectoryName(svfDialog.FileName);
                return Save(svfDialog.FileName);
            }
        }

        /// <summary>
        /// Returns true when the caller may go on and discard the current data, and false when it
        /// must stop. With nothing changed, or when the user picks No, it returns true. When the
        /// user picks Yes, it returns the save result. Cancel returns false.
        /// </summary>
        private bool AutoSave()
        {
            if (!UpdateFlag)
            {
                return true;
            }

            DialogResult result = MessageBox.Show("変更内容が保存されていません。保存しますか？", "アタック", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information);

            if (result == DialogResult.Yes)
            {
                // A document that was never saved has no OpenFilePath, so Yes goes through SaveAs;
                // if that dialog is cancelled, false comes back and the caller stops.
                if (string.IsNullOrEmpty(OpenFilePath))
                {
                    return SaveAs();
                }
                else 
                {
                    return Save(OpenFilePath); 
                }
            }
            else if (result == DialogResult.No)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Gives the colour as its signed ARGB integer in text, with white as the empty string.
        /// Color.White is 0xFFFFFFFF, which ToArgb returns as -1, so it maps to "". Red,
        /// 0xFFFF0000, gives "-65536".
        /// </summary>
        public string ColorValue(Color ColorCode)
        {
            string argbText = ColorCode.ToArgb().ToString();

            return argbText == "-1" ? "" : argbText;
        }

        /// <summary>
        /// Sums the amount column over every row touched by the current selection and shows the
        /// total in the status label. calclist records the rows already counted, so a row met by a
        /// single cell, by the main range and by an extra range adds to the total only once.
        /// </summary>
        public void MoneyCalc()
        {
            List<int> calclist = new List<int>();
            double sumvalue = 0;

            foreach (LVSSelectedItem tmpLVSSelectedItem in listViewSPRAI.SelectedItems)
            {
                if (tmpLVSSelectedItem.X == (int)LVSItem.KinngakuItem && !calclist.Contains(tmpLVSSelectedItem.Y))
                {
                    // A null Num, for example from a cell with no numeric value, adds 0; the row
                    // is still recorded in calclist, so a total of 0 is shown instead of an empty
                    // label.
                    sumvalue += listViewSPRAI.Items[tmpLVSSelectedItem.Y].SubItems[(int)LVSItem.KinngakuItem].Num ?? 0;
                    calclist.Add(tmpLVSSelectedItem.Y);
                }
            }

            if (!listViewSPRAI.IsSingleSelect())
            {
                // The main range counts only when its columns span the amount column. A range over
                // columns 0 to 3 and rows 2 to 4, for example, adds rows 2, 3 and 4 when the
                // amount column falls inside 0 to 3.
                for (int i = listViewSPRAI.SelectedItemsRange.From.Y; i <= listViewSPRAI.SelectedItemsRange.To.Y; i++)
                {
                    if (listViewSPRAI.SelectedItemsRange.From.X <= (int)LVSItem.KinngakuItem && (int)LVSItem.KinngakuItem <= listViewSPRAI.SelectedItemsRange.To.X && !calclist.Contains(i))
                    {
                        sumvalue += listViewSPRAI.Items[i].SubItems[(int)LVSItem.KinngakuItem].Num ?? 0;
                        calclist.Add(i);
                    }
                }
            }

            foreach (LVSSelectedItemRange tmpLVSSelectedItemRange in listViewSPRAI.SelectedItemsRangeList)
            {
                for (int i = tmpLVSSelectedItemRange.From.Y; i <= tmpLVSSelectedItemRange.To.Y; i++)
                {
                    if (tmpLVSSelectedItemRange.From.X <= (int)LVSItem.KinngakuItem && (int)LVSItem.KinngakuItem <= tmpLVSSelectedItemRange.To.X && !calclist.Contains(i))
                    {
                        sumvalue += listViewSPRAI.Items[i].SubItems[(int)LVSItem.KinngakuItem].Num ?? 0;
                        calclist.Add(i);
                    }
                }
            }

            // With no amount cell selected, the label is cleared rather than showing 0.
            if (calclist.Count == 0)
            {
                tssl_info.Text = "";
            }
            else
            {
                // The format adds thousands separators and at most four decimals without trailing
                // zeros: 1234.5 shows as 1,234.5 and 1000 as 1,000.
                tssl_info.Text = string.Format("合計金額：{0:#,0.####}", sumvalue);
            }

        }


        /// <summary>
        /// Shows the file name, or just the application name when no file is open. The trial suffix
        /// is added after either form.
        /// </summary>
        private void SetTitle()
        {
            if (string.IsNullOrEmpty(_OpenFilePath))
            {
                Text = "アタック";
            }
            else
            {
                this.Text = string.Format("{0} - {1}", Path.GetFileName(_OpenFilePath), "アタック");
            }

            if (IsTrial)
            {
                this.Text += "(体験版)";
            }
        }

        /// <summary>
        /// Sends one tab-separated line made of the licence key, or a fixed label when there is
        /// none, the operation and the contents. Every exception is swallowed, so a failed log call
        /// never interrupts the action that made it.
        /// </summary>
        private void CenterLog(string Operation,string Contents)
        {
            try 
            {
                string tmpLicensekey = string.IsNullOrEmpty(licensekey) ? "体験版" : licensekey;
                comm.WriteLog(string.Format("{0}\t{1}\t{2}", tmpLicensekey, Operation, Contents));
            }
            catch { }

        }

        /// <summary>
        /// Returns false after showing a warning when creating a folder, downloading or loading
        /// throws.
        /// </summary>
        private bool TemplateInitialize()
        {
            try
            {
                //テンプレートのダウンロード処理----------------------------------------
                string tmpdir_user = Path.Combine(Config.EnvPath, "Template", "user");
                string tmpdir_system = Path.Combine(Config.EnvPath, "Template", "system");

                if (!Directory.Exists(tmpdir_user))
                {
                    Directory.CreateDirectory(tmpdir_user);
                }

                if (!Directory.Exists(tmpdir_system))
                {
                    Directory.CreateDirectory(tmpdir_system);
                }

                // The download runs before templateManager is cleared, so when the download
                // throws, the templates already loaded stay in place.
                comm.TemplateDownload(tmpdir_system, (int)ListViewSPRAI.OutputFormats.ATAC);
                templateManager.Clear();
                // The user folder is loaded before the system folder, so templateManager sees user
                // templates first.
                templateManager.LoadFolder(tmpdir_user);
                templateManager.LoadFolder(tmpdir_system);


                return true;
            }
            catch 
            {
                MessageBox.Show("環境更新に失敗しました。インターネット接続を確認してください。", "アタック", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        /// <summary>
        /// Returns true when the application may run and false when it should not. A non-empty key
        /// that passes LicenseCheck clears IsTrial right away. Otherwise the wizard runs, and its
        /// RetCode picks the outcome.
        /// </summary>
        private bool ExecCheck()
        {
            try
            {
                bool isnullkey = false;

                // isnullkey is assigned inside the condition, and || short-circuits: for an empty
                // key LicenseCheck is never called, and the wizard learns that no key exists.
                if ((isnullkey = string.IsNullOrEmpty(licensekey)) || !comm.LicenseCheck(licensekey))
                {
                    InitWiz frm = new InitWiz(isnullkey);
                    frm.ShowDialog(this);

                    switch (frm.RetCode)
                    {
                        // Code 9 leaves IsTrial and licensekey as they are and goes on to return
                        // true.
                        case 9: 
                            break;
                        case (int)InitWiz.RetCodes.SubmitKey: 
                            {
                                license frm2 = new license();
                                frm2.ShowInTaskbar = true;
                                frm2.ShowIcon = true;
                                frm2.FormBorderStyle = FormBorderStyle.FixedSingle;
                                frm2.CloseText("閉じる");

                                // Only an OK result stores the entered key and clears IsTrial;
                                // closing the licence form in any other way makes ExecCheck return
                                // false.
                                if (frm2.ShowDialog(this) == DialogResult.OK)
                                {
                                    licensekey = frm2.LicenseKey;
                                    IsTrial = false;
                                }
                                else 
                                {
                                    return false;
                                }
                            }
                            break;
                        // Any other wizard result stops startup.
                        default: 
                            return false;
                    }
                }
                else
                {
                    IsTrial = false;
                }
            }
            catch 
            {
                MessageBox.Show("ライセンスの確認ができません。インターネット接続を確認してください。", "アタック", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false; 
            }

            // SetTitle is reached only on the paths that return true, so the caption reflects the
            // final IsTrial value.
            SetTitle();

            return true;
        }

        /// <summary>
        /// Disposes the designer-created components only on an explicit Dispose, not during
        /// finalization, and then lets the base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
