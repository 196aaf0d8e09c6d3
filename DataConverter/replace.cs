/*
 * Asks for the text to find, the text to put in its place and the scope of the replacement. The
 * caller sets IsAll before showing the dialog, and the user can still switch between every cell
 * and the selected cells. OK closes the dialog only when a search text was entered, and the caller
 * then reads FindString, ReplaceString and IsAll.
 */
using System;
using System.Windows.Forms;

namespace DataConverter
{
    public partial class replace : Form
    {
        public replace()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 検索する文字列
        /// </summary>
        public string FindString
        {
            get { return this.textFindString.Text; }
        }

        /// <summary>
        /// 置換後の文字列
        /// </summary>
        public string ReplaceString
        {
            get { return this.textReplaceString.Text; }
        }

        /// <summary>
        /// true ですべてのセル、false で選択しているセルを置換します。
        /// </summary>
        public bool IsAll
        {
            get { return this.radioAll.Checked; }
            set
            {
                this.radioAll.Checked = value;
                this.radioSelection.Checked = !value;
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.textFindString.Text))
            {
                MessageBox.Show("検索する文字列を入力してください。", Const.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.textFindString.Focus();
                return;
            }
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
