namespace ElveTec.Control
{
    partial class ImageView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.Ctrl_toolbarScale = new System.Windows.Forms.ToolStrip();
            this.Ctrl_btnScaleUp = new System.Windows.Forms.ToolStripButton();
            this.Ctrl_btnScaleDown = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Ctrl_btnFit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.Ctrl_btnRotate90 = new System.Windows.Forms.ToolStripButton();
            this.Ctrl_btnRotate270 = new System.Windows.Forms.ToolStripButton();
            this.Ctrl_Picture = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.Ctrl_FileName = new System.Windows.Forms.Label();
            this.Ctrl_Back = new System.Windows.Forms.PictureBox();
            this.Ctrl_Next = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Ctrl_toolbarScale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Ctrl_Picture)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Ctrl_Back)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ctrl_Next)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Ctrl_toolbarScale
            // 
            this.Ctrl_toolbarScale.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Ctrl_toolbarScale.AutoSize = false;
            this.Ctrl_toolbarScale.Dock = System.Windows.Forms.DockStyle.None;
            this.Ctrl_toolbarScale.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.Ctrl_toolbarScale.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Ctrl_btnScaleUp,
            this.Ctrl_btnScaleDown,
            this.toolStripSeparator1,
            this.Ctrl_btnFit,
            this.toolStripSeparator2,
            this.Ctrl_btnRotate90,
            this.Ctrl_btnRotate270});
            this.Ctrl_toolbarScale.Location = new System.Drawing.Point(0, 405);
            this.Ctrl_toolbarScale.Name = "Ctrl_toolbarScale";
            this.Ctrl_toolbarScale.Size = new System.Drawing.Size(354, 25);
            this.Ctrl_toolbarScale.TabIndex = 0;
            this.Ctrl_toolbarScale.Text = "toolStrip1";
            // 
            // Ctrl_btnScaleUp
            // 
            this.Ctrl_btnScaleUp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Ctrl_btnScaleUp.Image = global::ElveTec.Properties.Resources.up;
            this.Ctrl_btnScaleUp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Ctrl_btnScaleUp.Name = "Ctrl_btnScaleUp";
            this.Ctrl_btnScaleUp.Size = new System.Drawing.Size(23, 22);
            this.Ctrl_btnScaleUp.Text = "拡大";
            this.Ctrl_btnScaleUp.Click += new System.EventHandler(this.Ctrl_btnScaleUp_Click);
            // 
            // Ctrl_btnScaleDown
            // 
            this.Ctrl_btnScaleDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Ctrl_btnScaleDown.Image = global::ElveTec.Properties.Resources.down;
            this.Ctrl_btnScaleDown.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Ctrl_btnScaleDown.Name = "Ctrl_btnScaleDown";
            this.Ctrl_btnScaleDown.Size = new System.Drawing.Size(23, 22);
            this.Ctrl_btnScaleDown.Text = "縮小";
            this.Ctrl_btnScaleDown.Click += new System.EventHandler(this.Ctrl_btnScaleDown_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // Ctrl_btnFit
            // 
            this.Ctrl_btnFit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Ctrl_btnFit.Image = global::ElveTec.Properties.Resources.fit;
            this.Ctrl_btnFit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Ctrl_btnFit.Name = "Ctrl_btnFit";
            this.Ctrl_btnFit.Size = new System.Drawing.Size(23, 22);
            this.Ctrl_btnFit.Text = "画面サイズに合わせて自動調整";
            this.Ctrl_btnFit.Click += new System.EventHandler(this.Ctrl_btnFit_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // Ctrl_btnRotate90
            // 
            this.Ctrl_btnRotate90.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Ctrl_btnRotate90.Image = global::ElveTec.Properties.Resources.rotate90;
            this.Ctrl_btnRotate90.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Ctrl_btnRotate90.Name = "Ctrl_btnRotate90";
            this.Ctrl_btnRotate90.Size = new System.Drawing.Size(23, 22);
            this.Ctrl_btnRotate90.Text = "右に90度回転";
            this.Ctrl_btnRotate90.Click += new System.EventHandler(this.Ctrl_btnRotate90_Click);
            // 
            // Ctrl_btnRotate270
            // 
            this.Ctrl_btnRotate270.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Ctrl_btnRotate270.Image = global::ElveTec.Properties.Resources.rotate270;
            this.Ctrl_btnRotate270.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Ctrl_btnRotate270.Name = "Ctrl_btnRotate270";
            this.Ctrl_btnRotate270.Size = new System.Drawing.Size(23, 22);
            this.Ctrl_btnRotate270.Text = "左に90度回転";
            this.Ctrl_btnRotate270.Click += new System.EventHandler(this.Ctrl_btnRotate270_Click);
            // 
            // Ctrl_Picture
            // 
            this.Ctrl_Picture.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Ctrl_Picture.Location = new System.Drawing.Point(51, 136);
            this.Ctrl_Picture.Name = "Ctrl_Picture";
            this.Ctrl_Picture.Size = new System.Drawing.Size(251, 130);
            this.Ctrl_Picture.TabIndex = 1;
            this.Ctrl_Picture.TabStop = false;
            this.Ctrl_Picture.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Ctrl_Picture_MouseDown);
            this.Ctrl_Picture.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Ctrl_Picture_MouseMove);
            this.Ctrl_Picture.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Ctrl_Picture_MouseUp);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.Ctrl_toolbarScale, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(354, 430);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // Ctrl_FileName
            // 
            this.Ctrl_FileName.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.Ctrl_FileName.BackColor = System.Drawing.Color.White;
            this.Ctrl_FileName.Location = new System.Drawing.Point(100, 369);
            this.Ctrl_FileName.Name = "Ctrl_FileName";
            this.Ctrl_FileName.Size = new System.Drawing.Size(150, 24);
            this.Ctrl_FileName.TabIndex = 2;
            this.Ctrl_FileName.Text = "label1";
            this.Ctrl_FileName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Ctrl_Back
            // 
            this.Ctrl_Back.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.Ctrl_Back.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Ctrl_Back.Image = global::ElveTec.Properties.Resources.back;
            this.Ctrl_Back.Location = new System.Drawing.Point(76, 369);
            this.Ctrl_Back.Name = "Ctrl_Back";
            this.Ctrl_Back.Size = new System.Drawing.Size(24, 24);
            this.Ctrl_Back.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Ctrl_Back.TabIndex = 3;
            this.Ctrl_Back.TabStop = false;
            this.Ctrl_Back.Click += new System.EventHandler(this.Ctrl_Back_Click);
            // 
            // Ctrl_Next
            // 
            this.Ctrl_Next.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.Ctrl_Next.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Ctrl_Next.Image = global::ElveTec.Properties.Resources.next;
            this.Ctrl_Next.Location = new System.Drawing.Point(250, 369);
            this.Ctrl_Next.Name = "Ctrl_Next";
            this.Ctrl_Next.Size = new System.Drawing.Size(24, 24);
            this.Ctrl_Next.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Ctrl_Next.TabIndex = 3;
            this.Ctrl_Next.TabStop = false;
            this.Ctrl_Next.Click += new System.EventHandler(this.Ctrl_Next_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Ctrl_Picture);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(354, 405);
            this.panel1.TabIndex = 1;
            // 
            // ImageView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.Ctrl_Next);
            this.Controls.Add(this.Ctrl_Back);
            this.Controls.Add(this.Ctrl_FileName);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ImageView";
            this.Size = new System.Drawing.Size(354, 430);
            this.Load += new System.EventHandler(this.ImageView_Load);
            this.Resize += new System.EventHandler(this.ImageView_Resize);
            this.Ctrl_toolbarScale.ResumeLayout(false);
            this.Ctrl_toolbarScale.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Ctrl_Picture)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Ctrl_Back)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ctrl_Next)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStrip Ctrl_toolbarScale;
        private System.Windows.Forms.ToolStripButton Ctrl_btnScaleUp;
        private System.Windows.Forms.ToolStripButton Ctrl_btnScaleDown;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton Ctrl_btnFit;
        private System.Windows.Forms.PictureBox Ctrl_Picture;
        private System.Windows.Forms.ToolStripButton Ctrl_btnRotate90;
        private System.Windows.Forms.ToolStripButton Ctrl_btnRotate270;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label Ctrl_FileName;
        private System.Windows.Forms.PictureBox Ctrl_Back;
        private System.Windows.Forms.PictureBox Ctrl_Next;
        private System.Windows.Forms.Panel panel1;
    }
}
