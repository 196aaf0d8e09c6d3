/*
 * Lets the user pick a rule CSV, loads it into a ConverterEx and previews every loaded rule before
 * confirming. Browse parses the file through ConvData.LoadConvertCSV and fills the list from
 * ConvData.convertTable. OK only closes the dialog with DialogResult.OK, so the caller reads the
 * loaded rules from ConvData after ShowDialog returns.
 */
using System;
using System.Windows.Forms;

namespace DataConverter
{
    public partial class convert : Form
    {
        public convert()
        {
            InitializeComponent();
        }

        /// <summary>
        /// LoadConvertCSV fills this on each browse, and the caller reads convertTable from here
        /// once the dialog returns OK.
        /// </summary>
        public ConverterEx ConvData = new ConverterEx();

        private void convert_Load(object sender, EventArgs e)
        {
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog FileDlg = new OpenFileDialog();

            FileDlg.Title = "一括設定用CSVファイルを選択してください。";
            FileDlg.Filter = "一括設定用CSVファイル|*.csv";
            if (FileDlg.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            //一括変換構成構造のValueを更新
            if (!ConvData.LoadConvertCSV(FileDlg.FileName))
            {
                MessageBox.Show(
                    "一括設定用CSVファイルの構造が正しくありません。\r\n処理を中止します。"
                    , Const.APP_TITLE
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Exclamation
                    );
                return;
            }

            // The path is shown only after a successful load, so a non-empty box means ConvData
            // holds a parsed file.
            this.textCSVFile.Text = FileDlg.FileName;

            #region 参照ボタンクリック時に変更後設定リスト更新

            this.listConvertSettings.Items.Clear();

            // Subitems follow the designer's column order: new company, then summary, then
            // account, sub-account, department and tax for the debit side, then the same four for
            // the credit side.
            foreach (var pattern in ConvData.convertTable)
            {
                ListViewItem Item = new ListViewItem();
                Item.Text = pattern.KeyCompanyViewValue;
                Item.SubItems.Add(pattern.NewCompany);
                Item.SubItems.Add(pattern.ViewValueNewSummaryView);
                Item.SubItems.Add(pattern.ViewValueNewAccount_Debit);
                Item.SubItems.Add(pattern.ViewValueNewSubAccountDebit);
                Item.SubItems.Add(pattern.ViewValueNewDepartmentDebit);
                Item.SubItems.Add(pattern.ViewValueNewCTaxDebit);
                Item.SubItems.Add(pattern.ViewValueNewAccount_Credit);
                Item.SubItems.Add(pattern.ViewValueNewSubAccountCredit);
                Item.SubItems.Add(pattern.ViewValueNewDepartmentCredit);
                Item.SubItems.Add(pattern.ViewValueNewCTaxCredit);

                this.listConvertSettings.Items.Add(Item);
            }

            #endregion
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.textCSVFile.Text))
            {
                MessageBox.Show("一括設定用CSVファイルが選択されていません。", Const.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Button2 makes Cancel the default, so pressing Enter at this prompt does not start
            // processing.
            if (MessageBox.Show("処理を開始します。よろしいですか？", Const.APP_TITLE, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) != DialogResult.OK)
            {
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

    }
}
