/*
 * Shown at start when there is no licence key or the registered one was refused. It says which of
 * the two it is and offers three ways on: use the trial, enter a licence key, or quit. The choice
 * is left in RetCode; closing the window without a choice leaves RetCodes.Exit.
 */
using System;
using System.Windows.Forms;

namespace DataConverter
{
    public partial class InitWiz : Form
    {
        /// <summary>
        /// RetCode の値
        /// </summary>
        public enum RetCodes
        {
            /// <summary>終了する</summary>
            Exit = 0,
            /// <summary>ライセンスキーを入力する</summary>
            SubmitKey = 1,
            /// <summary>体験版として使用する</summary>
            Trial = 9,
        }

        /// <summary>
        /// 選ばれた操作(RetCodes)
        /// </summary>
        public int RetCode = (int)RetCodes.Exit;

        /// <param name="isNullKey">true でライセンスキーが未登録、false で登録済みのキーが認証できなかったことを表示します。</param>
        public InitWiz(bool isNullKey)
        {
            InitializeComponent();

            if (isNullKey)
            {
                this.labelMessage.Text = "ライセンスキーが登録されていません。";
            }
            else
            {
                this.labelMessage.Text = "登録されているライセンスキーが認証できませんでした。";
            }
            this.labelMessage.Text += "\r\n体験版として使用するか、ライセンスキーを入力してください。";
        }

        private void buttonTrial_Click(object sender, EventArgs e)
        {
            RetCode = (int)RetCodes.Trial;
            this.DialogResult = DialogResult.OK;
        }

        private void buttonSubmitKey_Click(object sender, EventArgs e)
        {
            RetCode = (int)RetCodes.SubmitKey;
            this.DialogResult = DialogResult.OK;
        }

        private void buttonExit_Click(object sender, EventArgs e)
        {
            RetCode = (int)RetCodes.Exit;
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
