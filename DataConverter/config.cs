/*
 * Provides a modal settings dialog that keeps its values in private fields and shows them to the
 * caller as strings. Booleans are exchanged as "1"/"0" and colours as decimal ARGB integers. The
 * caller assigns the properties before showing the dialog. The Load handler copies the fields into
 * the controls. The OK handler copies the controls back and sets DialogResult, and the caller then
 * reads the properties. Cancel and Init change only the controls, so the fields keep their old
 * values unless OK is pressed.
 */
namespace DataConverter
{
    using ListViewSPRAIControl;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class config : Form
    {
        private IContainer components = null;
        private RadioButton radioSubTabOff;
        private Label label4;
        private CheckBox checkIsInputCode;
        private GroupBox groupBox3;
        private Panel panelColorSample;
        private Button buttonColor;
        private Label label5;
        private GroupBox groupBox2;
        private GroupBox groupBox5;
        private CheckBox checkCSVBg;
        private Label label7;
        private Label label6;
        private Panel panelOffColorSample;
        private Panel panelOnColorSample;
        private Button buttonOffColor;
        private Button buttonOnColor;
        private RadioButton radioSubTabOn;
        private GroupBox groupBox1;
        private Panel panel4;
        private RadioButton radioEnterVertical;
        private RadioButton radioEnterHorizontal;
        private Label label8;
        private Panel panelCtaxTab;
        private RadioButton radioCtaxTabOff;
        private RadioButton radioCtaxTabOn;
        private Label label3;
        private Panel panelDepartmentTab;
        private RadioButton radioDepartmentTabOff;
        private RadioButton radioDepartmentTabOn;
        private Label label2;
        private Panel panelSubTab;
        private Label label1;
        private Button buttonOK;
        private Button buttonCancel;
        private Button buttonInit;
        /// <summary>
        /// These fields hold the committed settings. Only the constructor, the property setters and
        /// buttonOK_Click write them, so they change only when a value is assigned or OK is
        /// confirmed.
        /// </summary>
        private bool isInputCode;
        private bool enterHorizontal;
        private bool subTabOn;
        private bool departmentTabOn;
        private bool ctaxTabOn;
        private Color f3Color;
        private bool cSVBg;
        private Color cSVOnColor;
        private Color cSVOffColor;
        private CoolColorComboBox colorColor;
        private CoolColorComboBox colorOffColor;
        private CoolColorComboBox colorOnColor;

        /// <summary>
        /// Sets the defaults used when the caller assigns nothing. isInputCode and cSVBg stay false
        /// here.
        /// </summary>
        public config()
        {
            this.enterHorizontal = true;
            this.subTabOn = true;
            this.departmentTabOn = true;
            this.ctaxTabOn = true;
            this.f3Color = Color.FromArgb(0xff, 0xdd, 0xff, 0xee);
            this.cSVOnColor = Color.FromArgb(0xff, 0xff, 0xff, 0xff);
            this.cSVOffColor = Color.FromArgb(0xff, 0xa4, 0xa4, 0xa4);
            this.InitializeComponent();
        }

        /// <summary>
        /// Fields are left untouched, so the properties still return the values held before the
        /// dialog opened.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// If the colour dialog is cancelled, the sample keeps its previous colour.
        /// </summary>
        private void buttonColor_Click(object sender, EventArgs e)
        {
            ColorDialog dialog = new ColorDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.panelColorSample.BackColor = dialog.Color;
            }
        }

