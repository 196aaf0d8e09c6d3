/*
 * Asks for the folder of scanned receipt images and how the reconciliation marks the rows it
 * matches. The folder is picked with a folder dialog, starts from the one kept in the settings
 * store under "spaicImagePath" and is written back there when OK is pressed. OK closes the dialog
 * only when the folder exists. The caller sets BackGroundColor before showing the dialog and reads
 * every property once it returns OK.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using ElveTec;

namespace DataConverter
{
    public partial class reconciliation : Form
    {
        /// <summary>
        /// 設定の保存先
        /// </summary>
        private ConfigData Config;

        public reconciliation(ConfigData config)
        {
            InitializeComponent();

            Config = config;
            this.textSpaicImagePath.Text = Config.getValue("spaicImagePath", string.Empty);
        }

        /// <summary>
        /// スキャン画像(.jpg)のフォルダ
        /// </summary>
        public string SpaicImagePath
        {
            get { return this.textSpaicImagePath.Text; }
        }

        /// <summary>
        /// true で日付と金額、false で金額のみを照合します。
        /// </summary>
        public bool IsDateAndAmount
        {
            get { return this.radioDateAndAmount.Checked; }
        }

        /// <summary>
        /// 消込した行をCSV出力の対象外にします。
        /// </summary>
        public bool IsCSVOutputOff
        {
            get { return this.checkCSVOutputOff.Checked; }
        }

        /// <summary>
        /// 消込した行の背景色を BackGroundColor にします。
        /// </summary>
        public bool IsBackGroundColor
        {
            get { return this.checkBackGroundColor.Checked; }
        }

        /// <summary>
        /// 消込した行の背景色
        /// </summary>
        public Color BackGroundColor
        {
            get { return this.colorBackGround.SelectedColor; }
            set { this.colorBackGround.SelectedColor = value; }
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog FolderDlg = new FolderBrowserDialog();

            FolderDlg.Description = "スキャン画像のフォルダを選択してください。";
            if (Directory.Exists(this.textSpaicImagePath.Text))
            {
                FolderDlg.SelectedPath = this.textSpaicImagePath.Text;
            }
            if (FolderDlg.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            this.textSpaicImagePath.Text = FolderDlg.SelectedPath;
        }

        private void checkBackGroundColor_CheckedChanged(object sender, EventArgs e)
        {
            this.colorBackGround.Enabled = this.checkBackGroundColor.Checked;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (!Directory.Exists(this.textSpaicImagePath.Text))
            {
                MessageBox.Show("スキャン画像のフォルダが見つかりません。\r\nフォルダを選択してください。", Const.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            Config.SetValue("spaicImagePath", this.textSpaicImagePath.Text);
            this.DialogResult = DialogResult.OK;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Under Mono a message box shown from this dialog stays one of its owned forms. The
        /// caller keeps no hold of the dialog, so both are finalized later in any order, and a
        /// message box finalized after this dialog's fonts lays the dialog out again and throws.
        /// The owned forms are let go when the dialog closes.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            foreach (Form owned in this.OwnedForms)
            {
                owned.Owner = null;
            }
            base.OnFormClosed(e);
        }
    }
}
