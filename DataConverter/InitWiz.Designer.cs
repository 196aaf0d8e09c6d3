namespace DataConverter
{
    partial class InitWiz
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
            this.labelMessage = new System.Windows.Forms.Label();
            this.labelTrial = new System.Windows.Forms.Label();
            this.buttonTrial = new System.Windows.Forms.Button();
            this.buttonSubmitKey = new System.Windows.Forms.Button();
            this.buttonExit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelMessage
            // 
            this.labelMessage.Font = new System.Drawing.Font("Yu Gothic UI", 9.75F);
            this.labelMessage.Location = new System.Drawing.Point(16, 16);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(392, 40);
            this.labelMessage.TabIndex = 0;
            // 
            // labelTrial
            // 
            this.labelTrial.Font = new System.Drawing.Font("Yu Gothic UI", 9.75F);
            this.labelTrial.Location = new System.Drawing.Point(16, 62);
            this.labelTrial.Name = "labelTrial";
            this.labelTrial.Size = new System.Drawing.Size(392, 20);
            this.labelTrial.TabIndex = 1;
            this.labelTrial.Text = "体験版では、読み込みと出力がそれぞれ10行までとなります。";
            // 
            // buttonTrial
            // 
            this.buttonTrial.Font = new System.Drawing.Font("Yu Gothic UI", 9.75F);
            this.buttonTrial.Location = new System.Drawing.Point(72, 96);
            this.buttonTrial.Name = "buttonTrial";
            this.buttonTrial.Size = new System.Drawing.Size(280, 30);
            this.buttonTrial.TabIndex = 2;
            this.buttonTrial.Text = "体験版として使用する";
            this.buttonTrial.UseVisualStyleBackColor = true;
            this.buttonTrial.Click += new System.EventHandler(this.buttonTrial_Click);
            // 
            // buttonSubmitKey
            // 
            this.buttonSubmitKey.Font = new System.Drawing.Font("Yu Gothic UI", 9.75F);
            this.buttonSubmitKey.Location = new System.Drawing.Point(72, 132);
            this.buttonSubmitKey.Name = "buttonSubmitKey";
            this.buttonSubmitKey.Size = new System.Drawing.Size(280, 30);
            this.buttonSubmitKey.TabIndex = 3;
            this.buttonSubmitKey.Text = "ライセンスキーを入力する";
            this.buttonSubmitKey.UseVisualStyleBackColor = true;
            this.buttonSubmitKey.Click += new System.EventHandler(this.buttonSubmitKey_Click);
            // 
            // buttonExit
            // 
            this.buttonExit.Font = new System.Drawing.Font("Yu Gothic UI", 9.75F);
            this.buttonExit.Location = new System.Drawing.Point(72, 168);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(280, 30);
            this.buttonExit.TabIndex = 4;
            this.buttonExit.Text = "終了する";
            this.buttonExit.UseVisualStyleBackColor = true;
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // InitWiz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonExit;
            this.ClientSize = new System.Drawing.Size(424, 214);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.labelTrial);
            this.Controls.Add(this.buttonTrial);
            this.Controls.Add(this.buttonSubmitKey);
            this.Controls.Add(this.buttonExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InitWiz";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "アタック";
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Label labelMessage;
        private System.Windows.Forms.Label labelTrial;
        private System.Windows.Forms.Button buttonTrial;
        private System.Windows.Forms.Button buttonSubmitKey;
        private System.Windows.Forms.Button buttonExit;
    }
}