        /// <summary>
        /// Resets only the controls after confirmation. The fields change only if OK is pressed
        /// afterwards, and Cancel discards the reset.
        /// </summary>
        private void buttonInit_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("設定を初期値に戻します。よろしいですか？", "アタック", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                this.checkIsInputCode.Checked = true;
                // Checking the horizontal radio raises its CheckedChanged event when it was off,
                // which enables the three column panels again.
                this.radioEnterHorizontal.Checked = true;
                this.radioSubTabOn.Checked = true;
                this.radioDepartmentTabOn.Checked = true;
                this.radioCtaxTabOn.Checked = true;
                // The same colour is written to the combo box and to the hidden sample panel that
                // sits beneath it, so both agree.
                this.colorColor.SelectedColor = this.panelColorSample.BackColor = Color.FromArgb(0xff, 0xdd, 0xff, 0xee);
                this.checkCSVBg.Checked = true;
                this.colorOnColor.SelectedColor = this.panelOnColorSample.BackColor = Color.FromArgb(0xff, 0xff, 0xff, 0xff);
                this.colorOffColor.SelectedColor = this.panelOffColorSample.BackColor = Color.FromArgb(0xff, 0xa4, 0xa4, 0xa4);
            }
        }

        private void buttonOffColor_Click(object sender, EventArgs e)
        {
            ColorDialog dialog = new ColorDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.panelOffColorSample.BackColor = dialog.Color;
            }
        }

        /// <summary>
        /// Setting DialogResult on a modal form closes it and returns OK from ShowDialog. The
        /// colour settings come from the combo boxes, not from the sample panels.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            this.isInputCode = this.checkIsInputCode.Checked;
            this.enterHorizontal = this.radioEnterHorizontal.Checked;
            this.subTabOn = this.radioSubTabOn.Checked;
            this.departmentTabOn = this.radioDepartmentTabOn.Checked;
            this.ctaxTabOn = this.radioCtaxTabOn.Checked;
            this.f3Color = this.colorColor.SelectedColor;
            this.cSVBg = this.checkCSVBg.Checked;
            this.cSVOnColor = this.colorOnColor.SelectedColor;
            this.cSVOffColor = this.colorOffColor.SelectedColor;
            base.DialogResult = DialogResult.OK;
        }

        private void buttonOnColor_Click(object sender, EventArgs e)
        {
            ColorDialog dialog = new ColorDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.panelOnColorSample.BackColor = dialog.Color;
            }
        }

        /// <summary>
        /// Runs once before the form is first shown, so values assigned to the properties after
        /// that point are not shown. Each radio pair shares its own panel, so checking one member
        /// unchecks the other.
        /// </summary>
        private void config_Load(object sender, EventArgs e)
        {
            this.checkIsInputCode.Checked = this.isInputCode;
            this.radioEnterHorizontal.Checked = this.enterHorizontal;
            this.radioEnterVertical.Checked = !this.enterHorizontal;
            this.radioSubTabOn.Checked = this.subTabOn;
            this.radioSubTabOff.Checked = !this.subTabOn;
            this.radioDepartmentTabOn.Checked = this.departmentTabOn;
            this.radioDepartmentTabOff.Checked = !this.departmentTabOn;
            this.radioCtaxTabOn.Checked = this.ctaxTabOn;
            this.radioCtaxTabOff.Checked = !this.ctaxTabOn;
            this.colorColor.SelectedColor = this.panelColorSample.BackColor = this.f3Color;
            this.checkCSVBg.Checked = this.cSVBg;
            this.colorOnColor.SelectedColor = this.panelOnColorSample.BackColor = this.cSVOnColor;
            this.colorOffColor.SelectedColor = this.panelOffColorSample.BackColor = this.cSVOffColor;
            // Called explicitly because CheckedChanged does not fire when the horizontal radio
            // keeps its designer state. Without this call, the panel enabled state could disagree
            // with the direction.
            this.PanelControlEnable();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. Each radio pair is placed in its own panel so that it forms a
        /// separate group. The sample panels and colour buttons are created hidden, and a colour
        /// combo box is placed at the same location as each hidden sample. Enter triggers OK
        /// through AcceptButton, and Esc triggers Cancel through CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            this.radioSubTabOff = new RadioButton();
            this.label4 = new Label();
            this.checkIsInputCode = new CheckBox();
            this.groupBox3 = new GroupBox();
            this.panelColorSample = new Panel();
            this.buttonColor = new Button();
            this.label5 = new Label();
            this.groupBox2 = new GroupBox();
            this.groupBox5 = new GroupBox();
            this.checkCSVBg = new CheckBox();
            this.label7 = new Label();
            this.label6 = new Label();
            this.panelOffColorSample = new Panel();
            this.panelOnColorSample = new Panel();
            this.buttonOffColor = new Button();
            this.buttonOnColor = new Button();
            this.radioSubTabOn = new RadioButton();
            this.groupBox1 = new GroupBox();
            this.panel4 = new Panel();
            this.radioEnterVertical = new RadioButton();
            this.radioEnterHorizontal = new RadioButton();
            this.label8 = new Label();
            this.panelCtaxTab = new Panel();
            this.radioCtaxTabOff = new RadioButton();
            this.radioCtaxTabOn = new RadioButton();
            this.label3 = new Label();
            this.panelDepartmentTab = new Panel();
            this.radioDepartmentTabOff = new RadioButton();
            this.radioDepartmentTabOn = new RadioButton();
            this.label2 = new Label();
            this.panelSubTab = new Panel();
            this.label1 = new Label();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.buttonInit = new Button();
            this.colorColor = new CoolColorComboBox();
            this.colorOnColor = new CoolColorComboBox();
            this.colorOffColor = new CoolColorComboBox();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panelCtaxTab.SuspendLayout();
            this.panelDepartmentTab.SuspendLayout();
            this.panelSubTab.SuspendLayout();
            base.SuspendLayout();
            this.radioSubTabOff.AutoSize = true;
            this.radioSubTabOff.Location = new Point(0x9d, 3);
            this.radioSubTabOff.Name = "radioSubTabOff";
            this.radioSubTabOff.Size = new Size(0x53, 0x15);
            this.radioSubTabOff.TabIndex = 2;
            this.radioSubTabOff.TabStop = true;
            this.radioSubTabOff.Text = "移動しない";
            this.radioSubTabOff.UseVisualStyleBackColor = true;
            this.label4.AutoSize = true;
            this.label4.Location = new Point(0x1d, 0x31);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x158, 0x11);
            this.label4.TabIndex = 1;
            this.label4.Text = "（CSV出力時に名称欄ではなく、コード欄に値が出力されます。）";
            this.checkIsInputCode.AutoSize = true;
            this.checkIsInputCode.Location = new Point(13, 0x18);
            this.checkIsInputCode.Name = "checkIsInputCode";
            this.checkIsInputCode.Size = new Size(0x105, 0x15);
            this.checkIsInputCode.TabIndex = 0;
            this.checkIsInputCode.Text = "科目、補助科目、部門にコードを入力している";
            this.checkIsInputCode.UseVisualStyleBackColor = true;
            this.groupBox3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox3.Controls.Add(this.colorColor);
            this.groupBox3.Controls.Add(this.panelColorSample);
            this.groupBox3.Controls.Add(this.buttonColor);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Font = new Font("Yu Gothic UI", 9.75f);
            this.groupBox3.Location = new Point(12, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(0x167, 0x3d);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "画面";
            this.panelColorSample.BorderStyle = BorderStyle.FixedSingle;
            this.panelColorSample.Location = new Point(0x95, 0x16);
            this.panelColorSample.Name = "panelColorSample";
            this.panelColorSample.Size = new Size(100, 0x18);
            this.panelColorSample.TabIndex = 1;
            this.panelColorSample.Visible = false;
            this.buttonColor.Location = new Point(0xff, 0x15);
            this.buttonColor.Name = "buttonColor";
            this.buttonColor.Size = new Size(70, 0x1a);
            this.buttonColor.TabIndex = 2;
            this.buttonColor.Text = "色選択";
            this.buttonColor.UseVisualStyleBackColor = true;
            this.buttonColor.Visible = false;
            this.buttonColor.Click += new EventHandler(this.buttonColor_Click);
            this.label5.AutoSize = true;
            this.label5.Location = new Point(13, 0x19);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x77, 0x11);
            this.label5.TabIndex = 0;
            this.label5.Text = "F3キーによるの背景色";
            this.groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.checkIsInputCode);
            this.groupBox2.Font = new Font("Yu Gothic UI", 9.75f);
            this.groupBox2.Location = new Point(0x179, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(410, 0x53);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "CSV出力";
            this.groupBox5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.groupBox5.Controls.Add(this.colorOffColor);
            this.groupBox5.Controls.Add(this.colorOnColor);
            this.groupBox5.Controls.Add(this.checkCSVBg);
            this.groupBox5.Controls.Add(this.label7);
            this.groupBox5.Controls.Add(this.label6);
            this.groupBox5.Controls.Add(this.panelOffColorSample);
            this.groupBox5.Controls.Add(this.panelOnColorSample);
            this.groupBox5.Controls.Add(this.buttonOffColor);
            this.groupBox5.Controls.Add(this.buttonOnColor);
            this.groupBox5.Font = new Font("Yu Gothic UI", 9.75f);
            this.groupBox5.Location = new Point(0x179, 0x65);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new Size(410, 0x89);
            this.groupBox5.TabIndex = 3;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "CSV出力設定時の自動背景色変更";
            this.checkCSVBg.AutoSize = true;
            this.checkCSVBg.Location = new Point(13, 0x1a);
            this.checkCSVBg.Name = "checkCSVBg";
            this.checkCSVBg.Size = new Size(300, 0x15);
            this.checkCSVBg.TabIndex = 0;
            this.checkCSVBg.Text = "CSV出力設定を変更した場合に以下の背景色にする";
            this.checkCSVBg.UseVisualStyleBackColor = true;
            this.label7.AutoSize = true;
            this.label7.Location = new Point(0x1d, 90);
            this.label7.Name = "label7";
            this.label7.Size = new Size(0xa4, 0x11);
            this.label7.TabIndex = 0;
            this.label7.Text = "出力しないに変更時の背景色";
            this.label6.AutoSize = true;
            this.label6.Location = new Point(0x1d, 0x3a);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x9a, 0x11);
            this.label6.TabIndex = 0;
            this.label6.Text = "出力するに変更時の背景色";
            this.panelOffColorSample.BorderStyle = BorderStyle.FixedSingle;
            this.panelOffColorSample.Location = new Point(0xcc, 0x57);
            this.panelOffColorSample.Name = "panelOffColorSample";
            this.panelOffColorSample.Size = new Size(100, 0x18);
            this.panelOffColorSample.TabIndex = 4;
            this.panelOffColorSample.Visible = false;
            this.panelOnColorSample.BorderStyle = BorderStyle.FixedSingle;
            this.panelOnColorSample.Location = new Point(0xcc, 0x37);
            this.panelOnColorSample.Name = "panelOnColorSample";
            this.panelOnColorSample.Size = new Size(100, 0x18);
            this.panelOnColorSample.TabIndex = 1;
            this.panelOnColorSample.Visible = false;
            this.buttonOffColor.Location = new Point(0x136, 0x56);
            this.buttonOffColor.Name = "buttonOffColor";
            this.buttonOffColor.Size = new Size(70, 0x1a);
            this.buttonOffColor.TabIndex = 5;
            this.buttonOffColor.Text = "色選択";
            this.buttonOffColor.UseVisualStyleBackColor = true;
            this.buttonOffColor.Visible = false;
            this.buttonOffColor.Click += new EventHandler(this.buttonOffColor_Click);
            this.buttonOnColor.Location = new Point(0x136, 0x36);
            this.buttonOnColor.Name = "buttonOnColor";
            this.buttonOnColor.Size = new Size(70, 0x1a);
            this.buttonOnColor.TabIndex = 2;
            this.buttonOnColor.Text = "色選択";
            this.buttonOnColor.UseVisualStyleBackColor = true;
            this.buttonOnColor.Visible = false;
            this.buttonOnColor.Click += new EventHandler(this.buttonOnColor_Click);
            this.radioSubTabOn.AutoSize = true;
            this.radioSubTabOn.Location = new Point(0x48, 3);
            this.radioSubTabOn.Name = "radioSubTabOn";
            this.radioSubTabOn.Size = new Size(0x49, 0x15);
            this.radioSubTabOn.TabIndex = 1;
            this.radioSubTabOn.TabStop = true;
            this.radioSubTabOn.Text = "移動する";
            this.radioSubTabOn.UseVisualStyleBackColor = true;
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.panel4);
            this.groupBox1.Controls.Add(this.panelCtaxTab);
            this.groupBox1.Controls.Add(this.panelDepartmentTab);
            this.groupBox1.Controls.Add(this.panelSubTab);
            this.groupBox1.Font = new Font("Yu Gothic UI", 9.75f);
            this.groupBox1.Location = new Point(12, 0x4f);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x167, 0x9f);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Enterキーの項目移動";
            this.panel4.Controls.Add(this.radioEnterVertical);
            this.panel4.Controls.Add(this.radioEnterHorizontal);
            this.panel4.Controls.Add(this.label8);
            this.panel4.Location = new Point(13, 0x16);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(0x14d, 0x1c);
            this.panel4.TabIndex = 0;
            this.radioEnterVertical.AutoSize = true;
            this.radioEnterVertical.Location = new Point(0x9d, 3);
            this.radioEnterVertical.Name = "radioEnterVertical";
            this.radioEnterVertical.Size = new Size(0x41, 0x15);
            this.radioEnterVertical.TabIndex = 2;
            this.radioEnterVertical.TabStop = true;
            this.radioEnterVertical.Text = "縦方向";
            this.radioEnterVertical.UseVisualStyleBackColor = true;
            this.radioEnterHorizontal.AutoSize = true;
            this.radioEnterHorizontal.Location = new Point(0x48, 3);
            this.radioEnterHorizontal.Name = "radioEnterHorizontal";
            this.radioEnterHorizontal.Size = new Size(0x41, 0x15);
            this.radioEnterHorizontal.TabIndex = 1;
            this.radioEnterHorizontal.TabStop = true;
            this.radioEnterHorizontal.Text = "横方向";
            this.radioEnterHorizontal.UseVisualStyleBackColor = true;
            this.radioEnterHorizontal.CheckedChanged += new EventHandler(this.radioEnterHorizontal_CheckedChanged);
            this.label8.AutoSize = true;
            this.label8.Location = new Point(3, 5);
            this.label8.Name = "label8";
            this.label8.Size = new Size(0x3c, 0x11);
            this.label8.TabIndex = 0;
            this.label8.Text = "移動方向";
            this.panelCtaxTab.Controls.Add(this.radioCtaxTabOff);
            this.panelCtaxTab.Controls.Add(this.radioCtaxTabOn);
            this.panelCtaxTab.Controls.Add(this.label3);
            this.panelCtaxTab.Location = new Point(13, 0x79);
            this.panelCtaxTab.Name = "panelCtaxTab";
            this.panelCtaxTab.Size = new Size(0x14d, 0x1c);
            this.panelCtaxTab.TabIndex = 3;
            this.radioCtaxTabOff.AutoSize = true;
            this.radioCtaxTabOff.Location = new Point(0x9d, 3);
            this.radioCtaxTabOff.Name = "radioCtaxTabOff";
            this.radioCtaxTabOff.Size = new Size(0x53, 0x15);
            this.radioCtaxTabOff.TabIndex = 2;
            this.radioCtaxTabOff.TabStop = true;
            this.radioCtaxTabOff.Text = "移動しない";
            this.radioCtaxTabOff.UseVisualStyleBackColor = true;
            this.radioCtaxTabOn.AutoSize = true;
            this.radioCtaxTabOn.Location = new Point(0x48, 3);
            this.radioCtaxTabOn.Name = "radioCtaxTabOn";
            this.radioCtaxTabOn.Size = new Size(0x49, 0x15);
            this.radioCtaxTabOn.TabIndex = 1;
            this.radioCtaxTabOn.TabStop = true;
            this.radioCtaxTabOn.Text = "移動する";
            this.radioCtaxTabOn.UseVisualStyleBackColor = true;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(3, 5);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x2f, 0x11);
            this.label3.TabIndex = 0;
            this.label3.Text = "税区分";
            this.panelDepartmentTab.Controls.Add(this.radioDepartmentTabOff);
            this.panelDepartmentTab.Controls.Add(this.radioDepartmentTabOn);
            this.panelDepartmentTab.Controls.Add(this.label2);
            this.panelDepartmentTab.Location = new Point(13, 0x58);
            this.panelDepartmentTab.Name = "panelDepartmentTab";
            this.panelDepartmentTab.Size = new Size(0x14d, 0x1c);
            this.panelDepartmentTab.TabIndex = 2;
            this.radioDepartmentTabOff.AutoSize = true;
            this.radioDepartmentTabOff.Location = new Point(0x9d, 3);
            this.radioDepartmentTabOff.Name = "radioDepartmentTabOff";
            this.radioDepartmentTabOff.Size = new Size(0x53, 0x15);
            this.radioDepartmentTabOff.TabIndex = 2;
            this.radioDepartmentTabOff.TabStop = true;
            this.radioDepartmentTabOff.Text = "移動しない";
            this.radioDepartmentTabOff.UseVisualStyleBackColor = true;
            this.radioDepartmentTabOn.AutoSize = true;
            this.radioDepartmentTabOn.Location = new Point(0x48, 3);
            this.radioDepartmentTabOn.Name = "radioDepartmentTabOn";
            this.radioDepartmentTabOn.Size = new Size(0x49, 0x15);
            this.radioDepartmentTabOn.TabIndex = 1;
            this.radioDepartmentTabOn.TabStop = true;
            this.radioDepartmentTabOn.Text = "移動する";
            this.radioDepartmentTabOn.UseVisualStyleBackColor = true;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(3, 5);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x22, 0x11);
            this.label2.TabIndex = 0;
            this.label2.Text = "部門";
            this.panelSubTab.Controls.Add(this.radioSubTabOff);
            this.panelSubTab.Controls.Add(this.radioSubTabOn);
            this.panelSubTab.Controls.Add(this.label1);
            this.panelSubTab.Location = new Point(13, 0x37);
            this.panelSubTab.Name = "panelSubTab";
            this.panelSubTab.Size = new Size(0x14d, 0x1c);
            this.panelSubTab.TabIndex = 1;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(3, 5);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x22, 0x11);
            this.label1.TabIndex = 0;
            this.label1.Text = "補助";
            this.buttonOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonOK.Font = new Font("Yu Gothic UI", 9.75f);
            this.buttonOK.Location = new Point(0x245, 0xfc);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(100, 0x1a);
            this.buttonOK.TabIndex = 4;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            this.buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Font = new Font("Yu Gothic UI", 9.75f);
            this.buttonCancel.Location = new Point(0x2af, 0xfc);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(100, 0x1a);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            this.buttonInit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonInit.Font = new Font("Yu Gothic UI", 9.75f);
            this.buttonInit.Location = new Point(12, 0xfc);
            this.buttonInit.Name = "buttonInit";
            this.buttonInit.Size = new Size(100, 0x1a);
            this.buttonInit.TabIndex = 6;
            this.buttonInit.Text = "初期値";
            this.buttonInit.UseVisualStyleBackColor = true;
            this.buttonInit.Click += new EventHandler(this.buttonInit_Click);
            this.colorColor.BackColor = Color.White;
            this.colorColor.Location = new Point(0x95, 0x16);
            this.colorColor.Name = "colorColor";
            this.colorColor.SelectedColor = Color.Red;
            this.colorColor.Size = new Size(120, 0x19);
            this.colorColor.TabIndex = 7;
            this.colorOnColor.BackColor = Color.White;
            this.colorOnColor.Location = new Point(0xcc, 0x37);
            this.colorOnColor.Name = "colorOnColor";
            this.colorOnColor.SelectedColor = Color.Red;
            this.colorOnColor.Size = new Size(120, 0x19);
            this.colorOnColor.TabIndex = 8;
            this.colorOffColor.BackColor = Color.White;
            this.colorOffColor.Location = new Point(0xcc, 0x57);
            this.colorOffColor.Name = "colorOffColor";
            this.colorOffColor.SelectedColor = Color.Red;
            this.colorOffColor.Size = new Size(120, 0x19);
            this.colorOffColor.TabIndex = 9;
            base.AcceptButton = this.buttonOK;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.buttonCancel;
            base.ClientSize = new Size(0x31f, 290);
            base.Controls.Add(this.groupBox3);
            base.Controls.Add(this.groupBox2);
            base.Controls.Add(this.groupBox5);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.buttonOK);
            base.Controls.Add(this.buttonInit);
            base.Controls.Add(this.buttonCancel);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Margin = new Padding(2);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "config";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "設定";
            base.Load += new EventHandler(this.config_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panelCtaxTab.ResumeLayout(false);
            this.panelCtaxTab.PerformLayout();
            this.panelDepartmentTab.ResumeLayout(false);
            this.panelDepartmentTab.PerformLayout();
            this.panelSubTab.ResumeLayout(false);
            this.panelSubTab.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// The per-column Enter settings can be edited only while horizontal movement is selected.
        /// In vertical mode, all three panels are disabled but keep their checked values.
        /// </summary>
        private void PanelControlEnable()
        {
            this.panelSubTab.Enabled = this.radioEnterHorizontal.Checked;
            this.panelDepartmentTab.Enabled = this.radioEnterHorizontal.Checked;
            this.panelCtaxTab.Enabled = this.radioEnterHorizontal.Checked;
        }

        /// <summary>
        /// Also fires when the vertical radio is chosen, because that action unchecks the
        /// horizontal radio in the same panel.
        /// </summary>
        private void radioEnterHorizontal_CheckedChanged(object sender, EventArgs e)
        {
            this.PanelControlEnable();
        }

        /// <summary>
        /// Any value other than exactly "1", including null or "true", stores false.
        /// </summary>
        public string IsInputCode
        {
            get => 
                this.isInputCode ? "1" : "0";
            set => 
                this.isInputCode = "1" == value;
        }

        public string EnterHorizontal
        {
            get => 
                this.enterHorizontal ? "1" : "0";
            set => 
                this.enterHorizontal = "1" == value;
        }

        public string SubTabOn
        {
            get => 
                this.subTabOn ? "1" : "0";
            set => 
                this.subTabOn = "1" == value;
        }

        public string DepartmentTabOn
        {
            get => 
                this.departmentTabOn ? "1" : "0";
            set => 
                this.departmentTabOn = "1" == value;
        }

        public string CtaxTabOn
        {
            get => 
                this.ctaxTabOn ? "1" : "0";
            set => 
                this.ctaxTabOn = "1" == value;
        }

        /// <summary>
        /// The colour is stored as signed ToArgb text. For example, opaque white gives "-1", and
        /// the default off colour (a4,a4,a4) gives "-5987164". The setter's int.Parse throws on
        /// null or non-numeric text.
        /// </summary>
        public string F3Color
        {
            get => 
                this.f3Color.ToArgb().ToString();
            set => 
                this.f3Color = Color.FromArgb(int.Parse(value));
        }

        /// <summary>
        /// Follows the same "1"/"0" rule as the other boolean properties.
        /// </summary>
        public string CSVBg
        {
            get => 
                this.cSVBg ? "1" : "0";
            set => 
                this.cSVBg = "1" == value;
        }

        public string CSVOnColor
        {
            get => 
                this.cSVOnColor.ToArgb().ToString();
            set => 
                this.cSVOnColor = Color.FromArgb(int.Parse(value));
        }

        /// <summary>
        /// Round-trips with its getter. FromArgb(int) keeps the alpha byte, so transparency
        /// survives the conversion.
        /// </summary>
        public string CSVOffColor
        {
            get => 
                this.cSVOffColor.ToArgb().ToString();
            set => 
                this.cSVOffColor = Color.FromArgb(int.Parse(value));
        }
    }
}
