/*
 * Asks for a licence key and has it checked by the licence server through
 * DCComm.DataConverterComm.LicenseCheck. A refused key, or a check that cannot be made, is
 * reported and the dialog stays open; only an accepted key closes it with DialogResult.OK, and the
 * caller then reads LicenseKey. CloseText lets the caller rename the closing button.
 */
using System;
using System.Windows.Forms;

namespace DataConverter
{
    public partial class license : Form
    {
        public license()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 入力されたライセンスキー
        /// </summary>
        public string LicenseKey
        {
            get { return this.textLicenseKey.Text.Trim(); }
        }

        /// <summary>
        /// 閉じるボタンの表示を変更します。
        /// </summary>
        public void CloseText(string text)
        {
            this.buttonClose.Text = text;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.LicenseKey))
            {
                MessageBox.Show("ライセンスキーを入力してください。", Const.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.textLicenseKey.Focus();
                return;
            }

            bool isOK;
            try
            {
                isOK = new DCComm.DataConverterComm().LicenseCheck(this.LicenseKey);
            }
            catch
            {
                MessageBox.Show("ライセンスの確認ができません。インターネット接続を確認してください。", Const.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!isOK)
            {
                MessageBox.Show("ライセンスキーが認証できませんでした。\r\n入力したライセンスキーを確認してください。", Const.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.textLicenseKey.Focus();
                return;
            }

            MessageBox.Show("ライセンスを登録しました。", Const.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            this.DialogResult = DialogResult.OK;
        }

        private void buttonClose_Click(object sender, EventArgs e)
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
