/*
 * The main window of the journal-entry editor. On load it sets up the list view's twelve columns
 * and events and reads display, color and folder settings from the "Atac" config store, and on
 * close it writes them back. Main_Load runs a fixed sequence: read settings, apply list settings,
 * load plugins, disable editing, run the template and execution checks, open any file given at
 * start, then check for updates in the background. The EnableControl property is the one switch
 * that turns every editing, output and filter command on or off across the menu strip, the toolbar
 * and the side menu. DLLs in the Plugins folder become CSV output menu entries that receive the
 * data from CreateXMLData. An update is applied only after AutoSave succeeds.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using ElveTec;

#endregion

namespace DataConverter
{
    /// <summary>
    /// リストビュー
    /// </summary>
    public partial class Main : Form
    {
        #region [フィールド]
        /// <summary>
        /// The settings store. Main_Load reads each value with a default and Main_FormClosing
        /// writes it back, so a new setting needs both a getValue call and a SetValue call to
        /// persist.
        /// </summary>
        private ConfigData Config = new ConfigData("Atac");
        private DCComm.DataConverterComm comm = new DCComm.DataConverterComm();
        private DCControl.TemplateManager templateManager = new DCControl.TemplateManager();

        /// <summary>
        /// Backing field only; assign through OpenFilePath so the window title is refreshed as
        /// well.
        /// </summary>
        private string _OpenFilePath = string.Empty;
        /// <summary>
        /// Filled only by the path constructor, and only when that file exists; Main_Load opens it
        /// after the startup checks have passed.
        /// </summary>
        private string InitOpenFilePath = string.Empty;

        private string licensekey = string.Empty;
        private bool IsTrial = true;

        /// <summary>
        /// Settings are kept as text because that is how the store holds them. On/off flags default
        /// to "1", and colors are the decimal text of a ToArgb integer.
        /// </summary>
        private string isInputCode = string.Empty;
        private string enterHorizontal = string.Empty;

        private string subTabOn = string.Empty;
        private string departmentTabOn = string.Empty;
        private string ctaxTabOn = string.Empty;
        private string f3Color = string.Empty;

        private string cSVBg = string.Empty;
        private string cSVOnColor = string.Empty;
        private string cSVOffColor = string.Empty;

        /// <summary>
        /// Both folders default to the user's desktop when no value is stored.
        /// </summary>
        private string initialFolder = string.Empty;
        private string importFolder = string.Empty;
        private bool _EnableControl = true;


        /// <summary>
        /// Set by the bool constructor after an update, and read by Main_Shown to decide whether to
        /// prompt.
        /// </summary>
        private bool UpDateMsg = false;
        private bool UpdateFlag = false;

        private List<ListViewSPRAIControl.LVSItems> hiddenItems = new List<ListViewSPRAIControl.LVSItems>();

        

        /// <summary>
        /// Every assignment calls SetTitle, so the window title always follows the current file.
        /// </summary>
        private string OpenFilePath
        {
            get { return _OpenFilePath; }
            set
            {
                _OpenFilePath = value;
                SetTitle();
            }
        }
        /// <summary>
        /// Besides enabling or disabling the commands, the setter selects a side-menu group.
        /// Disabling checks the settings view, enabling checks the edit view, and bulk and help are
        /// always unchecked. _EnableControl is stored last, and Main_KeyDown reads it to decide
        /// whether Ctrl+F is allowed.
        /// </summary>
        private bool EnableControl
        {
            get { return _EnableControl; }
            set
            {
                ContentsPanel.Enabled = value;
                tsmi_save.Enabled = value;
                tsmi_savename.Enabled = value;
                tsmi_replace.Enabled = value;
                tsmi_output.Enabled = value;
                tsmi_ikkatu.Enabled = value;
                tsmi_hannkaku.Enabled = value;
                tsmi_reconciliation.Enabled = value;
                tsb_save.Enabled = value;
                tssb_replace.Enabled = value;
                tssb_ikkatu.Enabled = value;
                tssb_reconciliation.Enabled = value;
                tssb_CSVoutput.Enabled = value;
                tssb_filtertext.Enabled = value;
                tssb_filter.Enabled = value;
                tsmi_makeikkatu.Enabled = value;
                MenuEx_Item_Save.Enabled = value;
                MenuEx_Item_SaveAs.Enabled = value;
                MenuEx_Item_Replace.Enabled = value;
                MenuEx_Item_Hankaku.Enabled = value;
                MenuEx_Item_Reconciliation.Enabled = value;
                MenuEx_Item_CSVOutput.Enabled = value;
                MenuEx_Item_Filter.Enabled = value;
                MenuEx_Item_TextSearch.Enabled = value;
                MenuEx_Item_Bulk.Enabled = value;
                MenuEx_Item_BulkFileNew.Enabled = value;
                menuEx_SettingView.Checked = !value;
                menuEx_Bulk.Checked = false;
                menuEx_Edit.Checked = value;
                menuEx_Help.Checked = false;
                // Runs after all four Checked values are set, so it sees the new selection.
                MenuExShow();
                _EnableControl = value;
            }

        }
        #endregion

        #region [コンストラクタ]

        /// <summary>
        /// All three constructors share these steps. InitializeComponent must run first so the
        /// controls exist before Config.LoadForm is given the form and 1024 by 650.
        /// </summary>
        public Main()
        {
            InitializeComponent();
            Config.LoadForm(this, 1024, 650);
            panelMenu.Font = new Font("Yu Gothic UI", 13, FontStyle.Regular, GraphicsUnit.Pixel);
        }
        public Main(bool IsUpdate)
        {
            InitializeComponent();
            Config.LoadForm(this, 1024, 650);
            panelMenu.Font = new Font("Yu Gothic UI", 13, FontStyle.Regular, GraphicsUnit.Pixel);

            // Makes Main_Shown offer to show the update information.
            UpDateMsg = IsUpdate;
        }
        public Main(string FilePath)
        {
            InitializeComponent();
            Config.LoadForm(this, 1024, 650);
            panelMenu.Font = new Font("Yu Gothic UI", 13, FontStyle.Regular, GraphicsUnit.Pixel);

            // A path to a file that does not exist is ignored without a message, and no file is
            // opened at load.
            if (System.IO.File.Exists(FilePath))
            {
                InitOpenFilePath = FilePath;
            }

        }
        #endregion

        #region [フォームイベント]
        /// <summary>
        /// Set by the first Main_Load. Mono raises Load again when ShowInTaskbar recreates the
        /// window handle, and the start-up steps must run only once.
        /// </summary>
        private bool IsLoaded = false;
        private void Main_Load(object sender, EventArgs e)
        {
            if (IsLoaded)
            {
                return;
            }
            IsLoaded = true;
            // DoubleBuffered is a non-public property of Panel, so it is set through reflection on
            // the four side-menu panels to cut flicker when they redraw.
            System.Reflection.PropertyInfo p = typeof(Panel).GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            p.SetValue(panelMenuExItem_Settings, true, null);
            p.SetValue(panelMenuExItem_Bulk, true, null);
            p.SetValue(panelMenuExItem_Edit, true, null);
            p.SetValue(panelMenuExItem_Help, true, null);

            // Lets Main_FormClosing skip the AutoSave prompt while Windows is logging off or
            // shutting down.
            Microsoft.Win32.SystemEvents.SessionEnding += new Microsoft.Win32.SessionEndingEventHandler(this.SystemEvents_SessionEnding);

            panelLoading.Visible = false;
            labelLoadingFile.Text = "";
            labelLoadingFileCount.Text = "";

            // The classic menu strip and toolbar are hidden, but EnableControl still sets their
            // items alongside the side-menu items.
            ms_top.Visible = false;
            ts_top.Visible = false;
            // All four panels fill the same area inside panelMenuExItem, inset by 4 pixels on each
            // side. For example, a 300 by 500 container gives a 292 by 492 panel at (4, 4).
            panelMenuExItem_Settings.Size = new Size(panelMenuExItem.Width - 8, panelMenuExItem.Height - 8);
            panelMenuExItem_Settings.Location = new Point(4, 4);
            panelMenuExItem_Settings.Anchor = AnchorStyles.Top
                | AnchorStyles.Left | AnchorStyles.Right;

            panelMenuExItem_Bulk.Size = new Size(panelMenuExItem.Width - 8, panelMenuExItem.Height - 8);
            panelMenuExItem_Bulk.Location = new Point(4, 4);
            panelMenuExItem_Bulk.Anchor = AnchorStyles.Top
                | AnchorStyles.Left | AnchorStyles.Right;

            panelMenuExItem_Edit.Size = new Size(panelMenuExItem.Width - 8, panelMenuExItem.Height - 8);
            panelMenuExItem_Edit.Location = new Point(4, 4);
            panelMenuExItem_Edit.Anchor = AnchorStyles.Top
                | AnchorStyles.Left | AnchorStyles.Right;

            panelMenuExItem_Help.Size = new Size(panelMenuExItem.Width - 8, panelMenuExItem.Height - 8);
            panelMenuExItem_Help.Location = new Point(4, 4);
            panelMenuExItem_Help.Anchor = AnchorStyles.Top
                | AnchorStyles.Left | AnchorStyles.Right;


            // Both search boxes start in Hiragana input mode so Japanese text can be typed at
            // once.
            tssb_filtertext.TextBox.ImeMode = ImeMode.Hiragana;
            MenuEx_Item_TextSearch.ImeMode = ImeMode.Hiragana;

            tssl_info.Text = "";
            tssl_version.Alignment = ToolStripItemAlignment.Right;
            // The version shown is the executing assembly's version number.
            tssl_version.Text = string.Format("{0} version {1}", "アタック", System.Reflection.Assembly.GetExecutingAssembly().GetName().Version);

            listViewSPRAI.SetToolContextMenu();
            listViewSPRAI.Header.Items.Clear();
            // Column indexes 0 to 11: date, amount (right-aligned), company and description, then
            // account, sub-account, department and tax class for the debit side (4 to 7) and again
            // for the credit side (8 to 11).
            listViewSPRAI.Header.Items.Add(new ListViewSPRAIControl.LVSHeaderItem(0, "日付", 120, TextFormatFlags.Default));
            listViewSPRAI.Header.Items.Add(new ListViewSPRAIControl.LVSHeaderItem(1, "金額", 120, TextFormatFlags.Right));
            listViewSPRAI.Header.Items.Add(new ListViewSPRAIControl.LVSHeaderItem(2, "会社名", 160, TextFormatFlags.Default));
            listViewSPRAI.Header.Items.Add(new ListViewSPRAIControl.LVSHeaderItem(3, "摘要", 120, TextFormatFlags.Default));
            listViewSPRAI.Header.Items.Add(new ListViewSPRAIControl.LVSHeaderItem(4, "科目名(借方)", 120, TextFormatFlags.Default));
            listViewSPRAI.Header.Items.Add(new ListViewSPRAIControl.LVSHeaderItem(5, "補助", 120, TextFormatFlags.Default));
            listViewSPRAI.Header.Items.Add(new ListViewSPRAIControl.LVSHeaderItem(6, "部門", 120, TextFormatFlags.Default));
            listViewSPRAI.Header.Items.Add(new ListViewSPRAIControl.LVSHeaderItem(7, "税区分", 80, TextFormatFlags.Default));
            listViewSPRAI.Header.Items.Add(new ListViewSPRAIControl.LVSHeaderItem(8, "科目名(貸方)", 120, TextFormatFlags.Default));
            listViewSPRAI.Header.Items.Add(new ListViewSPRAIControl.LVSHeaderItem(9, "補助", 120, TextFormatFlags.Default));
            listViewSPRAI.Header.Items.Add(new ListViewSPRAIControl.LVSHeaderItem(10, "部門", 120, TextFormatFlags.Default));
            listViewSPRAI.Header.Items.Add(new ListViewSPRAIControl.LVSHeaderItem(11, "税区分", 80, TextFormatFlags.Default));

            listViewSPRAI.BatchCreate += new EventHandler<EventArgs>(this.ListViewSPRAI_BatchCreate);
            listViewSPRAI.SaveEvent += new EventHandler<EventArgs>(this.ListViewSPRAI_SaveEvent);
            listViewSPRAI.SelectedChanged += new EventHandler<EventArgs>(this.ListViewSPRAI_SelectedChanged);
            listViewSPRAI.RangeChangeEvent += new EventHandler<EventArgs>(this.ListViewSPRAI_RangeChangeEvent);

            // A stored key equal to this fixed pattern is discarded and treated as no key.
            licensekey = Config.getValue("licensekey", "");
            if (licensekey == "XXXXX-XXXXX-XXXXX-XXXXX")
            {
                licensekey = "";
            }
            isInputCode = Config.getValue("isInputCode", "1");
            enterHorizontal = Config.getValue("enterHorizontal", "1");
            subTabOn = Config.getValue("subTabOn", "1");
            departmentTabOn = Config.getValue("departmentTabOn", "1");
            ctaxTabOn = Config.getValue("ctaxTabOn", "1");
            // Default colors are stored as the signed ARGB integer. For example, opaque white
            // (255, 255, 255, 255) is 0xFFFFFFFF, which is stored as "-1".
            f3Color = Config.getValue("f3Color", Color.FromArgb(255, 221, 255, 238).ToArgb().ToString());

            cSVBg = Config.getValue("cSVBg", "1");
            cSVOnColor = Config.getValue("cSVOnColor", Color.FromArgb(255, 255, 255, 255).ToArgb().ToString());
            cSVOffColor = Config.getValue("cSVOffColor", Color.FromArgb(255, 164, 164, 164).ToArgb().ToString());

            initialFolder = Config.getValue("initialFolder", Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
            importFolder = Config.getValue("importFolder", Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));

            // Runs after every settings field above has been filled.
            SPRAIListSettings();

            LoadPlugin();

            panelFind.Visible = false;
            labelFindInfo.Text = "";

            // Editing stays disabled until a file is opened, and the side menu starts on the
            // settings view.
            EnableControl = false;

            // If template initialization or ExecCheck fails, the form is closed and loading stops.
            if (!TemplateInitialize())
            {
                Close();
                return;
            }
            if (!ExecCheck())
            {
                Close();
                return;
            }

            ShowInTaskbar = true;
            this.Activate();
            
            // A file passed at start is opened only after the plugins, templates and checks are
            // ready.
            if (!string.IsNullOrEmpty(InitOpenFilePath))
            {
                Open(InitOpenFilePath);
            }
            // Not awaited, so loading finishes while the update check runs.
            UpdateDataConverter();
        }

        private void Main_Shown(object sender, EventArgs e)
        {
            if (UpDateMsg)
            {
                // If the user answers Yes, the update information page opens in the default
                // browser.
                if (MessageBox.Show("アタックの更新が完了しました。\r\n更新内容を表示しますか？\r\n\r\n※更新内容については、ホームページ上からも確認することができます。", "アタック", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    System.Diagnostics.Process.Start("https://www.britevan.com/service/atac/update-information/");
                }
            }
            listViewSPRAI.Focus();
        }


        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!IsSessionEnd)
            {
                // If AutoSave returns false, the close is cancelled. During session end the prompt
                // is skipped so shutdown is not held up. The settings below are written even when
                // the close is cancelled.
                e.Cancel = !AutoSave();
            }
            Config.SaveForm(this);
            Config.SetValue("licensekey", licensekey);
            Config.SetValue("isInputCode", isInputCode);
            Config.SetValue("enterHorizontal", enterHorizontal);
            Config.SetValue("subTabOn", subTabOn);
            Config.SetValue("departmentTabOn", departmentTabOn);
            Config.SetValue("ctaxTabOn", ctaxTabOn);
            Config.SetValue("f3Color", f3Color);
            Config.SetValue("cSVBg", cSVBg);
            Config.SetValue("cSVOnColor", cSVOnColor);
            Config.SetValue("cSVOffColor", cSVOffColor);
            Config.SetValue("initialFolder", initialFolder);
            Config.SetValue("importFolder", importFolder);
            Config.save();
        }
        private void Main_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+F toggles the find panel only while editing is enabled. Focus moves to the
            // search box when the panel opens and back to the list when it closes.
            if (e.KeyData == (Keys.F | Keys.Control) && _EnableControl)
            {
                panelFind.Visible = !panelFind.Visible;
                if (panelFind.Visible)
                {
                    labelFindInfo.Text = string.Empty;
                    textFind.Focus();
                }
                else
                {
                    listViewSPRAI.Focus();
                }
            }
        }
        private bool IsSessionEnd = false;
        private void SystemEvents_SessionEnding(
           object sender, Microsoft.Win32.SessionEndingEventArgs e)
        {
            IsSessionEnd = true;
        }
        #endregion

        #region [アップデート]

        /// <summary>
        /// The banner is hidden after AppUpdate returns, whatever the outcome.
        /// </summary>
        private void labelUpdate_Click(object sender, EventArgs e)
        {
            AppUpdate();
            panelUpdate.Visible = false;
        }
        private async void UpdateDataConverter()
        {
            // The network and file work runs on the thread pool. The code after the await resumes
            // on the UI thread, so panelUpdate can be touched there. The banner depends on
            // uc.IsUpdate, not on the returned value.
            await Task.Run(() =>
             {
                 UpdateCheck();
             });
            if (uc.IsUpdate)
            {
                panelUpdate.Visible = true;
            }
        }
        /// <summary>
        /// Shared by the background check and AppUpdate; IsUpdate is meaningful only after
        /// UpdateCheck has run.
        /// </summary>
        private UpdateController uc = new UpdateController();
        private bool UpdateCheck()
        {
            try
            {
                //残骸がのこっていたら削除
                string TempDir = Path.Combine(Path.GetTempPath(), "britevan", "atac");
                // Removes a leftover update folder under the user's temp path. If the delete
                // throws, the method returns false without checking for updates.
                if (Directory.Exists(TempDir))
                {
                    Directory.Delete(TempDir, true);
                }
            }
            catch
            {
                return false;
            }
            //更新チェック
            return uc.UpdateCheck();
        }

        ///<summary>
        ///プログラム更新処理
        ///</summary>
        private void AppUpdate()
        {
            // The steps run in order: report "up to date" and stop, require a successful AutoSave,
            // ask for confirmation, run UpdateExec, and close the form only if it succeeds.
            if (!uc.IsUpdate)
            {
                //最新版状態
                MessageBox.Show("アタックは、最新の状態になっています。", "アタック", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (!AutoSave())
            {
                //自動保存しない場合は更新しない
                return;
            }
            //更新確認
            if (MessageBox.Show("アタックを更新します。よろしいですか？", "アタック", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                //プログラム更新開始
                if (!uc.UpdateExec())
                {
                    MessageBox.Show("更新に失敗しました。\r\n更新ファイルが破損している可能性があります。\r\nアプリケーションを再起動後に、再度実施してください。", "アタック", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Close();
            }
        }
        #endregion

        #region [プラグイン]
        public void LoadPlugin()
        {
            // Only DLLs directly inside a Plugins folder next to the entry assembly are scanned,
            // and a missing folder means no plugins.
            string PluginPath = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "Plugins");

            if (!Directory.Exists(PluginPath))
            {
                return;
            }

            string[] DllPaths = Directory.GetFiles(PluginPath, "*.dll", SearchOption.TopDirectoryOnly);
            int count = 0;
            foreach (string DllPath in DllPaths)
            {
                try
                {
                    SPRAICSV.ConvertPluginInterface convertInterface = null;
                    // The first concrete type that implements ConvertPluginInterface is
                    // instantiated. Any exception while loading or constructing it skips that DLL.
                    foreach (Type type in Assembly.LoadFrom(DllPath).GetTypes())
                    {
                        if (type.IsInterface || type.IsAbstract || !typeof(SPRAICSV.ConvertPluginInterface).IsAssignableFrom(type))
                        {
                            continue;
                        }
                        convertInterface = Activator.CreateInstance(type)
                            as SPRAICSV.ConvertPluginInterface;

                        if (convertInterface != null)
                        {
                            break;
                        }
                    }
                    if (convertInterface != null)
                    {
                        // Each plugin gets two menu items, one for the toolbar dropdown and one
                        // for the context menu. Both share the same instance through Tag, and
                        // Convert_Click reads it back from there.
                        ToolStripMenuItem toolMenu = new ToolStripMenuItem();
                        toolMenu.Text = convertInterface.ConverterName;
                        toolMenu.Click += new EventHandler(Convert_Click);
                        toolMenu.Tag = convertInterface;

                        ToolStripMenuItem contextMenu = new ToolStripMenuItem();
                        contextMenu.Text = convertInterface.ConverterName;
                        contextMenu.Click += new EventHandler(Convert_Click);
                        contextMenu.Tag = convertInterface;

                        // Inserting at count places plugins in load order ahead of the existing
                        // output entries.
                        tssb_CSVoutput.DropDown.Items.Insert(count, toolMenu);
                        contextCSVMenu.Items.Insert(count, contextMenu);

                        count++;
                    }
                }
                catch { }
            }

            if (count != 0)
            {
                // A separator between the plugin entries and the built-in ones is added only when
                // at least one plugin loaded.
                tssb_CSVoutput.DropDown.Items.Insert(count, new ToolStripSeparator());
                contextCSVMenu.Items.Insert(count, new ToolStripSeparator());
            }
        }
        #endregion

        private void Convert_Click(object sender, EventArgs e)
        {
            // Any exception from CreateXMLData or from the plugin's Convert is caught and shown as
            // a single warning.
            try
            {
                if (sender is ToolStripMenuItem)
                {
                    ((SPRAICSV.ConvertPluginInterface)((ToolStripMenuItem)sender).Tag).Convert(CreateXMLData());
                }
            }
            catch
            {
                MessageBox.Show("処理に失敗しました。\r\n開いているファイルに保存等していないか確認してください。", "アタック", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
