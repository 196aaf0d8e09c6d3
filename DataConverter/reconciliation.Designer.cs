namespace DataConverter
{
    partial class reconciliation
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
            this.label1 = new System.Windows.Forms.Label();
            this.textSpaicImagePath = new System.Windows.Forms.TextBox();
            this.buttonBrowse = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioDateAndAmount = new System.Windows.Forms.RadioButton();
            this.radioAmount = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkCSVOutputOff = new System.Windows.Forms.CheckBox();
            this.checkBackGroundColor = new System.Windows.Forms.CheckBox();
            this.colorBackGround = new ListViewSPRAIControl.CoolColorComboBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Yu Gothic UI", 9.75F);
            this.label1.Location = new System.Drawing.Point(12, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(125, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "スキャン画像のフォルダ";
            // 
            // textSpaicImagePath
            // 
            this.textSpaicImagePath.Font = new System.Drawing.Font("Yu Gothic UI", 9.75F);
            this.textSpaicImagePath.Location = new System.Drawing.Point(12, 33);
            this.textSpaicImagePath.Name = "textSpaicImagePath";
            this.textSpaicImagePath.Size = new System.Drawing.Size(359, 25);
            this.textSpaicImagePath.TabIndex = 1;
            // 
            // buttonBrowse
            // 
            this.buttonBrowse.Font = new System.Drawing.Font("Yu Gothic UI", 9.75F);
            this.buttonBrowse.Location = new System.Drawing.Point(377, 33);
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Size = new System.Drawing.Size(75, 26);
            this.buttonBrowse.TabIndex = 2;
            this.buttonBrowse.Text = "参照";
            this.buttonBrowse.UseVisualStyleBackColor = true;
            this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioDateAndAmount);
            this.groupBox1.Controls.Add(this.radioAmount);
            this.groupBox1.Font = new System.Drawing.Font("Yu Gothic UI", 9.75F);
            this.groupBox1.Location = new System.Drawing.Point(12, 70);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(440, 56);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "照合する項目";
            // 
            // radioDateAndAmount
            // 
            this.radioDateAndAmount.AutoSize = true;
            this.radioDateAndAmount.Checked = true;
            this.radioDateAndAmount.Location = new System.Drawing.Point(16, 24);
            this.radioDateAndAmount.Name = "radioDateAndAmount";
            this.radioDateAndAmount.Size = new System.Drawing.Size(87, 21);
            this.radioDateAndAmount.TabIndex = 0;
            this.radioDateAndAmount.TabStop = true;
            this.radioDateAndAmount.Text = "日付と金額";
            this.radioDateAndAmount.UseVisualStyleBackColor = true;
            // 
            // radioAmount
            // 
            this.radioAmount.AutoSize = true;
            this.radioAmount.Location = new System.Drawing.Point(160, 24);
            this.radioAmount.Name = "radioAmount";
            this.radioAmount.Size = new System.Drawing.Size(74, 21);
            this.radioAmount.TabIndex = 1;
            this.radioAmount.Text = "金額のみ";
            this.radioAmount.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkCSVOutputOff);
            this.groupBox2.Controls.Add(this.checkBackGroundColor);
            this.groupBox2.Controls.Add(this.colorBackGround);
            this.groupBox2.Font = new System.Drawing.Font("Yu Gothic UI", 9.75F);
            this.groupBox2.Location = new System.Drawing.Point(12, 136);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(440, 88);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "消込した仕訳";
            // 
            // checkCSVOutputOff
            // 
            this.checkCSVOutputOff.AutoSize = true;
            this.checkCSVOutputOff.Checked = true;
            this.checkCSVOutputOff.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkCSVOutputOff.Location = new System.Drawing.Point(16, 24);
            this.checkCSVOutputOff.Name = "checkCSVOutputOff";
            this.checkCSVOutputOff.Size = new System.Drawing.Size(150, 21);
            this.checkCSVOutputOff.TabIndex = 0;
            this.checkCSVOutputOff.Text = "CSV出力の対象外にする";
            this.checkCSVOutputOff.UseVisualStyleBackColor = true;
            // 
            // checkBackGroundColor
            // 
            this.checkBackGroundColor.AutoSize = true;
            this.checkBackGroundColor.Location = new System.Drawing.Point(16, 55);
            this.checkBackGroundColor.Name = "checkBackGroundColor";
            this.checkBackGroundColor.Size = new System.Drawing.Size(105, 21);
            this.checkBackGroundColor.TabIndex = 1;
            this.checkBackGroundColor.Text = "背景色を変える";
            this.checkBackGroundColor.UseVisualStyleBackColor = true;
            this.checkBackGroundColor.CheckedChanged += new System.EventHandler(this.checkBackGroundColor_CheckedChanged);
            // 
            // colorBackGround
            // 
            this.colorBackGround.BackColor = System.Drawing.Color.White;
            this.colorBackGround.Enabled = false;
            this.colorBackGround.Location = new System.Drawing.Point(160, 53);
            this.colorBackGround.Name = "colorBackGround";
            this.colorBackGround.SelectedColor = System.Drawing.Color.Red;
            this.colorBackGround.Size = new System.Drawing.Size(120, 25);
            this.colorBackGround.TabIndex = 2;
            // 
            // buttonOK
            // 
            this.buttonOK.Font = new System.Drawing.Font("Yu Gothic UI", 9.75F);
            this.buttonOK.Location = new System.Drawing.Point(246, 238);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(100, 26);
            this.buttonOK.TabIndex = 5;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Font = new System.Drawing.Font("Yu Gothic UI", 9.75F);
            this.buttonCancel.Location = new System.Drawing.Point(352, 238);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(100, 26);
            this.buttonCancel.TabIndex = 6;
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // reconciliation
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(464, 276);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textSpaicImagePath);
            this.Controls.Add(this.buttonBrowse);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "reconciliation";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "消込チェック";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textSpaicImagePath;
        private System.Windows.Forms.Button buttonBrowse;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioDateAndAmount;
        private System.Windows.Forms.RadioButton radioAmount;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox checkCSVOutputOff;
        private System.Windows.Forms.CheckBox checkBackGroundColor;
        private ListViewSPRAIControl.CoolColorComboBox colorBackGround;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
