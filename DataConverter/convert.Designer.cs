namespace DataConverter
{
    partial class convert
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用されているリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.columnNewCTaxCredit = new System.Windows.Forms.ColumnHeader();
            this.columnNewSubAccountCredit = new System.Windows.Forms.ColumnHeader();
            this.columnNewAccount_Credit = new System.Windows.Forms.ColumnHeader();
            this.columnNewCTaxDebit = new System.Windows.Forms.ColumnHeader();
            this.columnNewDepartmentDebit = new System.Windows.Forms.ColumnHeader();
            this.columnNewSubAccountDebit = new System.Windows.Forms.ColumnHeader();
            this.columnNewAccount_Debit = new System.Windows.Forms.ColumnHeader();
            this.columnNewDepartmentCredit = new System.Windows.Forms.ColumnHeader();
            this.columnNewSummary = new System.Windows.Forms.ColumnHeader();
            this.columnKeyCompany = new System.Windows.Forms.ColumnHeader();
            this.listConvertSettings = new System.Windows.Forms.ListView();
            this.columnNewCompany = new System.Windows.Forms.ColumnHeader();
            this.textCSVFile = new System.Windows.Forms.TextBox();
            this.buttonBrowse = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // columnNewCTaxCredit
            // 
            this.columnNewCTaxCredit.Text = "設定する税区分";
            this.columnNewCTaxCredit.Width = 105;
            // 
            // columnNewSubAccountCredit
            // 
            this.columnNewSubAccountCredit.Text = "設定する補助";
            this.columnNewSubAccountCredit.Width = 105;
            // 
            // columnNewAccount_Credit
            // 
            this.columnNewAccount_Credit.Text = "設定する科目名(貸方)";
            this.columnNewAccount_Credit.Width = 150;
            // 
            // columnNewCTaxDebit
            // 
            this.columnNewCTaxDebit.Text = "設定する税区分";
            this.columnNewCTaxDebit.Width = 105;
            // 
            // columnNewDepartmentDebit
            // 
            this.columnNewDepartmentDebit.Text = "設定する部門";
            // 
            // columnNewSubAccountDebit
            // 
            this.columnNewSubAccountDebit.Text = "設定する補助";
            this.columnNewSubAccountDebit.Width = 105;
            // 
            // columnNewAccount_Debit
            // 
            this.columnNewAccount_Debit.Text = "設定する科目名(借方)";
            this.columnNewAccount_Debit.Width = 150;
            // 
            // columnNewDepartmentCredit
            // 
            this.columnNewDepartmentCredit.Text = "設定する部門";
            this.columnNewDepartmentCredit.Width = 105;
            // 
            // columnNewSummary
            // 
            this.columnNewSummary.Text = "設定する摘要";
            this.columnNewSummary.Width = 160;
            // 
            // columnKeyCompany
            // 
            this.columnKeyCompany.Text = "会社名";
            this.columnKeyCompany.Width = 160;
            // 
            // listConvertSettings
            // 
            this.listConvertSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listConvertSettings.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnKeyCompany,
            this.columnNewCompany,
            this.columnNewSummary,
            this.columnNewAccount_Debit,
            this.columnNewSubAccountDebit,
            this.columnNewDepartmentDebit,
            this.columnNewCTaxDebit,
            this.columnNewAccount_Credit,
            this.columnNewSubAccountCredit,
            this.columnNewDepartmentCredit,
            this.columnNewCTaxCredit});
            this.listConvertSettings.Font = new System.Drawing.Font("Yu Gothic UI", 9.75F);
            this.listConvertSettings.FullRowSelect = true;
            this.listConvertSettings.GridLines = true;
            this.listConvertSettings.HideSelection = false;
            this.listConvertSettings.Location = new System.Drawing.Point(12, 69);
            this.listConvertSettings.Name = "listConvertSettings";
            this.listConvertSettings.Size = new System.Drawing.Size(760, 441);
            this.listConvertSettings.TabIndex = 9;
            this.listConvertSettings.UseCompatibleStateImageBehavior = false;
            this.listConvertSettings.View = System.Windows.Forms.View.Details;
            // 
            // columnNewCompany
            // 
            this.columnNewCompany.Text = "変更後の会社名";
            this.columnNewCompany.Width = 160;
            // 
            // textCSVFile
            // 
            this.textCSVFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textCSVFile.Font = new System.Drawing.Font("Yu Gothic UI", 9.75F);
            this.textCSVFile.Location = new System.Drawing.Point(12, 33);
            this.textCSVFile.Name = "textCSVFile";
            this.textCSVFile.ReadOnly = true;
            this.textCSVFile.Size = new System.Drawing.Size(679, 25);
            this.textCSVFile.TabIndex = 7;
            // 
            // buttonBrowse
            // 
            this.buttonBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBrowse.Font = new System.Drawing.Font("Yu Gothic UI", 9.75F);
            this.buttonBrowse.Location = new System.Drawing.Point(697, 33);
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Size = new System.Drawing.Size(75, 26);
            this.buttonBrowse.TabIndex = 8;
            this.buttonBrowse.Text = "参照";
            this.buttonBrowse.UseVisualStyleBackColor = true;
            this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Yu Gothic UI", 9.75F);
            this.label1.Location = new System.Drawing.Point(12, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 17);
            this.label1.TabIndex = 6;
            this.label1.Text = "一括設定ファイル";
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.Font = new System.Drawing.Font("Yu Gothic UI", 9.75F);
            this.buttonOK.Location = new System.Drawing.Point(566, 524);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(100, 26);
            this.buttonOK.TabIndex = 10;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Font = new System.Drawing.Font("Yu Gothic UI", 9.75F);
            this.buttonCancel.Location = new System.Drawing.Point(672, 524);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(100, 26);
            this.buttonCancel.TabIndex = 11;
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // convert
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.listConvertSettings);
            this.Controls.Add(this.textCSVFile);
            this.Controls.Add(this.buttonBrowse);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(600, 480);
            this.Name = "convert";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "一括設定";
            this.Load += new System.EventHandler(this.convert_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.ColumnHeader columnNewCTaxCredit;
        private System.Windows.Forms.ColumnHeader columnNewSubAccountCredit;
        private System.Windows.Forms.ColumnHeader columnNewAccount_Credit;
        private System.Windows.Forms.ColumnHeader columnNewCTaxDebit;
        private System.Windows.Forms.ColumnHeader columnNewDepartmentDebit;
        private System.Windows.Forms.ColumnHeader columnNewSubAccountDebit;
        private System.Windows.Forms.ColumnHeader columnNewAccount_Debit;
        private System.Windows.Forms.ColumnHeader columnNewDepartmentCredit;
        private System.Windows.Forms.ColumnHeader columnNewSummary;
        private System.Windows.Forms.ColumnHeader columnKeyCompany;
        private System.Windows.Forms.ListView listConvertSettings;
        private System.Windows.Forms.ColumnHeader columnNewCompany;
        private System.Windows.Forms.TextBox textCSVFile;
        private System.Windows.Forms.Button buttonBrowse;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
