using ListViewSPRAIControl;

namespace DataConverter
{
    public partial class Main : System.Windows.Forms.Form
    {
        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.ts_top = new System.Windows.Forms.ToolStrip();
            this.tssb_import = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tab_open = new System.Windows.Forms.ToolStripButton();
            this.tsb_save = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tssb_replace = new System.Windows.Forms.ToolStripButton();
            this.tssb_ikkatu = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tssb_reconciliation = new System.Windows.Forms.ToolStripButton();
            this.tssb_CSVoutput = new System.Windows.Forms.ToolStripSplitButton();
            this.tsmi_CSV = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_freee = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_JOIN = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_TKC = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Asaas = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Epson = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_EpsonZO = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_EpsonAuto = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_sakuras = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_sorimati = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_PCA = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Bizsoft = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_MF = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_MJS = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_YMG = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_OBC = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_ICS = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_JDL = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_BIZUP = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_yayoi = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_yayoismart = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tssb_filtertext = new System.Windows.Forms.ToolStripTextBox();
            this.tssb_filter = new System.Windows.Forms.ToolStripButton();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tssl_info = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssl_version = new System.Windows.Forms.ToolStripStatusLabel();
            this.panelLoading = new System.Windows.Forms.Panel();
            this.labelLoadingFileCount = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labelLoadingFile = new System.Windows.Forms.Label();
            this.baseTable = new System.Windows.Forms.TableLayoutPanel();
            this.panelMenu = new System.Windows.Forms.Panel();
            this.menuEx_Edit = new ListViewSPRAIControl.UnderlineLabel();
            this.menuEx_Help = new ListViewSPRAIControl.UnderlineLabel();
            this.menuEx_Bulk = new ListViewSPRAIControl.UnderlineLabel();
            this.menuEx_SettingView = new ListViewSPRAIControl.UnderlineLabel();
            this.panelMenuExItem = new ListViewSPRAIControl.ShadowPanel();
            this.panelMenuExItem_Settings = new System.Windows.Forms.Panel();
            this.MenuEx_Item_SaveAs = new ListViewSPRAIControl.CustomImageCheckLabel();
            this.MenuEx_Item_Save = new ListViewSPRAIControl.CustomImageCheckLabel();
            this.MenuEx_Item_Open = new ListViewSPRAIControl.CustomImageCheckLabel();
            this.MenuEx_Item_Import = new ListViewSPRAIControl.CustomImageCheckLabel();
            this.verticalSeparator2 = new ListViewSPRAIControl.VerticalSeparator();
            this.verticalSeparator1 = new ListViewSPRAIControl.VerticalSeparator();
            this.MenuEx_Item_Settings = new ListViewSPRAIControl.CustomImageCheckLabel();
            this.panelMenuExItem_Edit = new System.Windows.Forms.Panel();
            this.MenuEx_Item_Filter = new ListViewSPRAIControl.CustomImageCheckLabel();
            this.MenuEx_Item_TextSearch = new System.Windows.Forms.TextBox();
            this.verticalSeparator4 = new ListViewSPRAIControl.VerticalSeparator();
            this.MenuEx_Item_CSVOutput = new ListViewSPRAIControl.CustomImageCheckLabel();
            this.contextCSVMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuEx_CSV_CALRALIX = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuEx_CSV_Freee = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuEx_CSV_JOIN = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuEx_CSV_ASaaS = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuEx_CSV_Epson = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuEx_CSV_EpsonZO = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuEx_CSV_EpsonAuto = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuEx_CSV_Sakuras = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuEx_CSV_Sorimachi = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuEx_CSV_Pca = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuEx_CSV_Biz = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuEx_CSV_Mf = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuEx_CSV_MJS = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuEx_CSV_YMG = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuEx_CSV_OBC = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuEx_CSV_Ics = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuEx_CSV_Jdl = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuEx_CSV_Bizup = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuEx_CSV_Yayoi = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuEx_CSV_YayoiSmartConnect = new System.Windows.Forms.ToolStripMenuItem();
            this.verticalSeparator6 = new ListViewSPRAIControl.VerticalSeparator();
            this.MenuEx_Item_Reconciliation = new ListViewSPRAIControl.CustomImageCheckLabel();
            this.verticalSeparator5 = new ListViewSPRAIControl.VerticalSeparator();
            this.MenuEx_Item_Hankaku = new ListViewSPRAIControl.CustomImageCheckLabel();
            this.verticalSeparator3 = new ListViewSPRAIControl.VerticalSeparator();
            this.MenuEx_Item_Replace = new ListViewSPRAIControl.CustomImageCheckLabel();
            this.panelMenuExItem_Help = new System.Windows.Forms.Panel();
            this.customImageCheckLabel1 = new ListViewSPRAIControl.CustomImageCheckLabel();
            this.customImageCheckLabel20 = new ListViewSPRAIControl.CustomImageCheckLabel();
            this.verticalSeparator7 = new ListViewSPRAIControl.VerticalSeparator();
            this.customImageCheckLabel16 = new ListViewSPRAIControl.CustomImageCheckLabel();
            this.customImageCheckLabel18 = new ListViewSPRAIControl.CustomImageCheckLabel();
            this.panelMenuExItem_Bulk = new System.Windows.Forms.Panel();
            this.MenuEx_Item_BulkFileNew = new ListViewSPRAIControl.CustomImageCheckLabel();
            this.MenuEx_Item_Bulk = new ListViewSPRAIControl.CustomImageCheckLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ContentsPanel = new System.Windows.Forms.TableLayoutPanel();
            this.panelFind = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.labelFindInfo = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.textFind = new System.Windows.Forms.TextBox();
            this.buttonFindClose = new System.Windows.Forms.PictureBox();
            this.buttonFindUp = new System.Windows.Forms.PictureBox();
            this.buttonFindDown = new System.Windows.Forms.PictureBox();
            this.listViewSPRAI = new ListViewSPRAIControl.ListViewSPRAI();
            this.ms_top = new System.Windows.Forms.MenuStrip();
            this.tsmb_File = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_openaccounting = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmi_open = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_save = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_savename = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmi_makeikkatu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmi_config = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_reconciliation = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_output = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmi_exit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmb_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_replace = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmi_ikkatu = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_hannkaku = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmb_Help = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_update = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmi_help = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_license = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_version = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cSV出力するToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cSV出力しないToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.登録番号ありToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.登録番号なしToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.一括設定CSV生成ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.コピーToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.貼り付けToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.エクスプローラーで場所を表示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.行追加ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.行削除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.背景色ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelUpdate = new System.Windows.Forms.Panel();
            this.labelUpdate = new System.Windows.Forms.Label();
            this.ts_top.SuspendLayout();
            this.toolStripContainer1.BottomToolStripPanel.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panelLoading.SuspendLayout();
            this.baseTable.SuspendLayout();
            this.panelMenu.SuspendLayout();
            this.panelMenuExItem.SuspendLayout();
            this.panelMenuExItem_Settings.SuspendLayout();
            this.panelMenuExItem_Edit.SuspendLayout();
            this.contextCSVMenu.SuspendLayout();
            this.panelMenuExItem_Help.SuspendLayout();
            this.panelMenuExItem_Bulk.SuspendLayout();
            this.ContentsPanel.SuspendLayout();
            this.panelFind.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonFindClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonFindUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonFindDown)).BeginInit();
            this.ms_top.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.panelUpdate.SuspendLayout();
            this.SuspendLayout();
            // 
            // ts_top
            // 
            this.ts_top.AutoSize = false;
            this.ts_top.Dock = System.Windows.Forms.DockStyle.None;
            this.ts_top.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ts_top.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssb_import,
            this.toolStripSeparator3,
            this.tab_open,
            this.tsb_save,
            this.toolStripSeparator2,
            this.tssb_replace,
            this.tssb_ikkatu,
            this.toolStripSeparator4,
            this.tssb_reconciliation,
            this.tssb_CSVoutput,
            this.toolStripSeparator1,
            this.tssb_filtertext,
            this.tssb_filter});
            this.ts_top.Location = new System.Drawing.Point(0, 24);
            this.ts_top.Name = "ts_top";
            this.ts_top.Size = new System.Drawing.Size(1159, 25);
            this.ts_top.Stretch = true;
            this.ts_top.TabIndex = 1;
            // 
            // tssb_import
            // 
            this.tssb_import.Image = global::DataConverter.Properties.Resources.DataImport;
            this.tssb_import.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tssb_import.Name = "tssb_import";
            this.tssb_import.Size = new System.Drawing.Size(138, 22);
            this.tssb_import.Text = "会計ファイルの取り込み";
            this.tssb_import.Click += new System.EventHandler(this.tssb_import_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // tab_open
            // 
            this.tab_open.Image = global::DataConverter.Properties.Resources.Open;
            this.tab_open.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tab_open.Name = "tab_open";
            this.tab_open.Size = new System.Drawing.Size(46, 22);
            this.tab_open.Text = "開く";
            this.tab_open.Click += new System.EventHandler(this.tsmi_open_Click);
            // 
            // tsb_save
            // 
            this.tsb_save.Image = global::DataConverter.Properties.Resources.Save;
            this.tsb_save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_save.Name = "tsb_save";
            this.tsb_save.Size = new System.Drawing.Size(51, 22);
            this.tsb_save.Text = "保存";
            this.tsb_save.Click += new System.EventHandler(this.tsmi_save_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tssb_replace
            // 
            this.tssb_replace.Image = global::DataConverter.Properties.Resources.tool_batchupdate;
            this.tssb_replace.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tssb_replace.Name = "tssb_replace";
            this.tssb_replace.Size = new System.Drawing.Size(51, 22);
            this.tssb_replace.Text = "置換";
            this.tssb_replace.Click += new System.EventHandler(this.tssb_replace_Click);
            // 
            // tssb_ikkatu
            // 
            this.tssb_ikkatu.Image = global::DataConverter.Properties.Resources.tool_batchupdate;
            this.tssb_ikkatu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tssb_ikkatu.Name = "tssb_ikkatu";
            this.tssb_ikkatu.Size = new System.Drawing.Size(75, 22);
            this.tssb_ikkatu.Text = "一括設定";
            this.tssb_ikkatu.Click += new System.EventHandler(this.tssb_ikkatu_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // tssb_reconciliation
            // 
            this.tssb_reconciliation.Image = global::DataConverter.Properties.Resources.tool_check;
            this.tssb_reconciliation.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tssb_reconciliation.Name = "tssb_reconciliation";
            this.tssb_reconciliation.Size = new System.Drawing.Size(84, 22);
            this.tssb_reconciliation.Text = "消込チェック";
            this.tssb_reconciliation.Click += new System.EventHandler(this.tssb_reconciliation_Click);
            // 
            // tssb_CSVoutput
            // 
            this.tssb_CSVoutput.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_CSV,
            this.tsmi_freee,
            this.tsmi_JOIN,
            this.tsmi_TKC,
            this.tsmi_Asaas,
            this.tsmi_Epson,
            this.tsmi_EpsonZO,
            this.tsmi_EpsonAuto,
            this.tsmi_sakuras,
            this.tsmi_sorimati,
            this.tsmi_PCA,
            this.tsmi_Bizsoft,
            this.tsmi_MF,
            this.tsmi_MJS,
            this.tsmi_YMG,
            this.tsmi_OBC,
            this.tsmi_ICS,
            this.tsmi_JDL,
            this.tsmi_BIZUP,
            this.tsmi_yayoi,
            this.tsmi_yayoismart});
            this.tssb_CSVoutput.Image = global::DataConverter.Properties.Resources.tool_convert;
            this.tssb_CSVoutput.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tssb_CSVoutput.Name = "tssb_CSVoutput";
            this.tssb_CSVoutput.Size = new System.Drawing.Size(83, 22);
            this.tssb_CSVoutput.Text = "CSV出力";
            this.tssb_CSVoutput.ButtonClick += new System.EventHandler(this.tssb_CSVoutput_ButtonClick);
            // 
            // tsmi_CSV
            // 
            this.tsmi_CSV.Name = "tsmi_CSV";
            this.tsmi_CSV.Size = new System.Drawing.Size(277, 22);
            this.tsmi_CSV.Text = "CSV出力";
            this.tsmi_CSV.Click += new System.EventHandler(this.tsmi_CSV_Click);
            // 
            // tsmi_freee
            // 
            this.tsmi_freee.Name = "tsmi_freee";
            this.tsmi_freee.Size = new System.Drawing.Size(277, 22);
            this.tsmi_freee.Text = "Freeeフォーマット";
            this.tsmi_freee.Click += new System.EventHandler(this.tsmi_freee_Click);
            // 
            // tsmi_JOIN
            // 
            this.tsmi_JOIN.Name = "tsmi_JOIN";
            this.tsmi_JOIN.Size = new System.Drawing.Size(277, 22);
            this.tsmi_JOIN.Text = "JOINフォーマット";
            this.tsmi_JOIN.Click += new System.EventHandler(this.tsmi_JOIN_Click);
            // 
            // tsmi_TKC
            // 
            this.tsmi_TKC.Name = "tsmi_TKC";
            this.tsmi_TKC.Size = new System.Drawing.Size(277, 22);
            this.tsmi_TKC.Text = "TKCフォーマット";
            this.tsmi_TKC.Visible = false;
            this.tsmi_TKC.Click += new System.EventHandler(this.tsmi_TKC_Click);
            // 
            // tsmi_Asaas
            // 
            this.tsmi_Asaas.Name = "tsmi_Asaas";
            this.tsmi_Asaas.Size = new System.Drawing.Size(277, 22);
            this.tsmi_Asaas.Text = "アカウンティング・サース・ジャパンフォーマット";
            this.tsmi_Asaas.Click += new System.EventHandler(this.tsmi_Asaas_Click);
            // 
            // tsmi_Epson
            // 
            this.tsmi_Epson.Name = "tsmi_Epson";
            this.tsmi_Epson.Size = new System.Drawing.Size(277, 22);
            this.tsmi_Epson.Text = "エプソンフォーマット";
            this.tsmi_Epson.Click += new System.EventHandler(this.tsmi_Epson_Click);
            // 
            // tsmi_EpsonZO
            // 
            this.tsmi_EpsonZO.Name = "tsmi_EpsonZO";
            this.tsmi_EpsonZO.Size = new System.Drawing.Size(277, 22);
            this.tsmi_EpsonZO.Text = "エプソン財務応援フォーマット";
            this.tsmi_EpsonZO.Click += new System.EventHandler(this.tsmi_EpsonZO_Click);
            // 
            // tsmi_EpsonAuto
            // 
            this.tsmi_EpsonAuto.Name = "tsmi_EpsonAuto";
            this.tsmi_EpsonAuto.Size = new System.Drawing.Size(277, 22);
            this.tsmi_EpsonAuto.Text = "エプソン自動仕訳(CSV取り込み)フォーマット";
            this.tsmi_EpsonAuto.Click += new System.EventHandler(this.tsmi_EpsonAuto_Click);
            // 
            // tsmi_sakuras
            // 
            this.tsmi_sakuras.Name = "tsmi_sakuras";
            this.tsmi_sakuras.Size = new System.Drawing.Size(277, 22);
            this.tsmi_sakuras.Text = "サクラスフォーマット";
            this.tsmi_sakuras.Click += new System.EventHandler(this.tsmi_sakuras_Click);
            // 
            // tsmi_sorimati
            // 
            this.tsmi_sorimati.Name = "tsmi_sorimati";
            this.tsmi_sorimati.Size = new System.Drawing.Size(277, 22);
            this.tsmi_sorimati.Text = "ソリマチフォーマット";
            this.tsmi_sorimati.Click += new System.EventHandler(this.tsmi_sorimati_Click);
            // 
            // tsmi_PCA
            // 
            this.tsmi_PCA.Name = "tsmi_PCA";
            this.tsmi_PCA.Size = new System.Drawing.Size(277, 22);
            this.tsmi_PCA.Text = "ピー・シー・エーフォーマット";
            this.tsmi_PCA.Click += new System.EventHandler(this.tsmi_PCA_Click);
            // 
            // tsmi_Bizsoft
            // 
            this.tsmi_Bizsoft.Name = "tsmi_Bizsoft";
            this.tsmi_Bizsoft.Size = new System.Drawing.Size(277, 22);
            this.tsmi_Bizsoft.Text = "ビズソフトフォーマット";
            this.tsmi_Bizsoft.Click += new System.EventHandler(this.tsmi_Bizsoft_Click);
            // 
            // tsmi_MF
            // 
            this.tsmi_MF.Name = "tsmi_MF";
            this.tsmi_MF.Size = new System.Drawing.Size(277, 22);
            this.tsmi_MF.Text = "マネーフォワードフォーマット";
            this.tsmi_MF.Click += new System.EventHandler(this.tsmi_MF_Click);
            // 
            // tsmi_MJS
            // 
            this.tsmi_MJS.Name = "tsmi_MJS";
            this.tsmi_MJS.Size = new System.Drawing.Size(277, 22);
            this.tsmi_MJS.Text = "ミロク情報サービスフォーマット";
            this.tsmi_MJS.Click += new System.EventHandler(this.tsmi_MJS_Click);
            // 
            // tsmi_YMG
            // 
            this.tsmi_YMG.Name = "tsmi_YMG";
            this.tsmi_YMG.Size = new System.Drawing.Size(277, 22);
            this.tsmi_YMG.Text = "ワイエムジーフォーマット";
            this.tsmi_YMG.Click += new System.EventHandler(this.tsmi_YMG_Click);
            // 
            // tsmi_OBC
            // 
            this.tsmi_OBC.Name = "tsmi_OBC";
            this.tsmi_OBC.Size = new System.Drawing.Size(277, 22);
            this.tsmi_OBC.Text = "勘定奉行フォーマット";
            this.tsmi_OBC.Click += new System.EventHandler(this.tsmi_OBC_Click);
            // 
            // tsmi_ICS
            // 
            this.tsmi_ICS.Name = "tsmi_ICS";
            this.tsmi_ICS.Size = new System.Drawing.Size(277, 22);
            this.tsmi_ICS.Text = "日本ICSフォーマット";
            this.tsmi_ICS.Click += new System.EventHandler(this.tsmi_ICS_Click);
            // 
            // tsmi_JDL
            // 
            this.tsmi_JDL.Name = "tsmi_JDL";
            this.tsmi_JDL.Size = new System.Drawing.Size(277, 22);
            this.tsmi_JDL.Text = "日本デジタル研究所フォーマット";
            this.tsmi_JDL.Click += new System.EventHandler(this.tsmi_JDL_Click);
            // 
            // tsmi_BIZUP
            // 
            this.tsmi_BIZUP.Name = "tsmi_BIZUP";
            this.tsmi_BIZUP.Size = new System.Drawing.Size(277, 22);
            this.tsmi_BIZUP.Text = "日本ビズアップフォーマット";
            this.tsmi_BIZUP.Click += new System.EventHandler(this.tsmi_BIZUP_Click);
            // 
            // tsmi_yayoi
            // 
            this.tsmi_yayoi.Name = "tsmi_yayoi";
            this.tsmi_yayoi.Size = new System.Drawing.Size(277, 22);
            this.tsmi_yayoi.Text = "弥生インポートフォーマット";
            this.tsmi_yayoi.Click += new System.EventHandler(this.tsmi_yayoi_Click);
            // 
            // tsmi_yayoismart
            // 
            this.tsmi_yayoismart.Name = "tsmi_yayoismart";
            this.tsmi_yayoismart.Size = new System.Drawing.Size(277, 22);
            this.tsmi_yayoismart.Text = "弥生スマート取引取込フォーマット";
            this.tsmi_yayoismart.Click += new System.EventHandler(this.tsmi_yayoismart_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tssb_filtertext
            // 
            this.tssb_filtertext.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tssb_filtertext.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            this.tssb_filtertext.Name = "tssb_filtertext";
            this.tssb_filtertext.Size = new System.Drawing.Size(150, 25);
            this.tssb_filtertext.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tssb_filtertext_KeyPress);
            // 
            // tssb_filter
            // 
            this.tssb_filter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tssb_filter.Image = global::DataConverter.Properties.Resources.tool_search;
            this.tssb_filter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tssb_filter.Name = "tssb_filter";
            this.tssb_filter.Size = new System.Drawing.Size(23, 22);
            this.tssb_filter.Text = "絞り込み";
            this.tssb_filter.Click += new System.EventHandler(this.tssb_filter_Click);
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.BottomToolStripPanel
            // 
            this.toolStripContainer1.BottomToolStripPanel.Controls.Add(this.statusStrip1);
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.panelLoading);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.baseTable);
            this.toolStripContainer1.ContentPanel.Margin = new System.Windows.Forms.Padding(2);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(1159, 590);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Margin = new System.Windows.Forms.Padding(2);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(1159, 661);
            this.toolStripContainer1.TabIndex = 9;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.ms_top);
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.ts_top);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssl_info,
            this.tssl_version});
            this.statusStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.statusStrip1.Location = new System.Drawing.Point(0, 0);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1159, 22);
            this.statusStrip1.TabIndex = 0;
            // 
            // tssl_info
            // 
            this.tssl_info.Name = "tssl_info";
            this.tssl_info.Size = new System.Drawing.Size(50, 17);
            this.tssl_info.Text = "tssl_info";
            // 
            // tssl_version
            // 
            this.tssl_version.Name = "tssl_version";
            this.tssl_version.Size = new System.Drawing.Size(118, 17);
            this.tssl_version.Text = "toolStripStatusLabel1";
            // 
            // panelLoading
            // 
            this.panelLoading.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelLoading.BackColor = System.Drawing.Color.FromArgb(109, 65, 139);
            this.panelLoading.Controls.Add(this.labelLoadingFileCount);
            this.panelLoading.Controls.Add(this.label3);
            this.panelLoading.Controls.Add(this.labelLoadingFile);
            this.panelLoading.Location = new System.Drawing.Point(399, 235);
            this.panelLoading.Name = "panelLoading";
            this.panelLoading.Size = new System.Drawing.Size(360, 120);
            this.panelLoading.TabIndex = 8;
            // 
            // labelLoadingFileCount
            // 
            this.labelLoadingFileCount.Font = new System.Drawing.Font("Yu Gothic UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelLoadingFileCount.ForeColor = System.Drawing.Color.White;
            this.labelLoadingFileCount.Location = new System.Drawing.Point(14, 75);
            this.labelLoadingFileCount.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.labelLoadingFileCount.Name = "labelLoadingFileCount";
            this.labelLoadingFileCount.Size = new System.Drawing.Size(332, 23);
            this.labelLoadingFileCount.TabIndex = 2;
            this.labelLoadingFileCount.Text = "解析・読み込み中...";
            this.labelLoadingFileCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Yu Gothic UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(14, 23);
            this.label3.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(332, 23);
            this.label3.TabIndex = 1;
            this.label3.Text = "解析・読み込み中...";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelLoadingFile
            // 
            this.labelLoadingFile.AutoEllipsis = true;
            this.labelLoadingFile.Font = new System.Drawing.Font("Yu Gothic UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelLoadingFile.ForeColor = System.Drawing.Color.White;
            this.labelLoadingFile.Location = new System.Drawing.Point(14, 49);
            this.labelLoadingFile.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.labelLoadingFile.Name = "labelLoadingFile";
            this.labelLoadingFile.Size = new System.Drawing.Size(332, 23);
            this.labelLoadingFile.TabIndex = 0;
            this.labelLoadingFile.Text = "ああああああああああああああああああああああああああああああああああああああああああああああああああああ";
            this.labelLoadingFile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // baseTable
            // 
            this.baseTable.ColumnCount = 1;
            this.baseTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.baseTable.Controls.Add(this.panelMenu, 0, 0);
            this.baseTable.Controls.Add(this.panel2, 0, 1);
            this.baseTable.Controls.Add(this.ContentsPanel, 0, 2);
            this.baseTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.baseTable.Location = new System.Drawing.Point(0, 0);
            this.baseTable.Name = "baseTable";
            this.baseTable.RowCount = 3;
            this.baseTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 94F));
            this.baseTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.baseTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.baseTable.Size = new System.Drawing.Size(1159, 590);
            this.baseTable.TabIndex = 3;
            // 
            // panelMenu
            // 
            this.panelMenu.Controls.Add(this.menuEx_Edit);
            this.panelMenu.Controls.Add(this.menuEx_Help);
            this.panelMenu.Controls.Add(this.menuEx_Bulk);
            this.panelMenu.Controls.Add(this.menuEx_SettingView);
            this.panelMenu.Controls.Add(this.panelMenuExItem);
            this.panelMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMenu.Font = new System.Drawing.Font("Yu Gothic UI", 9.75F);
            this.panelMenu.Location = new System.Drawing.Point(0, 0);
            this.panelMenu.Margin = new System.Windows.Forms.Padding(0);
            this.panelMenu.Name = "panelMenu";
            this.panelMenu.Size = new System.Drawing.Size(1159, 94);
            this.panelMenu.TabIndex = 11;
            // 
            // menuEx_Edit
            // 
            this.menuEx_Edit.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(65)))), ((int)(((byte)(139)))));
            this.menuEx_Edit.LineThickness = 3;
            this.menuEx_Edit.Location = new System.Drawing.Point(161, 4);
            this.menuEx_Edit.Name = "menuEx_Edit";
            this.menuEx_Edit.Size = new System.Drawing.Size(37, 22);
            this.menuEx_Edit.TabIndex = 3;
            this.menuEx_Edit.Text = "編集";
            this.menuEx_Edit.Click += new System.EventHandler(this.menuEx_Edit_Click);
            // 
            // menuEx_Help
            // 
            this.menuEx_Help.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(65)))), ((int)(((byte)(139)))));
            this.menuEx_Help.LineThickness = 3;
            this.menuEx_Help.Location = new System.Drawing.Point(204, 4);
            this.menuEx_Help.Name = "menuEx_Help";
            this.menuEx_Help.Size = new System.Drawing.Size(43, 22);
            this.menuEx_Help.TabIndex = 2;
            this.menuEx_Help.Text = "ヘルプ";
            this.menuEx_Help.Click += new System.EventHandler(this.menuEx_Help_Click);
            // 
            // menuEx_Bulk
            // 
            this.menuEx_Bulk.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(65)))), ((int)(((byte)(139)))));
            this.menuEx_Bulk.LineThickness = 3;
            this.menuEx_Bulk.Location = new System.Drawing.Point(92, 4);
            this.menuEx_Bulk.Name = "menuEx_Bulk";
            this.menuEx_Bulk.Size = new System.Drawing.Size(63, 22);
            this.menuEx_Bulk.TabIndex = 2;
            this.menuEx_Bulk.Text = "一括設定";
            this.menuEx_Bulk.Click += new System.EventHandler(this.menuEx_Bulk_Click);
            // 
            // menuEx_SettingView
            // 
            this.menuEx_SettingView.Checked = true;
            this.menuEx_SettingView.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(65)))), ((int)(((byte)(139)))));
            this.menuEx_SettingView.LineThickness = 3;
            this.menuEx_SettingView.Location = new System.Drawing.Point(5, 4);
            this.menuEx_SettingView.Name = "menuEx_SettingView";
            this.menuEx_SettingView.Size = new System.Drawing.Size(81, 22);
            this.menuEx_SettingView.TabIndex = 1;
            this.menuEx_SettingView.Text = "ファイル・設定";
            this.menuEx_SettingView.Click += new System.EventHandler(this.menuEx_SettingView_Click);
            // 
            // panelMenuExItem
            // 
            this.panelMenuExItem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelMenuExItem.BackColor = System.Drawing.Color.Transparent;
            this.panelMenuExItem.Controls.Add(this.panelMenuExItem_Settings);
            this.panelMenuExItem.Controls.Add(this.panelMenuExItem_Edit);
            this.panelMenuExItem.Controls.Add(this.panelMenuExItem_Help);
            this.panelMenuExItem.Controls.Add(this.panelMenuExItem_Bulk);
            this.panelMenuExItem.CustomBackgroundColor = System.Drawing.Color.White;
            this.panelMenuExItem.Location = new System.Drawing.Point(2, 28);
            this.panelMenuExItem.Name = "panelMenuExItem";
            this.panelMenuExItem.Radius = 5;
            this.panelMenuExItem.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.panelMenuExItem.ShadowOffset = 1;
            this.panelMenuExItem.Size = new System.Drawing.Size(1155, 64);
            this.panelMenuExItem.TabIndex = 0;
            // 
            // panelMenuExItem_Settings
            // 
            this.panelMenuExItem_Settings.Controls.Add(this.MenuEx_Item_SaveAs);
            this.panelMenuExItem_Settings.Controls.Add(this.MenuEx_Item_Save);
            this.panelMenuExItem_Settings.Controls.Add(this.MenuEx_Item_Open);
            this.panelMenuExItem_Settings.Controls.Add(this.MenuEx_Item_Import);
            this.panelMenuExItem_Settings.Controls.Add(this.verticalSeparator2);
            this.panelMenuExItem_Settings.Controls.Add(this.verticalSeparator1);
            this.panelMenuExItem_Settings.Controls.Add(this.MenuEx_Item_Settings);
            this.panelMenuExItem_Settings.Location = new System.Drawing.Point(3, 3);
            this.panelMenuExItem_Settings.Name = "panelMenuExItem_Settings";
            this.panelMenuExItem_Settings.Size = new System.Drawing.Size(120, 60);
            this.panelMenuExItem_Settings.TabIndex = 0;
            // 
            // MenuEx_Item_SaveAs
            // 
            this.MenuEx_Item_SaveAs.ActionContextMenu = null;
            this.MenuEx_Item_SaveAs.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.MenuEx_Item_SaveAs.BackColor = System.Drawing.Color.Transparent;
            this.MenuEx_Item_SaveAs.BorderColor = System.Drawing.Color.Black;
            this.MenuEx_Item_SaveAs.Checked = false;
            this.MenuEx_Item_SaveAs.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.MenuEx_Item_SaveAs.HoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.MenuEx_Item_SaveAs.Image = global::DataConverter.Properties.Resources.atac_名前を付けて保存;
            this.MenuEx_Item_SaveAs.Location = new System.Drawing.Point(241, 28);
            this.MenuEx_Item_SaveAs.Name = "MenuEx_Item_SaveAs";
            this.MenuEx_Item_SaveAs.Size = new System.Drawing.Size(132, 24);
            this.MenuEx_Item_SaveAs.TabIndex = 6;
            this.MenuEx_Item_SaveAs.Text = "名前を付けて保存";
            this.MenuEx_Item_SaveAs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MenuEx_Item_SaveAs.Click += new System.EventHandler(this.tsmi_savename_Click);
            // 
            // MenuEx_Item_Save
            // 
            this.MenuEx_Item_Save.ActionContextMenu = null;
            this.MenuEx_Item_Save.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.MenuEx_Item_Save.BackColor = System.Drawing.Color.Transparent;
            this.MenuEx_Item_Save.BorderColor = System.Drawing.Color.Black;
            this.MenuEx_Item_Save.Checked = false;
            this.MenuEx_Item_Save.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.MenuEx_Item_Save.HoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.MenuEx_Item_Save.Image = global::DataConverter.Properties.Resources.atac_保存;
            this.MenuEx_Item_Save.Location = new System.Drawing.Point(241, 2);
            this.MenuEx_Item_Save.Name = "MenuEx_Item_Save";
            this.MenuEx_Item_Save.Size = new System.Drawing.Size(130, 24);
            this.MenuEx_Item_Save.TabIndex = 5;
            this.MenuEx_Item_Save.Text = "保存";
            this.MenuEx_Item_Save.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MenuEx_Item_Save.Click += new System.EventHandler(this.tsmi_save_Click);
            // 
            // MenuEx_Item_Open
            // 
            this.MenuEx_Item_Open.ActionContextMenu = null;
            this.MenuEx_Item_Open.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.MenuEx_Item_Open.BackColor = System.Drawing.Color.Transparent;
            this.MenuEx_Item_Open.BorderColor = System.Drawing.Color.Black;
            this.MenuEx_Item_Open.Checked = false;
            this.MenuEx_Item_Open.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.MenuEx_Item_Open.HoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.MenuEx_Item_Open.Image = global::DataConverter.Properties.Resources.atac_開く;
            this.MenuEx_Item_Open.Location = new System.Drawing.Point(174, 2);
            this.MenuEx_Item_Open.Name = "MenuEx_Item_Open";
            this.MenuEx_Item_Open.Size = new System.Drawing.Size(61, 24);
            this.MenuEx_Item_Open.TabIndex = 4;
            this.MenuEx_Item_Open.Text = "開く";
            this.MenuEx_Item_Open.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MenuEx_Item_Open.Click += new System.EventHandler(this.tsmi_open_Click);
            // 
            // MenuEx_Item_Import
            // 
            this.MenuEx_Item_Import.ActionContextMenu = null;
            this.MenuEx_Item_Import.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.MenuEx_Item_Import.BackColor = System.Drawing.Color.Transparent;
            this.MenuEx_Item_Import.BorderColor = System.Drawing.Color.Black;
            this.MenuEx_Item_Import.Checked = false;
            this.MenuEx_Item_Import.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.MenuEx_Item_Import.HoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.MenuEx_Item_Import.Image = global::DataConverter.Properties.Resources.atac_会計ファイルの取り込み;
            this.MenuEx_Item_Import.Location = new System.Drawing.Point(3, 2);
            this.MenuEx_Item_Import.Name = "MenuEx_Item_Import";
            this.MenuEx_Item_Import.Size = new System.Drawing.Size(156, 24);
            this.MenuEx_Item_Import.TabIndex = 3;
            this.MenuEx_Item_Import.Text = "会計ファイルの取り込み";
            this.MenuEx_Item_Import.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MenuEx_Item_Import.Click += new System.EventHandler(this.tssb_import_Click);
            // 
            // verticalSeparator2
            // 
            this.verticalSeparator2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.verticalSeparator2.BackColor = System.Drawing.Color.Transparent;
            this.verticalSeparator2.LineColor = System.Drawing.Color.DarkGray;
            this.verticalSeparator2.LineThickness = 1;
            this.verticalSeparator2.Location = new System.Drawing.Point(377, 3);
            this.verticalSeparator2.Name = "verticalSeparator2";
            this.verticalSeparator2.Size = new System.Drawing.Size(3, 54);
            this.verticalSeparator2.TabIndex = 2;
            this.verticalSeparator2.Text = "verticalSeparator2";
            // 
            // verticalSeparator1
            // 
            this.verticalSeparator1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.verticalSeparator1.BackColor = System.Drawing.Color.Transparent;
            this.verticalSeparator1.LineColor = System.Drawing.Color.DarkGray;
            this.verticalSeparator1.LineThickness = 1;
            this.verticalSeparator1.Location = new System.Drawing.Point(165, 3);
            this.verticalSeparator1.Name = "verticalSeparator1";
            this.verticalSeparator1.Size = new System.Drawing.Size(3, 54);
            this.verticalSeparator1.TabIndex = 1;
            this.verticalSeparator1.Text = "verticalSeparator1";
            // 
            // MenuEx_Item_Settings
            // 
            this.MenuEx_Item_Settings.ActionContextMenu = null;
            this.MenuEx_Item_Settings.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.MenuEx_Item_Settings.BackColor = System.Drawing.Color.Transparent;
            this.MenuEx_Item_Settings.BorderColor = System.Drawing.Color.Black;
            this.MenuEx_Item_Settings.Checked = false;
            this.MenuEx_Item_Settings.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.MenuEx_Item_Settings.HoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.MenuEx_Item_Settings.Image = global::DataConverter.Properties.Resources.atac_設定;
            this.MenuEx_Item_Settings.Location = new System.Drawing.Point(386, 2);
            this.MenuEx_Item_Settings.Name = "MenuEx_Item_Settings";
            this.MenuEx_Item_Settings.Size = new System.Drawing.Size(61, 24);
            this.MenuEx_Item_Settings.TabIndex = 0;
            this.MenuEx_Item_Settings.Text = "設定";
            this.MenuEx_Item_Settings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MenuEx_Item_Settings.Click += new System.EventHandler(this.tsmi_config_Click);
            // 
            // panelMenuExItem_Edit
            // 
            this.panelMenuExItem_Edit.Controls.Add(this.MenuEx_Item_Filter);
            this.panelMenuExItem_Edit.Controls.Add(this.MenuEx_Item_TextSearch);
            this.panelMenuExItem_Edit.Controls.Add(this.verticalSeparator4);
            this.panelMenuExItem_Edit.Controls.Add(this.MenuEx_Item_CSVOutput);
            this.panelMenuExItem_Edit.Controls.Add(this.verticalSeparator6);
            this.panelMenuExItem_Edit.Controls.Add(this.MenuEx_Item_Reconciliation);
            this.panelMenuExItem_Edit.Controls.Add(this.verticalSeparator5);
            this.panelMenuExItem_Edit.Controls.Add(this.MenuEx_Item_Hankaku);
            this.panelMenuExItem_Edit.Controls.Add(this.verticalSeparator3);
            this.panelMenuExItem_Edit.Controls.Add(this.MenuEx_Item_Replace);
            this.panelMenuExItem_Edit.Location = new System.Drawing.Point(151, 7);
            this.panelMenuExItem_Edit.Name = "panelMenuExItem_Edit";
            this.panelMenuExItem_Edit.Size = new System.Drawing.Size(250, 60);
            this.panelMenuExItem_Edit.TabIndex = 4;
            // 
            // MenuEx_Item_Filter
            // 
            this.MenuEx_Item_Filter.ActionContextMenu = null;
            this.MenuEx_Item_Filter.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.MenuEx_Item_Filter.BackColor = System.Drawing.Color.Transparent;
            this.MenuEx_Item_Filter.BorderColor = System.Drawing.Color.Black;
            this.MenuEx_Item_Filter.Checked = false;
            this.MenuEx_Item_Filter.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.MenuEx_Item_Filter.HoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.MenuEx_Item_Filter.Image = global::DataConverter.Properties.Resources.atac_フィルタ;
            this.MenuEx_Item_Filter.Location = new System.Drawing.Point(578, 2);
            this.MenuEx_Item_Filter.Name = "MenuEx_Item_Filter";
            this.MenuEx_Item_Filter.Size = new System.Drawing.Size(23, 24);
            this.MenuEx_Item_Filter.TabIndex = 14;
            this.MenuEx_Item_Filter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MenuEx_Item_Filter.Click += new System.EventHandler(this.tssb_filter_Click);
            // 
            // MenuEx_Item_TextSearch
            // 
            this.MenuEx_Item_TextSearch.Location = new System.Drawing.Point(452, 3);
            this.MenuEx_Item_TextSearch.Name = "MenuEx_Item_TextSearch";
            this.MenuEx_Item_TextSearch.Size = new System.Drawing.Size(120, 25);
            this.MenuEx_Item_TextSearch.TabIndex = 13;
            this.MenuEx_Item_TextSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tssb_filtertext_KeyPress);
            // 
            // verticalSeparator4
            // 
            this.verticalSeparator4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.verticalSeparator4.BackColor = System.Drawing.Color.Transparent;
            this.verticalSeparator4.LineColor = System.Drawing.Color.DarkGray;
            this.verticalSeparator4.LineThickness = 1;
            this.verticalSeparator4.Location = new System.Drawing.Point(443, 3);
            this.verticalSeparator4.Name = "verticalSeparator4";
            this.verticalSeparator4.Size = new System.Drawing.Size(3, 54);
            this.verticalSeparator4.TabIndex = 12;
            this.verticalSeparator4.Text = "verticalSeparator4";
            // 
            // MenuEx_Item_CSVOutput
            // 
            this.MenuEx_Item_CSVOutput.ActionContextMenu = this.contextCSVMenu;
            this.MenuEx_Item_CSVOutput.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.MenuEx_Item_CSVOutput.BackColor = System.Drawing.Color.Transparent;
            this.MenuEx_Item_CSVOutput.BorderColor = System.Drawing.Color.Black;
            this.MenuEx_Item_CSVOutput.Checked = false;
            this.MenuEx_Item_CSVOutput.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.MenuEx_Item_CSVOutput.HoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.MenuEx_Item_CSVOutput.Image = global::DataConverter.Properties.Resources.atac_CSV出力;
            this.MenuEx_Item_CSVOutput.Location = new System.Drawing.Point(333, 2);
            this.MenuEx_Item_CSVOutput.Name = "MenuEx_Item_CSVOutput";
            this.MenuEx_Item_CSVOutput.Size = new System.Drawing.Size(104, 24);
            this.MenuEx_Item_CSVOutput.TabIndex = 10;
            this.MenuEx_Item_CSVOutput.Text = "CSV出力";
            this.MenuEx_Item_CSVOutput.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // contextCSVMenu
            // 
            this.contextCSVMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuEx_CSV_CALRALIX,
            this.MenuEx_CSV_Freee,
            this.MenuEx_CSV_JOIN,
            this.MenuEx_CSV_ASaaS,
            this.MenuEx_CSV_Epson,
            this.MenuEx_CSV_EpsonZO,
            this.MenuEx_CSV_EpsonAuto,
            this.MenuEx_CSV_Sakuras,
            this.MenuEx_CSV_Sorimachi,
            this.MenuEx_CSV_Pca,
            this.MenuEx_CSV_Biz,
            this.MenuEx_CSV_Mf,
            this.MenuEx_CSV_MJS,
            this.MenuEx_CSV_YMG,
            this.MenuEx_CSV_OBC,
            this.MenuEx_CSV_Ics,
            this.MenuEx_CSV_Jdl,
            this.MenuEx_CSV_Bizup,
            this.MenuEx_CSV_Yayoi,
            this.MenuEx_CSV_YayoiSmartConnect});
            this.contextCSVMenu.Name = "contextCSVMenu";
            this.contextCSVMenu.Size = new System.Drawing.Size(281, 444);
            // 
            // MenuEx_CSV_CALRALIX
            // 
            this.MenuEx_CSV_CALRALIX.Name = "MenuEx_CSV_CALRALIX";
            this.MenuEx_CSV_CALRALIX.Size = new System.Drawing.Size(280, 22);
            this.MenuEx_CSV_CALRALIX.Text = "CSV出力";
            this.MenuEx_CSV_CALRALIX.Click += new System.EventHandler(this.tsmi_CSV_Click);
            // 
            // MenuEx_CSV_Freee
            // 
            this.MenuEx_CSV_Freee.Name = "MenuEx_CSV_Freee";
            this.MenuEx_CSV_Freee.Size = new System.Drawing.Size(280, 22);
            this.MenuEx_CSV_Freee.Text = "Freee フォーマット";
            this.MenuEx_CSV_Freee.Click += new System.EventHandler(this.tsmi_freee_Click);
            // 
            // MenuEx_CSV_JOIN
            // 
            this.MenuEx_CSV_JOIN.Name = "MenuEx_CSV_JOIN";
            this.MenuEx_CSV_JOIN.Size = new System.Drawing.Size(280, 22);
            this.MenuEx_CSV_JOIN.Text = "JOINフォーマット";
            this.MenuEx_CSV_JOIN.Click += new System.EventHandler(this.tsmi_JOIN_Click);
            // 
            // MenuEx_CSV_ASaaS
            // 
            this.MenuEx_CSV_ASaaS.Name = "MenuEx_CSV_ASaaS";
            this.MenuEx_CSV_ASaaS.Size = new System.Drawing.Size(280, 22);
            this.MenuEx_CSV_ASaaS.Text = "アカウンティング・サース・ジャパン フォーマット";
            this.MenuEx_CSV_ASaaS.Click += new System.EventHandler(this.tsmi_Asaas_Click);
            // 
            // MenuEx_CSV_Epson
            // 
            this.MenuEx_CSV_Epson.Name = "MenuEx_CSV_Epson";
            this.MenuEx_CSV_Epson.Size = new System.Drawing.Size(280, 22);
            this.MenuEx_CSV_Epson.Text = "エプソン フォーマット";
            this.MenuEx_CSV_Epson.Click += new System.EventHandler(this.tsmi_Epson_Click);
            // 
            // MenuEx_CSV_EpsonZO
            // 
            this.MenuEx_CSV_EpsonZO.Name = "MenuEx_CSV_EpsonZO";
            this.MenuEx_CSV_EpsonZO.Size = new System.Drawing.Size(280, 22);
            this.MenuEx_CSV_EpsonZO.Text = "エプソン 財務応援フォーマット";
            this.MenuEx_CSV_EpsonZO.Click += new System.EventHandler(this.tsmi_EpsonZO_Click);
            // 
            // MenuEx_CSV_EpsonAuto
            // 
            this.MenuEx_CSV_EpsonAuto.Name = "MenuEx_CSV_EpsonAuto";
            this.MenuEx_CSV_EpsonAuto.Size = new System.Drawing.Size(280, 22);
            this.MenuEx_CSV_EpsonAuto.Text = "エプソン 自動仕訳(CSV取り込み)フォーマット";
            this.MenuEx_CSV_EpsonAuto.Click += new System.EventHandler(this.tsmi_EpsonAuto_Click);
            // 
            // MenuEx_CSV_Sakuras
            // 
            this.MenuEx_CSV_Sakuras.Name = "MenuEx_CSV_Sakuras";
            this.MenuEx_CSV_Sakuras.Size = new System.Drawing.Size(280, 22);
            this.MenuEx_CSV_Sakuras.Text = "サクラスフォーマット";
            this.MenuEx_CSV_Sakuras.Click += new System.EventHandler(this.tsmi_sakuras_Click);
            // 
            // MenuEx_CSV_Sorimachi
            // 
            this.MenuEx_CSV_Sorimachi.Name = "MenuEx_CSV_Sorimachi";
            this.MenuEx_CSV_Sorimachi.Size = new System.Drawing.Size(280, 22);
            this.MenuEx_CSV_Sorimachi.Text = "ソリマチ フォーマット";
            this.MenuEx_CSV_Sorimachi.Click += new System.EventHandler(this.tsmi_sorimati_Click);
            // 
            // MenuEx_CSV_Pca
            // 
            this.MenuEx_CSV_Pca.Name = "MenuEx_CSV_Pca";
            this.MenuEx_CSV_Pca.Size = new System.Drawing.Size(280, 22);
            this.MenuEx_CSV_Pca.Text = "ピー・シー・エー フォーマット";
            this.MenuEx_CSV_Pca.Click += new System.EventHandler(this.tsmi_PCA_Click);
            // 
            // MenuEx_CSV_Biz
            // 
            this.MenuEx_CSV_Biz.Name = "MenuEx_CSV_Biz";
            this.MenuEx_CSV_Biz.Size = new System.Drawing.Size(280, 22);
            this.MenuEx_CSV_Biz.Text = "ビズソフト フォーマット";
            this.MenuEx_CSV_Biz.Click += new System.EventHandler(this.tsmi_Bizsoft_Click);
            // 
            // MenuEx_CSV_Mf
            // 
            this.MenuEx_CSV_Mf.Name = "MenuEx_CSV_Mf";
            this.MenuEx_CSV_Mf.Size = new System.Drawing.Size(280, 22);
            this.MenuEx_CSV_Mf.Text = "マネーフォワード フォーマット";
            this.MenuEx_CSV_Mf.Click += new System.EventHandler(this.tsmi_MF_Click);
            // 
            // MenuEx_CSV_MJS
            // 
            this.MenuEx_CSV_MJS.Name = "MenuEx_CSV_MJS";
            this.MenuEx_CSV_MJS.Size = new System.Drawing.Size(280, 22);
            this.MenuEx_CSV_MJS.Text = "ミロク情報サービス フォーマット";
            this.MenuEx_CSV_MJS.Click += new System.EventHandler(this.tsmi_MJS_Click);
            // 
            // MenuEx_CSV_YMG
            // 
            this.MenuEx_CSV_YMG.Name = "MenuEx_CSV_YMG";
            this.MenuEx_CSV_YMG.Size = new System.Drawing.Size(280, 22);
            this.MenuEx_CSV_YMG.Text = "ワイエムジーソフトフォーマット";
            this.MenuEx_CSV_YMG.Click += new System.EventHandler(this.tsmi_YMG_Click);
            // 
            // MenuEx_CSV_OBC
            // 
            this.MenuEx_CSV_OBC.Name = "MenuEx_CSV_OBC";
            this.MenuEx_CSV_OBC.Size = new System.Drawing.Size(280, 22);
            this.MenuEx_CSV_OBC.Text = "勘定奉行フォーマット";
            this.MenuEx_CSV_OBC.Click += new System.EventHandler(this.tsmi_OBC_Click);
            // 
            // MenuEx_CSV_Ics
            // 
            this.MenuEx_CSV_Ics.Name = "MenuEx_CSV_Ics";
            this.MenuEx_CSV_Ics.Size = new System.Drawing.Size(280, 22);
            this.MenuEx_CSV_Ics.Text = "日本ICS フォーマット";
            this.MenuEx_CSV_Ics.Click += new System.EventHandler(this.tsmi_ICS_Click);
            // 
            // MenuEx_CSV_Jdl
            // 
            this.MenuEx_CSV_Jdl.Name = "MenuEx_CSV_Jdl";
            this.MenuEx_CSV_Jdl.Size = new System.Drawing.Size(280, 22);
            this.MenuEx_CSV_Jdl.Text = "日本デジタル研究所 フォーマット";
            this.MenuEx_CSV_Jdl.Click += new System.EventHandler(this.tsmi_JDL_Click);
            // 
            // MenuEx_CSV_Bizup
            // 
            this.MenuEx_CSV_Bizup.Name = "MenuEx_CSV_Bizup";
            this.MenuEx_CSV_Bizup.Size = new System.Drawing.Size(280, 22);
            this.MenuEx_CSV_Bizup.Text = "日本ビズアップ フォーマット";
            this.MenuEx_CSV_Bizup.Click += new System.EventHandler(this.tsmi_BIZUP_Click);
            // 
            // MenuEx_CSV_Yayoi
            // 
            this.MenuEx_CSV_Yayoi.Name = "MenuEx_CSV_Yayoi";
            this.MenuEx_CSV_Yayoi.Size = new System.Drawing.Size(280, 22);
            this.MenuEx_CSV_Yayoi.Text = "弥生 インポートフォーマット";
            this.MenuEx_CSV_Yayoi.Click += new System.EventHandler(this.tsmi_yayoi_Click);
            // 
            // MenuEx_CSV_YayoiSmartConnect
            // 
            this.MenuEx_CSV_YayoiSmartConnect.Name = "MenuEx_CSV_YayoiSmartConnect";
            this.MenuEx_CSV_YayoiSmartConnect.Size = new System.Drawing.Size(280, 22);
            this.MenuEx_CSV_YayoiSmartConnect.Text = "弥生 スマート取引取込フォーマット";
            this.MenuEx_CSV_YayoiSmartConnect.Click += new System.EventHandler(this.tsmi_yayoismart_Click);
            // 
            // verticalSeparator6
            // 
            this.verticalSeparator6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.verticalSeparator6.BackColor = System.Drawing.Color.Transparent;
            this.verticalSeparator6.LineColor = System.Drawing.Color.DarkGray;
            this.verticalSeparator6.LineThickness = 1;
            this.verticalSeparator6.Location = new System.Drawing.Point(324, 3);
            this.verticalSeparator6.Name = "verticalSeparator6";
            this.verticalSeparator6.Size = new System.Drawing.Size(3, 54);
            this.verticalSeparator6.TabIndex = 8;
            this.verticalSeparator6.Text = "verticalSeparator6";
            // 
            // MenuEx_Item_Reconciliation
            // 
            this.MenuEx_Item_Reconciliation.ActionContextMenu = null;
            this.MenuEx_Item_Reconciliation.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.MenuEx_Item_Reconciliation.BackColor = System.Drawing.Color.Transparent;
            this.MenuEx_Item_Reconciliation.BorderColor = System.Drawing.Color.Black;
            this.MenuEx_Item_Reconciliation.Checked = false;
            this.MenuEx_Item_Reconciliation.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.MenuEx_Item_Reconciliation.HoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.MenuEx_Item_Reconciliation.Image = global::DataConverter.Properties.Resources.atac_消込チェック;
            this.MenuEx_Item_Reconciliation.Location = new System.Drawing.Point(220, 2);
            this.MenuEx_Item_Reconciliation.Name = "MenuEx_Item_Reconciliation";
            this.MenuEx_Item_Reconciliation.Size = new System.Drawing.Size(98, 24);
            this.MenuEx_Item_Reconciliation.TabIndex = 7;
            this.MenuEx_Item_Reconciliation.Text = "消込チェック";
            this.MenuEx_Item_Reconciliation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MenuEx_Item_Reconciliation.Click += new System.EventHandler(this.tssb_reconciliation_Click);
            // 
            // verticalSeparator5
            // 
            this.verticalSeparator5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.verticalSeparator5.BackColor = System.Drawing.Color.Transparent;
            this.verticalSeparator5.LineColor = System.Drawing.Color.DarkGray;
            this.verticalSeparator5.LineThickness = 1;
            this.verticalSeparator5.Location = new System.Drawing.Point(211, 3);
            this.verticalSeparator5.Name = "verticalSeparator5";
            this.verticalSeparator5.Size = new System.Drawing.Size(3, 54);
            this.verticalSeparator5.TabIndex = 5;
            this.verticalSeparator5.Text = "verticalSeparator5";
            // 
            // MenuEx_Item_Hankaku
            // 
            this.MenuEx_Item_Hankaku.ActionContextMenu = null;
            this.MenuEx_Item_Hankaku.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.MenuEx_Item_Hankaku.BackColor = System.Drawing.Color.Transparent;
            this.MenuEx_Item_Hankaku.BorderColor = System.Drawing.Color.Black;
            this.MenuEx_Item_Hankaku.Checked = false;
            this.MenuEx_Item_Hankaku.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.MenuEx_Item_Hankaku.HoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.MenuEx_Item_Hankaku.Image = global::DataConverter.Properties.Resources.atac_全角半角;
            this.MenuEx_Item_Hankaku.Location = new System.Drawing.Point(79, 2);
            this.MenuEx_Item_Hankaku.Name = "MenuEx_Item_Hankaku";
            this.MenuEx_Item_Hankaku.Size = new System.Drawing.Size(126, 24);
            this.MenuEx_Item_Hankaku.TabIndex = 4;
            this.MenuEx_Item_Hankaku.Text = "全角→半角変換";
            this.MenuEx_Item_Hankaku.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MenuEx_Item_Hankaku.Click += new System.EventHandler(this.tsmi_hankaku_Click);
            // 
            // verticalSeparator3
            // 
            this.verticalSeparator3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.verticalSeparator3.BackColor = System.Drawing.Color.Transparent;
            this.verticalSeparator3.LineColor = System.Drawing.Color.DarkGray;
            this.verticalSeparator3.LineThickness = 1;
            this.verticalSeparator3.Location = new System.Drawing.Point(70, 3);
            this.verticalSeparator3.Name = "verticalSeparator3";
            this.verticalSeparator3.Size = new System.Drawing.Size(3, 54);
            this.verticalSeparator3.TabIndex = 2;
            this.verticalSeparator3.Text = "verticalSeparator3";
            // 
            // MenuEx_Item_Replace
            // 
            this.MenuEx_Item_Replace.ActionContextMenu = null;
            this.MenuEx_Item_Replace.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.MenuEx_Item_Replace.BackColor = System.Drawing.Color.Transparent;
            this.MenuEx_Item_Replace.BorderColor = System.Drawing.Color.Black;
            this.MenuEx_Item_Replace.Checked = false;
            this.MenuEx_Item_Replace.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.MenuEx_Item_Replace.HoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.MenuEx_Item_Replace.Image = global::DataConverter.Properties.Resources.atac_置換;
            this.MenuEx_Item_Replace.Location = new System.Drawing.Point(3, 2);
            this.MenuEx_Item_Replace.Name = "MenuEx_Item_Replace";
            this.MenuEx_Item_Replace.Size = new System.Drawing.Size(61, 24);
            this.MenuEx_Item_Replace.TabIndex = 0;
            this.MenuEx_Item_Replace.Text = "置換";
            this.MenuEx_Item_Replace.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MenuEx_Item_Replace.Click += new System.EventHandler(this.tssb_replace_Click);
            // 
            // panelMenuExItem_Help
            // 
            this.panelMenuExItem_Help.Controls.Add(this.customImageCheckLabel1);
            this.panelMenuExItem_Help.Controls.Add(this.customImageCheckLabel20);
            this.panelMenuExItem_Help.Controls.Add(this.verticalSeparator7);
            this.panelMenuExItem_Help.Controls.Add(this.customImageCheckLabel16);
            this.panelMenuExItem_Help.Controls.Add(this.customImageCheckLabel18);
            this.panelMenuExItem_Help.Location = new System.Drawing.Point(729, 14);
            this.panelMenuExItem_Help.Name = "panelMenuExItem_Help";
            this.panelMenuExItem_Help.Size = new System.Drawing.Size(491, 60);
            this.panelMenuExItem_Help.TabIndex = 6;
            // 
            // customImageCheckLabel1
            // 
            this.customImageCheckLabel1.ActionContextMenu = null;
            this.customImageCheckLabel1.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.customImageCheckLabel1.BackColor = System.Drawing.Color.Transparent;
            this.customImageCheckLabel1.BorderColor = System.Drawing.Color.Black;
            this.customImageCheckLabel1.Checked = false;
            this.customImageCheckLabel1.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.customImageCheckLabel1.HoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.customImageCheckLabel1.Image = global::DataConverter.Properties.Resources.atac_バージョン情報;
            this.customImageCheckLabel1.Location = new System.Drawing.Point(357, 2);
            this.customImageCheckLabel1.Name = "customImageCheckLabel1";
            this.customImageCheckLabel1.Size = new System.Drawing.Size(109, 24);
            this.customImageCheckLabel1.TabIndex = 5;
            this.customImageCheckLabel1.Text = "バージョン情報";
            this.customImageCheckLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.customImageCheckLabel1.Click += new System.EventHandler(this.tsmi_version_Click);
            // 
            // customImageCheckLabel20
            // 
            this.customImageCheckLabel20.ActionContextMenu = null;
            this.customImageCheckLabel20.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.customImageCheckLabel20.BackColor = System.Drawing.Color.Transparent;
            this.customImageCheckLabel20.BorderColor = System.Drawing.Color.Black;
            this.customImageCheckLabel20.Checked = false;
            this.customImageCheckLabel20.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.customImageCheckLabel20.HoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.customImageCheckLabel20.Image = global::DataConverter.Properties.Resources.atac_ライセンス登録;
            this.customImageCheckLabel20.Location = new System.Drawing.Point(241, 2);
            this.customImageCheckLabel20.Name = "customImageCheckLabel20";
            this.customImageCheckLabel20.Size = new System.Drawing.Size(110, 24);
            this.customImageCheckLabel20.TabIndex = 5;
            this.customImageCheckLabel20.Text = "ライセンス登録";
            this.customImageCheckLabel20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.customImageCheckLabel20.Click += new System.EventHandler(this.tsmi_license_Click);
            // 
            // verticalSeparator7
            // 
            this.verticalSeparator7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.verticalSeparator7.BackColor = System.Drawing.Color.Transparent;
            this.verticalSeparator7.LineColor = System.Drawing.Color.DarkGray;
            this.verticalSeparator7.LineThickness = 1;
            this.verticalSeparator7.Location = new System.Drawing.Point(121, 3);
            this.verticalSeparator7.Name = "verticalSeparator7";
            this.verticalSeparator7.Size = new System.Drawing.Size(3, 54);
            this.verticalSeparator7.TabIndex = 4;
            this.verticalSeparator7.Text = "verticalSeparator7";
            // 
            // customImageCheckLabel16
            // 
            this.customImageCheckLabel16.ActionContextMenu = null;
            this.customImageCheckLabel16.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.customImageCheckLabel16.BackColor = System.Drawing.Color.Transparent;
            this.customImageCheckLabel16.BorderColor = System.Drawing.Color.Black;
            this.customImageCheckLabel16.Checked = false;
            this.customImageCheckLabel16.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.customImageCheckLabel16.HoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.customImageCheckLabel16.Image = global::DataConverter.Properties.Resources.atac_ヘルプの表示;
            this.customImageCheckLabel16.Location = new System.Drawing.Point(131, 2);
            this.customImageCheckLabel16.Name = "customImageCheckLabel16";
            this.customImageCheckLabel16.Size = new System.Drawing.Size(104, 24);
            this.customImageCheckLabel16.TabIndex = 3;
            this.customImageCheckLabel16.Text = "ヘルプの表示";
            this.customImageCheckLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.customImageCheckLabel16.Click += new System.EventHandler(this.tsmi_help_Click);
            // 
            // customImageCheckLabel18
            // 
            this.customImageCheckLabel18.ActionContextMenu = null;
            this.customImageCheckLabel18.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.customImageCheckLabel18.BackColor = System.Drawing.Color.Transparent;
            this.customImageCheckLabel18.BorderColor = System.Drawing.Color.Black;
            this.customImageCheckLabel18.Checked = false;
            this.customImageCheckLabel18.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.customImageCheckLabel18.HoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.customImageCheckLabel18.Image = global::DataConverter.Properties.Resources.atac_アタックの更新;
            this.customImageCheckLabel18.Location = new System.Drawing.Point(3, 2);
            this.customImageCheckLabel18.Name = "customImageCheckLabel18";
            this.customImageCheckLabel18.Size = new System.Drawing.Size(112, 24);
            this.customImageCheckLabel18.TabIndex = 0;
            this.customImageCheckLabel18.Text = "アタックの更新";
            this.customImageCheckLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.customImageCheckLabel18.Click += new System.EventHandler(this.tsmi_update_Click);
            // 
            // panelMenuExItem_Bulk
            // 
            this.panelMenuExItem_Bulk.Controls.Add(this.MenuEx_Item_BulkFileNew);
            this.panelMenuExItem_Bulk.Controls.Add(this.MenuEx_Item_Bulk);
            this.panelMenuExItem_Bulk.Location = new System.Drawing.Point(424, 14);
            this.panelMenuExItem_Bulk.Name = "panelMenuExItem_Bulk";
            this.panelMenuExItem_Bulk.Size = new System.Drawing.Size(277, 60);
            this.panelMenuExItem_Bulk.TabIndex = 5;
            // 
            // MenuEx_Item_BulkFileNew
            // 
            this.MenuEx_Item_BulkFileNew.ActionContextMenu = null;
            this.MenuEx_Item_BulkFileNew.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.MenuEx_Item_BulkFileNew.BackColor = System.Drawing.Color.Transparent;
            this.MenuEx_Item_BulkFileNew.BorderColor = System.Drawing.Color.Black;
            this.MenuEx_Item_BulkFileNew.Checked = false;
            this.MenuEx_Item_BulkFileNew.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.MenuEx_Item_BulkFileNew.HoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.MenuEx_Item_BulkFileNew.Image = global::DataConverter.Properties.Resources.atac_一括設定用CSV生成;
            this.MenuEx_Item_BulkFileNew.Location = new System.Drawing.Point(96, 2);
            this.MenuEx_Item_BulkFileNew.Name = "MenuEx_Item_BulkFileNew";
            this.MenuEx_Item_BulkFileNew.Size = new System.Drawing.Size(149, 24);
            this.MenuEx_Item_BulkFileNew.TabIndex = 3;
            this.MenuEx_Item_BulkFileNew.Text = "一括設定用CSV生成";
            this.MenuEx_Item_BulkFileNew.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MenuEx_Item_BulkFileNew.Click += new System.EventHandler(this.ListViewSPRAI_BatchCreate);
            // 
            // MenuEx_Item_Bulk
            // 
            this.MenuEx_Item_Bulk.ActionContextMenu = null;
            this.MenuEx_Item_Bulk.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.MenuEx_Item_Bulk.BackColor = System.Drawing.Color.Transparent;
            this.MenuEx_Item_Bulk.BorderColor = System.Drawing.Color.Black;
            this.MenuEx_Item_Bulk.Checked = false;
            this.MenuEx_Item_Bulk.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.MenuEx_Item_Bulk.HoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.MenuEx_Item_Bulk.Image = global::DataConverter.Properties.Resources.atax_一括設定;
            this.MenuEx_Item_Bulk.Location = new System.Drawing.Point(3, 2);
            this.MenuEx_Item_Bulk.Name = "MenuEx_Item_Bulk";
            this.MenuEx_Item_Bulk.Size = new System.Drawing.Size(87, 24);
            this.MenuEx_Item_Bulk.TabIndex = 0;
            this.MenuEx_Item_Bulk.Text = "一括設定";
            this.MenuEx_Item_Bulk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MenuEx_Item_Bulk.Click += new System.EventHandler(this.tssb_ikkatu_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 94);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1159, 1);
            this.panel2.TabIndex = 8;
            // 
            // ContentsPanel
            // 
            this.ContentsPanel.ColumnCount = 1;
            this.ContentsPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ContentsPanel.Controls.Add(this.panelFind, 0, 1);
            this.ContentsPanel.Controls.Add(this.listViewSPRAI, 0, 0);
            this.ContentsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ContentsPanel.Location = new System.Drawing.Point(2, 97);
            this.ContentsPanel.Margin = new System.Windows.Forms.Padding(2);
            this.ContentsPanel.Name = "ContentsPanel";
            this.ContentsPanel.RowCount = 2;
            this.ContentsPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ContentsPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.ContentsPanel.Size = new System.Drawing.Size(1155, 491);
            this.ContentsPanel.TabIndex = 7;
            // 
            // panelFind
            // 
            this.panelFind.Controls.Add(this.label2);
            this.panelFind.Controls.Add(this.labelFindInfo);
            this.panelFind.Controls.Add(this.panel1);
            this.panelFind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFind.Font = new System.Drawing.Font("Yu Gothic UI", 9.75F);
            this.panelFind.Location = new System.Drawing.Point(2, 465);
            this.panelFind.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.panelFind.Name = "panelFind";
            this.panelFind.Size = new System.Drawing.Size(1151, 22);
            this.panelFind.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.label2.Location = new System.Drawing.Point(1, 1);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 17);
            this.label2.TabIndex = 3;
            this.label2.Text = "検索";
            // 
            // labelFindInfo
            // 
            this.labelFindInfo.AutoSize = true;
            this.labelFindInfo.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.labelFindInfo.Location = new System.Drawing.Point(463, 1);
            this.labelFindInfo.Name = "labelFindInfo";
            this.labelFindInfo.Size = new System.Drawing.Size(43, 17);
            this.labelFindInfo.TabIndex = 3;
            this.labelFindInfo.Text = "label1";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.panel1.Controls.Add(this.textFind);
            this.panel1.Controls.Add(this.buttonFindClose);
            this.panel1.Controls.Add(this.buttonFindUp);
            this.panel1.Controls.Add(this.buttonFindDown);
            this.panel1.Location = new System.Drawing.Point(40, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(417, 22);
            this.panel1.TabIndex = 2;
            // 
            // textFind
            // 
            this.textFind.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textFind.Font = new System.Drawing.Font("Yu Gothic UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textFind.ImeMode = System.Windows.Forms.ImeMode.On;
            this.textFind.Location = new System.Drawing.Point(1, 1);
            this.textFind.Name = "textFind";
            this.textFind.Size = new System.Drawing.Size(300, 20);
            this.textFind.TabIndex = 0;
            // 
            // buttonFindClose
            // 
            this.buttonFindClose.BackColor = System.Drawing.SystemColors.Control;
            this.buttonFindClose.Image = ((System.Drawing.Image)(resources.GetObject("buttonFindClose.Image")));
            this.buttonFindClose.Location = new System.Drawing.Point(396, 1);
            this.buttonFindClose.Name = "buttonFindClose";
            this.buttonFindClose.Size = new System.Drawing.Size(20, 20);
            this.buttonFindClose.TabIndex = 1;
            this.buttonFindClose.TabStop = false;
            this.buttonFindClose.Click += new System.EventHandler(this.buttonFindClose_Click);
            // 
            // buttonFindUp
            // 
            this.buttonFindUp.BackColor = System.Drawing.SystemColors.Control;
            this.buttonFindUp.Image = global::DataConverter.Properties.Resources.up;
            this.buttonFindUp.Location = new System.Drawing.Point(302, 1);
            this.buttonFindUp.Name = "buttonFindUp";
            this.buttonFindUp.Size = new System.Drawing.Size(46, 20);
            this.buttonFindUp.TabIndex = 1;
            this.buttonFindUp.TabStop = false;
            this.buttonFindUp.Click += new System.EventHandler(this.buttonFindUp_Click);
            // 
            // buttonFindDown
            // 
            this.buttonFindDown.BackColor = System.Drawing.SystemColors.Control;
            this.buttonFindDown.Image = global::DataConverter.Properties.Resources.down;
            this.buttonFindDown.Location = new System.Drawing.Point(349, 1);
            this.buttonFindDown.Name = "buttonFindDown";
            this.buttonFindDown.Size = new System.Drawing.Size(46, 20);
            this.buttonFindDown.TabIndex = 1;
            this.buttonFindDown.TabStop = false;
            this.buttonFindDown.Click += new System.EventHandler(this.buttonFindDown_Click);
            // 
            // listViewSPRAI
            // 
            this.listViewSPRAI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewSPRAI.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.listViewSPRAI.Location = new System.Drawing.Point(3, 3);
            this.listViewSPRAI.Name = "listViewSPRAI";
            this.listViewSPRAI.Size = new System.Drawing.Size(1149, 455);
            this.listViewSPRAI.TabIndex = 6;
            this.listViewSPRAI.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Main_KeyDown);
            // 
            // ms_top
            // 
            this.ms_top.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ms_top.Dock = System.Windows.Forms.DockStyle.None;
            this.ms_top.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmb_File,
            this.tsmb_Edit,
            this.tsmb_Help});
            this.ms_top.Location = new System.Drawing.Point(0, 0);
            this.ms_top.Name = "ms_top";
            this.ms_top.Size = new System.Drawing.Size(1159, 24);
            this.ms_top.TabIndex = 0;
            this.ms_top.Text = "menuStrip1";
            // 
            // tsmb_File
            // 
            this.tsmb_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_openaccounting,
            this.toolStripMenuItem11,
            this.tsmi_open,
            this.tsmi_save,
            this.tsmi_savename,
            this.toolStripMenuItem10,
            this.tsmi_makeikkatu,
            this.toolStripMenuItem8,
            this.tsmi_config,
            this.tsmi_reconciliation,
            this.tsmi_output,
            this.toolStripMenuItem7,
            this.tsmi_exit});
            this.tsmb_File.Name = "tsmb_File";
            this.tsmb_File.Size = new System.Drawing.Size(67, 20);
            this.tsmb_File.Text = "ファイル(&F)";
            // 
            // tsmi_openaccounting
            // 
            this.tsmi_openaccounting.Name = "tsmi_openaccounting";
            this.tsmi_openaccounting.Size = new System.Drawing.Size(257, 22);
            this.tsmi_openaccounting.Text = "会計ファイルの取り込み(&I)...";
            this.tsmi_openaccounting.Click += new System.EventHandler(this.tssb_import_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(254, 6);
            // 
            // tsmi_open
            // 
            this.tsmi_open.Name = "tsmi_open";
            this.tsmi_open.ShortcutKeys = System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control;
            this.tsmi_open.Size = new System.Drawing.Size(257, 22);
            this.tsmi_open.Text = "開く(&O)...";
            this.tsmi_open.Click += new System.EventHandler(this.tsmi_open_Click);
            // 
            // tsmi_save
            // 
            this.tsmi_save.Name = "tsmi_save";
            this.tsmi_save.ShortcutKeys = System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control;
            this.tsmi_save.Size = new System.Drawing.Size(257, 22);
            this.tsmi_save.Text = "保存(&S)";
            this.tsmi_save.Click += new System.EventHandler(this.tsmi_save_Click);
            // 
            // tsmi_savename
            // 
            this.tsmi_savename.Name = "tsmi_savename";
            this.tsmi_savename.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Control)));
            this.tsmi_savename.Size = new System.Drawing.Size(257, 22);
            this.tsmi_savename.Text = "名前を付けて保存(&A)...";
            this.tsmi_savename.Click += new System.EventHandler(this.tsmi_savename_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(254, 6);
            // 
            // tsmi_makeikkatu
            // 
            this.tsmi_makeikkatu.Name = "tsmi_makeikkatu";
            this.tsmi_makeikkatu.ShortcutKeys = System.Windows.Forms.Keys.M | System.Windows.Forms.Keys.Control;
            this.tsmi_makeikkatu.Size = new System.Drawing.Size(257, 22);
            this.tsmi_makeikkatu.Text = "一括設定用CSV生成(&M)...";
            this.tsmi_makeikkatu.Click += new System.EventHandler(this.ListViewSPRAI_BatchCreate);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(254, 6);
            // 
            // tsmi_config
            // 
            this.tsmi_config.Name = "tsmi_config";
            this.tsmi_config.Size = new System.Drawing.Size(257, 22);
            this.tsmi_config.Text = "設定(&E)...";
            this.tsmi_config.Click += new System.EventHandler(this.tsmi_config_Click);
            // 
            // tsmi_reconciliation
            // 
            this.tsmi_reconciliation.Name = "tsmi_reconciliation";
            this.tsmi_reconciliation.ShortcutKeys = System.Windows.Forms.Keys.U | System.Windows.Forms.Keys.Control;
            this.tsmi_reconciliation.Size = new System.Drawing.Size(257, 22);
            this.tsmi_reconciliation.Text = "消込チェック";
            this.tsmi_reconciliation.Click += new System.EventHandler(this.tssb_reconciliation_Click);
            // 
            // tsmi_output
            // 
            this.tsmi_output.Name = "tsmi_output";
            this.tsmi_output.ShortcutKeys = System.Windows.Forms.Keys.W | System.Windows.Forms.Keys.Control;
            this.tsmi_output.Size = new System.Drawing.Size(257, 22);
            this.tsmi_output.Text = "CSV出力(&W)...";
            this.tsmi_output.Click += new System.EventHandler(this.tsmi_CSV_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(254, 6);
            // 
            // tsmi_exit
            // 
            this.tsmi_exit.Name = "tsmi_exit";
            this.tsmi_exit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Alt)));
            this.tsmi_exit.Size = new System.Drawing.Size(257, 22);
            this.tsmi_exit.Text = "終了(&X)";
            this.tsmi_exit.Click += new System.EventHandler(this.tsmi_exit_Click);
            // 
            // tsmb_Edit
            // 
            this.tsmb_Edit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_replace,
            this.toolStripMenuItem9,
            this.tsmi_ikkatu,
            this.tsmi_hannkaku});
            this.tsmb_Edit.Name = "tsmb_Edit";
            this.tsmb_Edit.Size = new System.Drawing.Size(57, 20);
            this.tsmb_Edit.Text = "編集(&E)";
            // 
            // tsmi_replace
            // 
            this.tsmi_replace.Name = "tsmi_replace";
            this.tsmi_replace.ShortcutKeys = System.Windows.Forms.Keys.H | System.Windows.Forms.Keys.Control;
            this.tsmi_replace.Size = new System.Drawing.Size(213, 22);
            this.tsmi_replace.Text = "置換(&R)...";
            this.tsmi_replace.Click += new System.EventHandler(this.tssb_replace_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(210, 6);
            // 
            // tsmi_ikkatu
            // 
            this.tsmi_ikkatu.Name = "tsmi_ikkatu";
            this.tsmi_ikkatu.ShortcutKeys = System.Windows.Forms.Keys.B | System.Windows.Forms.Keys.Control;
            this.tsmi_ikkatu.Size = new System.Drawing.Size(213, 22);
            this.tsmi_ikkatu.Text = "一括設定(&B)...";
            this.tsmi_ikkatu.Click += new System.EventHandler(this.tssb_ikkatu_Click);
            // 
            // tsmi_hannkaku
            // 
            this.tsmi_hannkaku.Name = "tsmi_hannkaku";
            this.tsmi_hannkaku.ShortcutKeys = System.Windows.Forms.Keys.K | System.Windows.Forms.Keys.Control;
            this.tsmi_hannkaku.Size = new System.Drawing.Size(213, 22);
            this.tsmi_hannkaku.Text = "全角→半角変換(&K)";
            this.tsmi_hannkaku.Click += new System.EventHandler(this.tsmi_hankaku_Click);
            // 
            // tsmb_Help
            // 
            this.tsmb_Help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_update,
            this.toolStripMenuItem12,
            this.tsmi_help,
            this.tsmi_license,
            this.tsmi_version});
            this.tsmb_Help.Name = "tsmb_Help";
            this.tsmb_Help.Size = new System.Drawing.Size(65, 20);
            this.tsmb_Help.Text = "ヘルプ(&H)";
            // 
            // tsmi_update
            // 
            this.tsmi_update.Name = "tsmi_update";
            this.tsmi_update.Size = new System.Drawing.Size(171, 22);
            this.tsmi_update.Text = "アタックの更新(&U)";
            this.tsmi_update.Click += new System.EventHandler(this.tsmi_update_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(168, 6);
            // 
            // tsmi_help
            // 
            this.tsmi_help.Name = "tsmi_help";
            this.tsmi_help.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.tsmi_help.Size = new System.Drawing.Size(171, 22);
            this.tsmi_help.Text = "ヘルプの表示(&V)";
            this.tsmi_help.Click += new System.EventHandler(this.tsmi_help_Click);
            // 
            // tsmi_license
            // 
            this.tsmi_license.Name = "tsmi_license";
            this.tsmi_license.Size = new System.Drawing.Size(171, 22);
            this.tsmi_license.Text = "ライセンス登録(&L)";
            this.tsmi_license.Click += new System.EventHandler(this.tsmi_license_Click);
            // 
            // tsmi_version
            // 
            this.tsmi_version.Name = "tsmi_version";
            this.tsmi_version.Size = new System.Drawing.Size(171, 22);
            this.tsmi_version.Text = "バージョン情報(&A)";
            this.tsmi_version.Click += new System.EventHandler(this.tsmi_version_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cSV出力するToolStripMenuItem,
            this.cSV出力しないToolStripMenuItem,
            this.toolStripMenuItem1,
            this.登録番号ありToolStripMenuItem,
            this.登録番号なしToolStripMenuItem,
            this.toolStripMenuItem2,
            this.一括設定CSV生成ToolStripMenuItem,
            this.toolStripMenuItem3,
            this.コピーToolStripMenuItem,
            this.貼り付けToolStripMenuItem,
            this.toolStripMenuItem4,
            this.エクスプローラーで場所を表示ToolStripMenuItem,
            this.toolStripMenuItem5,
            this.行追加ToolStripMenuItem,
            this.行削除ToolStripMenuItem,
            this.toolStripMenuItem6,
            this.背景色ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(211, 282);
            // 
            // cSV出力するToolStripMenuItem
            // 
            this.cSV出力するToolStripMenuItem.Name = "cSV出力するToolStripMenuItem";
            this.cSV出力するToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.cSV出力するToolStripMenuItem.Text = "CSV出力する";
            // 
            // cSV出力しないToolStripMenuItem
            // 
            this.cSV出力しないToolStripMenuItem.Name = "cSV出力しないToolStripMenuItem";
            this.cSV出力しないToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.cSV出力しないToolStripMenuItem.Text = "CSV出力しない";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(207, 6);
            // 
            // 登録番号ありToolStripMenuItem
            // 
            this.登録番号ありToolStripMenuItem.Name = "登録番号ありToolStripMenuItem";
            this.登録番号ありToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.登録番号ありToolStripMenuItem.Text = "登録番号あり";
            // 
            // 登録番号なしToolStripMenuItem
            // 
            this.登録番号なしToolStripMenuItem.Name = "登録番号なしToolStripMenuItem";
            this.登録番号なしToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.登録番号なしToolStripMenuItem.Text = "登録番号なし";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(207, 6);
            // 
            // 一括設定CSV生成ToolStripMenuItem
            // 
            this.一括設定CSV生成ToolStripMenuItem.Name = "一括設定CSV生成ToolStripMenuItem";
            this.一括設定CSV生成ToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.一括設定CSV生成ToolStripMenuItem.Text = "一括設定CSV生成";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(207, 6);
            // 
            // コピーToolStripMenuItem
            // 
            this.コピーToolStripMenuItem.Name = "コピーToolStripMenuItem";
            this.コピーToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.コピーToolStripMenuItem.Text = "コピー";
            // 
            // 貼り付けToolStripMenuItem
            // 
            this.貼り付けToolStripMenuItem.Name = "貼り付けToolStripMenuItem";
            this.貼り付けToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.貼り付けToolStripMenuItem.Text = "貼り付け";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(207, 6);
            // 
            // エクスプローラーで場所を表示ToolStripMenuItem
            // 
            this.エクスプローラーで場所を表示ToolStripMenuItem.Name = "エクスプローラーで場所を表示ToolStripMenuItem";
            this.エクスプローラーで場所を表示ToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.エクスプローラーで場所を表示ToolStripMenuItem.Text = "エクスプローラーで場所を表示";
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(207, 6);
            // 
            // 行追加ToolStripMenuItem
            // 
            this.行追加ToolStripMenuItem.Name = "行追加ToolStripMenuItem";
            this.行追加ToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.行追加ToolStripMenuItem.Text = "行追加";
            // 
            // 行削除ToolStripMenuItem
            // 
            this.行削除ToolStripMenuItem.Name = "行削除ToolStripMenuItem";
            this.行削除ToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.行削除ToolStripMenuItem.Text = "行削除";
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(207, 6);
            // 
            // 背景色ToolStripMenuItem
            // 
            this.背景色ToolStripMenuItem.Name = "背景色ToolStripMenuItem";
            this.背景色ToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.背景色ToolStripMenuItem.Text = "背景色";
            // 
            // panelUpdate
            // 
            this.panelUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panelUpdate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(65)))), ((int)(((byte)(139)))));
            this.panelUpdate.Controls.Add(this.labelUpdate);
            this.panelUpdate.Location = new System.Drawing.Point(859, 583);
            this.panelUpdate.Name = "panelUpdate";
            this.panelUpdate.Size = new System.Drawing.Size(300, 48);
            this.panelUpdate.TabIndex = 12;
            this.panelUpdate.Visible = false;
            // 
            // labelUpdate
            // 
            this.labelUpdate.AutoSize = true;
            this.labelUpdate.Font = new System.Drawing.Font("Yu Gothic UI", 9.75F);
            this.labelUpdate.ForeColor = System.Drawing.Color.White;
            this.labelUpdate.Location = new System.Drawing.Point(5, 5);
            this.labelUpdate.Name = "labelUpdate";
            this.labelUpdate.Size = new System.Drawing.Size(241, 34);
            this.labelUpdate.TabIndex = 0;
            this.labelUpdate.Text = "更新の準備ができました。\r\nここをクリックして、アタックを更新してください。";
            this.labelUpdate.Click += new System.EventHandler(this.labelUpdate_Click);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1159, 661);
            this.Controls.Add(this.panelUpdate);
            this.Controls.Add(this.toolStripContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.ms_top;
            this.MinimumSize = new System.Drawing.Size(480, 300);
            this.Name = "Main";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "アタック";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            this.Load += new System.EventHandler(this.Main_Load);
            this.Shown += new System.EventHandler(this.Main_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Main_KeyDown);
            this.ts_top.ResumeLayout(false);
            this.ts_top.PerformLayout();
            this.toolStripContainer1.BottomToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.BottomToolStripPanel.PerformLayout();
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panelLoading.ResumeLayout(false);
            this.baseTable.ResumeLayout(false);
            this.panelMenu.ResumeLayout(false);
            this.panelMenuExItem.ResumeLayout(false);
            this.panelMenuExItem_Settings.ResumeLayout(false);
            this.panelMenuExItem_Edit.ResumeLayout(false);
            this.panelMenuExItem_Edit.PerformLayout();
            this.contextCSVMenu.ResumeLayout(false);
            this.panelMenuExItem_Help.ResumeLayout(false);
            this.panelMenuExItem_Bulk.ResumeLayout(false);
            this.ContentsPanel.ResumeLayout(false);
            this.panelFind.ResumeLayout(false);
            this.panelFind.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonFindClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonFindUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonFindDown)).EndInit();
            this.ms_top.ResumeLayout(false);
            this.ms_top.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panelUpdate.ResumeLayout(false);
            this.panelUpdate.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip ts_top;
        private System.Windows.Forms.ToolStripButton tssb_import;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tab_open;
        private System.Windows.Forms.ToolStripButton tsb_save;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tssb_replace;
        private System.Windows.Forms.ToolStripButton tssb_ikkatu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton tssb_reconciliation;
        private System.Windows.Forms.ToolStripSplitButton tssb_CSVoutput;
        private System.Windows.Forms.ToolStripMenuItem tsmi_CSV;
        private System.Windows.Forms.ToolStripMenuItem tsmi_freee;
        private System.Windows.Forms.ToolStripMenuItem tsmi_JOIN;
        private System.Windows.Forms.ToolStripMenuItem tsmi_TKC;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Asaas;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Epson;
        private System.Windows.Forms.ToolStripMenuItem tsmi_EpsonZO;
        private System.Windows.Forms.ToolStripMenuItem tsmi_EpsonAuto;
        private System.Windows.Forms.ToolStripMenuItem tsmi_sakuras;
        private System.Windows.Forms.ToolStripMenuItem tsmi_sorimati;
        private System.Windows.Forms.ToolStripMenuItem tsmi_PCA;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Bizsoft;
        private System.Windows.Forms.ToolStripMenuItem tsmi_MF;
        private System.Windows.Forms.ToolStripMenuItem tsmi_MJS;
        private System.Windows.Forms.ToolStripMenuItem tsmi_YMG;
        private System.Windows.Forms.ToolStripMenuItem tsmi_OBC;
        private System.Windows.Forms.ToolStripMenuItem tsmi_ICS;
        private System.Windows.Forms.ToolStripMenuItem tsmi_JDL;
        private System.Windows.Forms.ToolStripMenuItem tsmi_BIZUP;
        private System.Windows.Forms.ToolStripMenuItem tsmi_yayoi;
        private System.Windows.Forms.ToolStripMenuItem tsmi_yayoismart;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripTextBox tssb_filtertext;
        private System.Windows.Forms.ToolStripButton tssb_filter;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tssl_info;
        private System.Windows.Forms.ToolStripStatusLabel tssl_version;
        private System.Windows.Forms.Panel panelLoading;
        private System.Windows.Forms.Label labelLoadingFileCount;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelLoadingFile;
        private System.Windows.Forms.TableLayoutPanel baseTable;
        private System.Windows.Forms.Panel panelMenu;
        private ListViewSPRAIControl.UnderlineLabel menuEx_Edit;
        private ListViewSPRAIControl.UnderlineLabel menuEx_Help;
        private ListViewSPRAIControl.UnderlineLabel menuEx_Bulk;
        private ListViewSPRAIControl.UnderlineLabel menuEx_SettingView;
        private ListViewSPRAIControl.ShadowPanel panelMenuExItem;
        private System.Windows.Forms.Panel panelMenuExItem_Settings;
        private ListViewSPRAIControl.CustomImageCheckLabel MenuEx_Item_SaveAs;
        private ListViewSPRAIControl.CustomImageCheckLabel MenuEx_Item_Save;
        private ListViewSPRAIControl.CustomImageCheckLabel MenuEx_Item_Open;
        private ListViewSPRAIControl.CustomImageCheckLabel MenuEx_Item_Import;
        private ListViewSPRAIControl.VerticalSeparator verticalSeparator2;
        private ListViewSPRAIControl.VerticalSeparator verticalSeparator1;
        private ListViewSPRAIControl.CustomImageCheckLabel MenuEx_Item_Settings;
        private System.Windows.Forms.Panel panelMenuExItem_Edit;
        private ListViewSPRAIControl.CustomImageCheckLabel MenuEx_Item_Filter;
        private System.Windows.Forms.TextBox MenuEx_Item_TextSearch;
        private ListViewSPRAIControl.VerticalSeparator verticalSeparator4;
        private ListViewSPRAIControl.CustomImageCheckLabel MenuEx_Item_CSVOutput;
        private System.Windows.Forms.ContextMenuStrip contextCSVMenu;
        private System.Windows.Forms.ToolStripMenuItem MenuEx_CSV_CALRALIX;
        private System.Windows.Forms.ToolStripMenuItem MenuEx_CSV_Freee;
        private System.Windows.Forms.ToolStripMenuItem MenuEx_CSV_JOIN;
        private System.Windows.Forms.ToolStripMenuItem MenuEx_CSV_ASaaS;
        private System.Windows.Forms.ToolStripMenuItem MenuEx_CSV_Epson;
        private System.Windows.Forms.ToolStripMenuItem MenuEx_CSV_EpsonZO;
        private System.Windows.Forms.ToolStripMenuItem MenuEx_CSV_EpsonAuto;
        private System.Windows.Forms.ToolStripMenuItem MenuEx_CSV_Sakuras;
        private System.Windows.Forms.ToolStripMenuItem MenuEx_CSV_Sorimachi;
        private System.Windows.Forms.ToolStripMenuItem MenuEx_CSV_Pca;
        private System.Windows.Forms.ToolStripMenuItem MenuEx_CSV_Biz;
        private System.Windows.Forms.ToolStripMenuItem MenuEx_CSV_Mf;
        private System.Windows.Forms.ToolStripMenuItem MenuEx_CSV_MJS;
        private System.Windows.Forms.ToolStripMenuItem MenuEx_CSV_YMG;
        private System.Windows.Forms.ToolStripMenuItem MenuEx_CSV_OBC;
        private System.Windows.Forms.ToolStripMenuItem MenuEx_CSV_Ics;
        private System.Windows.Forms.ToolStripMenuItem MenuEx_CSV_Jdl;
        private System.Windows.Forms.ToolStripMenuItem MenuEx_CSV_Bizup;
        private System.Windows.Forms.ToolStripMenuItem MenuEx_CSV_Yayoi;
        private System.Windows.Forms.ToolStripMenuItem MenuEx_CSV_YayoiSmartConnect;
        private ListViewSPRAIControl.VerticalSeparator verticalSeparator6;
        private ListViewSPRAIControl.CustomImageCheckLabel MenuEx_Item_Reconciliation;
        private ListViewSPRAIControl.VerticalSeparator verticalSeparator5;
        private ListViewSPRAIControl.CustomImageCheckLabel MenuEx_Item_Hankaku;
        private ListViewSPRAIControl.VerticalSeparator verticalSeparator3;
        private ListViewSPRAIControl.CustomImageCheckLabel MenuEx_Item_Replace;
        private System.Windows.Forms.Panel panelMenuExItem_Help;
        private ListViewSPRAIControl.CustomImageCheckLabel customImageCheckLabel1;
        private ListViewSPRAIControl.CustomImageCheckLabel customImageCheckLabel20;
        private ListViewSPRAIControl.VerticalSeparator verticalSeparator7;
        private ListViewSPRAIControl.CustomImageCheckLabel customImageCheckLabel16;
        private ListViewSPRAIControl.CustomImageCheckLabel customImageCheckLabel18;
        private System.Windows.Forms.Panel panelMenuExItem_Bulk;
        private ListViewSPRAIControl.CustomImageCheckLabel MenuEx_Item_BulkFileNew;
        private ListViewSPRAIControl.CustomImageCheckLabel MenuEx_Item_Bulk;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TableLayoutPanel ContentsPanel;
        private System.Windows.Forms.Panel panelFind;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelFindInfo;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox textFind;
        private System.Windows.Forms.PictureBox buttonFindClose;
        private System.Windows.Forms.PictureBox buttonFindUp;
        private System.Windows.Forms.PictureBox buttonFindDown;
        private ListViewSPRAIControl.ListViewSPRAI listViewSPRAI;
        private System.Windows.Forms.MenuStrip ms_top;
        private System.Windows.Forms.ToolStripMenuItem tsmb_File;
        private System.Windows.Forms.ToolStripMenuItem tsmi_openaccounting;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem tsmi_open;
        private System.Windows.Forms.ToolStripMenuItem tsmi_save;
        private System.Windows.Forms.ToolStripMenuItem tsmi_savename;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem tsmi_makeikkatu;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem tsmi_config;
        private System.Windows.Forms.ToolStripMenuItem tsmi_reconciliation;
        private System.Windows.Forms.ToolStripMenuItem tsmi_output;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem tsmi_exit;
        private System.Windows.Forms.ToolStripMenuItem tsmb_Edit;
        private System.Windows.Forms.ToolStripMenuItem tsmi_replace;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem tsmi_ikkatu;
        private System.Windows.Forms.ToolStripMenuItem tsmi_hannkaku;
        private System.Windows.Forms.ToolStripMenuItem tsmb_Help;
        private System.Windows.Forms.ToolStripMenuItem tsmi_update;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem12;
        private System.Windows.Forms.ToolStripMenuItem tsmi_help;
        private System.Windows.Forms.ToolStripMenuItem tsmi_license;
        private System.Windows.Forms.ToolStripMenuItem tsmi_version;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem cSV出力するToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cSV出力しないToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 登録番号ありToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 登録番号なしToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 一括設定CSV生成ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem コピーToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 貼り付けToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem エクスプローラーで場所を表示ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem 行追加ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 行削除ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem 背景色ToolStripMenuItem;
        private System.Windows.Forms.Panel panelUpdate;
        private System.Windows.Forms.Label labelUpdate;
    }
}
