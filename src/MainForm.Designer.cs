namespace MRconfig1
{
	partial class MainForm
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

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.MainMenu = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.MainStrip = new System.Windows.Forms.ToolStrip();
			this.Tsb_ConnOpen = new System.Windows.Forms.ToolStripButton();
			this.Tsb_ConnClose = new System.Windows.Forms.ToolStripButton();
			this.Tsb_ConnSetup = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.Tsl_Addr = new System.Windows.Forms.ToolStripLabel();
			this.Tst_Addr = new System.Windows.Forms.ToolStripTextBox();
			this.Tsb_AddrWarning = new System.Windows.Forms.ToolStripButton();
			this.Tsb_AddrError = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.Tsb_ConnTerm = new System.Windows.Forms.ToolStripButton();
			this.Tscb_ConnTerm = new System.Windows.Forms.ToolStripComboBox();
			this.Tss_ConnTerm = new System.Windows.Forms.ToolStripSeparator();
			this.Tsb_ProtTerm = new System.Windows.Forms.ToolStripButton();
			this.Tscb_ProtTerm = new System.Windows.Forms.ToolStripComboBox();
			this.Tss_ProtTerm = new System.Windows.Forms.ToolStripSeparator();
			this.Tsb_Terminal = new System.Windows.Forms.ToolStripButton();
			this.MainStatus = new System.Windows.Forms.StatusStrip();
			this.Tssl_ConnClosed = new System.Windows.Forms.ToolStripStatusLabel();
			this.Tssl_ConnOpen = new System.Windows.Forms.ToolStripStatusLabel();
			this.Tssl_ConnType = new System.Windows.Forms.ToolStripStatusLabel();
			this.Tssl_ConnStatus = new System.Windows.Forms.ToolStripStatusLabel();
			this.Tssl_ProtType = new System.Windows.Forms.ToolStripStatusLabel();
			this.Tssl_ProtTXP = new System.Windows.Forms.ToolStripStatusLabel();
			this.Tssl_ProtRXP = new System.Windows.Forms.ToolStripStatusLabel();
			this.Tssl_ProtPerc = new System.Windows.Forms.ToolStripStatusLabel();
			this.Spc_Main = new System.Windows.Forms.SplitContainer();
			this.Tab_Main = new System.Windows.Forms.TabControl();
			this.Tab_Monitor = new System.Windows.Forms.TabPage();
			this.MRmonitor = new MRconfig1.Controls.MonitorControl();
			this.Tab_Config = new System.Windows.Forms.TabPage();
			this.MRconfig = new MRconfig1.Controls.ConfigControl();
			this.TerminalView = new MiscLib.Terminal.TerminalControl();
			this.Iml_Icons = new System.Windows.Forms.ImageList(this.components);
			this.Tssll_ConnTXB = new MiscLib.ToolStripStatusItem.ToolStripStatusLedLabel(this.components);
			this.Tssll_ConnRXB = new MiscLib.ToolStripStatusItem.ToolStripStatusLedLabel(this.components);
			this.MainMenu.SuspendLayout();
			this.MainStrip.SuspendLayout();
			this.MainStatus.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Spc_Main)).BeginInit();
			this.Spc_Main.Panel1.SuspendLayout();
			this.Spc_Main.Panel2.SuspendLayout();
			this.Spc_Main.SuspendLayout();
			this.Tab_Main.SuspendLayout();
			this.Tab_Monitor.SuspendLayout();
			this.Tab_Config.SuspendLayout();
			this.SuspendLayout();
			// 
			// MainMenu
			// 
			this.MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.fileToolStripMenuItem,
			this.helpToolStripMenuItem});
			this.MainMenu.Location = new System.Drawing.Point(0, 0);
			this.MainMenu.Name = "MainMenu";
			this.MainMenu.Size = new System.Drawing.Size(1051, 24);
			this.MainMenu.TabIndex = 12;
			this.MainMenu.Text = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.exitToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
			this.fileToolStripMenuItem.Text = "File";
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(93, 22);
			this.exitToolStripMenuItem.Text = "Exit";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.MainMenu_File_Exit_Item_Click);
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.aboutToolStripMenuItem});
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
			this.helpToolStripMenuItem.Text = "Help";
			// 
			// aboutToolStripMenuItem
			// 
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
			this.aboutToolStripMenuItem.Text = "About";
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.MainMenu_Help_About_Item_Click);
			// 
			// MainStrip
			// 
			this.MainStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.Tsb_ConnOpen,
			this.Tsb_ConnClose,
			this.Tsb_ConnSetup,
			this.toolStripSeparator1,
			this.Tsl_Addr,
			this.Tst_Addr,
			this.Tsb_AddrWarning,
			this.Tsb_AddrError,
			this.toolStripSeparator2,
			this.Tsb_ConnTerm,
			this.Tscb_ConnTerm,
			this.Tss_ConnTerm,
			this.Tsb_ProtTerm,
			this.Tscb_ProtTerm,
			this.Tss_ProtTerm,
			this.Tsb_Terminal});
			this.MainStrip.Location = new System.Drawing.Point(0, 24);
			this.MainStrip.Name = "MainStrip";
			this.MainStrip.Size = new System.Drawing.Size(1051, 25);
			this.MainStrip.TabIndex = 13;
			this.MainStrip.Text = "toolStrip1";
			// 
			// Tsb_ConnOpen
			// 
			this.Tsb_ConnOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.Tsb_ConnOpen.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_ConnOpen.Image")));
			this.Tsb_ConnOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Tsb_ConnOpen.Name = "Tsb_ConnOpen";
			this.Tsb_ConnOpen.Size = new System.Drawing.Size(23, 22);
			this.Tsb_ConnOpen.Text = "Port Open";
			this.Tsb_ConnOpen.Click += new System.EventHandler(this.Tsb_ConnOpen_Click);
			// 
			// Tsb_ConnClose
			// 
			this.Tsb_ConnClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.Tsb_ConnClose.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_ConnClose.Image")));
			this.Tsb_ConnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Tsb_ConnClose.Name = "Tsb_ConnClose";
			this.Tsb_ConnClose.Size = new System.Drawing.Size(23, 22);
			this.Tsb_ConnClose.Text = "Port Close";
			this.Tsb_ConnClose.Click += new System.EventHandler(this.Tsb_ConnClose_Click);
			// 
			// Tsb_ConnSetup
			// 
			this.Tsb_ConnSetup.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.Tsb_ConnSetup.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_ConnSetup.Image")));
			this.Tsb_ConnSetup.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Tsb_ConnSetup.Name = "Tsb_ConnSetup";
			this.Tsb_ConnSetup.Size = new System.Drawing.Size(23, 22);
			this.Tsb_ConnSetup.Text = "Port Setup";
			this.Tsb_ConnSetup.Click += new System.EventHandler(this.Tsb_ConnSetup_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// Tsl_Addr
			// 
			this.Tsl_Addr.Name = "Tsl_Addr";
			this.Tsl_Addr.Size = new System.Drawing.Size(33, 22);
			this.Tsl_Addr.Text = "Addr";
			// 
			// Tst_Addr
			// 
			this.Tst_Addr.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.Tst_Addr.Name = "Tst_Addr";
			this.Tst_Addr.Size = new System.Drawing.Size(100, 25);
			this.Tst_Addr.TextChanged += new System.EventHandler(this.Tst_Addr_TextChanged);
			// 
			// Tsb_AddrWarning
			// 
			this.Tsb_AddrWarning.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.Tsb_AddrWarning.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_AddrWarning.Image")));
			this.Tsb_AddrWarning.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Tsb_AddrWarning.Name = "Tsb_AddrWarning";
			this.Tsb_AddrWarning.Size = new System.Drawing.Size(23, 22);
			this.Tsb_AddrWarning.Text = "Addr Warning";
			// 
			// Tsb_AddrError
			// 
			this.Tsb_AddrError.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.Tsb_AddrError.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_AddrError.Image")));
			this.Tsb_AddrError.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Tsb_AddrError.Name = "Tsb_AddrError";
			this.Tsb_AddrError.Size = new System.Drawing.Size(23, 22);
			this.Tsb_AddrError.Text = "Addr Error";
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// Tsb_ConnTerm
			// 
			this.Tsb_ConnTerm.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.Tsb_ConnTerm.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_ConnTerm.Image")));
			this.Tsb_ConnTerm.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Tsb_ConnTerm.Name = "Tsb_ConnTerm";
			this.Tsb_ConnTerm.Size = new System.Drawing.Size(40, 22);
			this.Tsb_ConnTerm.Text = "Conn";
			// 
			// Tscb_ConnTerm
			// 
			this.Tscb_ConnTerm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Tscb_ConnTerm.MaxDropDownItems = 4;
			this.Tscb_ConnTerm.Name = "Tscb_ConnTerm";
			this.Tscb_ConnTerm.Size = new System.Drawing.Size(121, 25);
			this.Tscb_ConnTerm.ToolTipText = "Connection Terminal Level";
			this.Tscb_ConnTerm.SelectedIndexChanged += new System.EventHandler(this.Tscb_ConnTerm_SelectedIndexChanged);
			// 
			// Tss_ConnTerm
			// 
			this.Tss_ConnTerm.Name = "Tss_ConnTerm";
			this.Tss_ConnTerm.Size = new System.Drawing.Size(6, 25);
			// 
			// Tsb_ProtTerm
			// 
			this.Tsb_ProtTerm.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.Tsb_ProtTerm.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_ProtTerm.Image")));
			this.Tsb_ProtTerm.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Tsb_ProtTerm.Name = "Tsb_ProtTerm";
			this.Tsb_ProtTerm.Size = new System.Drawing.Size(33, 22);
			this.Tsb_ProtTerm.Text = "Prot";
			// 
			// Tscb_ProtTerm
			// 
			this.Tscb_ProtTerm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Tscb_ProtTerm.MaxDropDownItems = 4;
			this.Tscb_ProtTerm.Name = "Tscb_ProtTerm";
			this.Tscb_ProtTerm.Size = new System.Drawing.Size(121, 25);
			this.Tscb_ProtTerm.ToolTipText = "Protcol Terminal Level";
			this.Tscb_ProtTerm.SelectedIndexChanged += new System.EventHandler(this.Tscb_ProtTerm_SelectedIndexChanged);
			// 
			// Tss_ProtTerm
			// 
			this.Tss_ProtTerm.Name = "Tss_ProtTerm";
			this.Tss_ProtTerm.Size = new System.Drawing.Size(6, 25);
			// 
			// Tsb_Terminal
			// 
			this.Tsb_Terminal.CheckOnClick = true;
			this.Tsb_Terminal.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.Tsb_Terminal.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_Terminal.Image")));
			this.Tsb_Terminal.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Tsb_Terminal.Name = "Tsb_Terminal";
			this.Tsb_Terminal.Size = new System.Drawing.Size(23, 22);
			this.Tsb_Terminal.Text = "Terminal";
			this.Tsb_Terminal.Click += new System.EventHandler(this.Tsb_Terminal_Click);
			// 
			// MainStatus
			// 
			this.MainStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.Tssl_ConnClosed,
			this.Tssl_ConnOpen,
			this.Tssl_ConnStatus,
			this.Tssl_ConnType,
			this.Tssll_ConnTXB,
			this.Tssll_ConnRXB,
			this.Tssl_ProtType,
			this.Tssl_ProtTXP,
			this.Tssl_ProtRXP,
			this.Tssl_ProtPerc});
			this.MainStatus.Location = new System.Drawing.Point(0, 484);
			this.MainStatus.Name = "MainStatus";
			this.MainStatus.Size = new System.Drawing.Size(1051, 22);
			this.MainStatus.TabIndex = 14;
			this.MainStatus.Text = "statusStrip1";
			// 
			// Tssl_ConnClosed
			// 
			this.Tssl_ConnClosed.Image = ((System.Drawing.Image)(resources.GetObject("Tssl_ConnClosed.Image")));
			this.Tssl_ConnClosed.Name = "Tssl_ConnClosed";
			this.Tssl_ConnClosed.Size = new System.Drawing.Size(16, 17);
			// 
			// Tssl_ConnOpen
			// 
			this.Tssl_ConnOpen.Image = ((System.Drawing.Image)(resources.GetObject("Tssl_ConnOpen.Image")));
			this.Tssl_ConnOpen.Name = "Tssl_ConnOpen";
			this.Tssl_ConnOpen.Size = new System.Drawing.Size(16, 17);
			// 
			// Tssl_ConnType
			// 
			this.Tssl_ConnType.Name = "Tssl_ConnType";
			this.Tssl_ConnType.Size = new System.Drawing.Size(60, 17);
			this.Tssl_ConnType.Text = "ConnType";
			this.Tssl_ConnType.ToolTipText = "Connection Type";
			// 
			// Tssl_ConnStatus
			// 
			this.Tssl_ConnStatus.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Tssl_ConnStatus.Name = "Tssl_ConnStatus";
			this.Tssl_ConnStatus.Size = new System.Drawing.Size(71, 17);
			this.Tssl_ConnStatus.Text = "Conn Status";
			// 
			// Tssl_ProtType
			// 
			this.Tssl_ProtType.Image = ((System.Drawing.Image)(resources.GetObject("Tssl_ProtType.Image")));
			this.Tssl_ProtType.Name = "Tssl_ProtType";
			this.Tssl_ProtType.Size = new System.Drawing.Size(68, 17);
			this.Tssl_ProtType.Text = "Protocol";
			// 
			// Tssl_ProtTXP
			// 
			this.Tssl_ProtTXP.Name = "Tssl_ProtTXP";
			this.Tssl_ProtTXP.Size = new System.Drawing.Size(50, 17);
			this.Tssl_ProtTXP.Text = "TXP=???";
			// 
			// Tssl_ProtRXP
			// 
			this.Tssl_ProtRXP.Name = "Tssl_ProtRXP";
			this.Tssl_ProtRXP.Size = new System.Drawing.Size(51, 17);
			this.Tssl_ProtRXP.Text = "RXP=???";
			// 
			// Tssl_ProtPerc
			// 
			this.Tssl_ProtPerc.Name = "Tssl_ProtPerc";
			this.Tssl_ProtPerc.Size = new System.Drawing.Size(30, 17);
			this.Tssl_ProtPerc.Text = "Perc";
			// 
			// Spc_Main
			// 
			this.Spc_Main.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Spc_Main.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.Spc_Main.Location = new System.Drawing.Point(0, 49);
			this.Spc_Main.Name = "Spc_Main";
			// 
			// Spc_Main.Panel1
			// 
			this.Spc_Main.Panel1.Controls.Add(this.Tab_Main);
			this.Spc_Main.Panel1MinSize = 560;
			// 
			// Spc_Main.Panel2
			// 
			this.Spc_Main.Panel2.Controls.Add(this.TerminalView);
			this.Spc_Main.Size = new System.Drawing.Size(1051, 435);
			this.Spc_Main.SplitterDistance = 560;
			this.Spc_Main.TabIndex = 15;
			// 
			// Tab_Main
			// 
			this.Tab_Main.Controls.Add(this.Tab_Monitor);
			this.Tab_Main.Controls.Add(this.Tab_Config);
			this.Tab_Main.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Tab_Main.Location = new System.Drawing.Point(0, 0);
			this.Tab_Main.Name = "Tab_Main";
			this.Tab_Main.SelectedIndex = 0;
			this.Tab_Main.Size = new System.Drawing.Size(560, 435);
			this.Tab_Main.TabIndex = 0;
			// 
			// Tab_Monitor
			// 
			this.Tab_Monitor.Controls.Add(this.MRmonitor);
			this.Tab_Monitor.Location = new System.Drawing.Point(4, 22);
			this.Tab_Monitor.Name = "Tab_Monitor";
			this.Tab_Monitor.Padding = new System.Windows.Forms.Padding(3);
			this.Tab_Monitor.Size = new System.Drawing.Size(552, 409);
			this.Tab_Monitor.TabIndex = 1;
			this.Tab_Monitor.Text = "Monitor";
			this.Tab_Monitor.UseVisualStyleBackColor = true;
			// 
			// MRmonitor
			// 
			this.MRmonitor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MRmonitor.Location = new System.Drawing.Point(3, 3);
			this.MRmonitor.Name = "MRmonitor";
			this.MRmonitor.Size = new System.Drawing.Size(546, 403);
			this.MRmonitor.TabIndex = 0;
			// 
			// Tab_Config
			// 
			this.Tab_Config.Controls.Add(this.MRconfig);
			this.Tab_Config.Location = new System.Drawing.Point(4, 22);
			this.Tab_Config.Name = "Tab_Config";
			this.Tab_Config.Padding = new System.Windows.Forms.Padding(3);
			this.Tab_Config.Size = new System.Drawing.Size(552, 409);
			this.Tab_Config.TabIndex = 2;
			this.Tab_Config.Text = "Config";
			this.Tab_Config.UseVisualStyleBackColor = true;
			// 
			// MRconfig
			// 
			this.MRconfig.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MRconfig.Location = new System.Drawing.Point(3, 3);
			this.MRconfig.Name = "MRconfig";
			this.MRconfig.Size = new System.Drawing.Size(546, 403);
			this.MRconfig.TabIndex = 0;
			// 
			// TerminalView
			// 
			this.TerminalView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TerminalView.Location = new System.Drawing.Point(0, 0);
			this.TerminalView.Name = "TerminalView";
			this.TerminalView.SendItems = true;
			this.TerminalView.Size = new System.Drawing.Size(487, 435);
			this.TerminalView.TabIndex = 1;
			// 
			// Iml_Icons
			// 
			this.Iml_Icons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("Iml_Icons.ImageStream")));
			this.Iml_Icons.TransparentColor = System.Drawing.Color.Transparent;
			this.Iml_Icons.Images.SetKeyName(0, "arrowleft_green16.png");
			this.Iml_Icons.Images.SetKeyName(1, "arrowleft_green16_d.png");
			this.Iml_Icons.Images.SetKeyName(2, "arrowleft_green16_h.png");
			this.Iml_Icons.Images.SetKeyName(3, "arrowright_green16.png");
			this.Iml_Icons.Images.SetKeyName(4, "arrowright_green16_d.png");
			this.Iml_Icons.Images.SetKeyName(5, "arrowright_green16_h.png");
			this.Iml_Icons.Images.SetKeyName(6, "connect16.png");
			this.Iml_Icons.Images.SetKeyName(7, "connect16_d.png");
			this.Iml_Icons.Images.SetKeyName(8, "connect16_h.png");
			this.Iml_Icons.Images.SetKeyName(9, "copy_clipboard16.png");
			this.Iml_Icons.Images.SetKeyName(10, "copy_clipboard16_d.png");
			this.Iml_Icons.Images.SetKeyName(11, "copy_clipboard16_h.png");
			this.Iml_Icons.Images.SetKeyName(12, "copy_to_folder16.png");
			this.Iml_Icons.Images.SetKeyName(13, "copy_to_folder16_d.png");
			this.Iml_Icons.Images.SetKeyName(14, "copy_to_folder16_h.png");
			this.Iml_Icons.Images.SetKeyName(15, "currencies_16.png");
			this.Iml_Icons.Images.SetKeyName(16, "currencies_16_d.png");
			this.Iml_Icons.Images.SetKeyName(17, "currencies_16_h.png");
			this.Iml_Icons.Images.SetKeyName(18, "currency_dollar_16.png");
			this.Iml_Icons.Images.SetKeyName(19, "currency_dollar_16_d.png");
			this.Iml_Icons.Images.SetKeyName(20, "currency_dollar_16_h.png");
			this.Iml_Icons.Images.SetKeyName(21, "currency_euro_16.png");
			this.Iml_Icons.Images.SetKeyName(22, "currency_euro_16_d.png");
			this.Iml_Icons.Images.SetKeyName(23, "currency_euro_16_h.png");
			this.Iml_Icons.Images.SetKeyName(24, "currency_pound_16.png");
			this.Iml_Icons.Images.SetKeyName(25, "currency_pound_16_d.png");
			this.Iml_Icons.Images.SetKeyName(26, "currency_pound_16_h.png");
			this.Iml_Icons.Images.SetKeyName(27, "currency_yen_16.png");
			this.Iml_Icons.Images.SetKeyName(28, "currency_yen_16_d.png");
			this.Iml_Icons.Images.SetKeyName(29, "currency_yen_16_h.png");
			this.Iml_Icons.Images.SetKeyName(30, "cut_clipboard16.png");
			this.Iml_Icons.Images.SetKeyName(31, "cut_clipboard16_d.png");
			this.Iml_Icons.Images.SetKeyName(32, "cut_clipboard16_h.png");
			this.Iml_Icons.Images.SetKeyName(33, "db_find16.png");
			this.Iml_Icons.Images.SetKeyName(34, "db_find16_d.png");
			this.Iml_Icons.Images.SetKeyName(35, "db_find16_h.png");
			this.Iml_Icons.Images.SetKeyName(36, "db_register16.png");
			this.Iml_Icons.Images.SetKeyName(37, "db_register16_d.png");
			this.Iml_Icons.Images.SetKeyName(38, "db_register16_h.png");
			this.Iml_Icons.Images.SetKeyName(39, "db_security16.png");
			this.Iml_Icons.Images.SetKeyName(40, "db_security16_d.png");
			this.Iml_Icons.Images.SetKeyName(41, "db_security16_h.png");
			this.Iml_Icons.Images.SetKeyName(42, "db_settings16.png");
			this.Iml_Icons.Images.SetKeyName(43, "db_settings16_d.png");
			this.Iml_Icons.Images.SetKeyName(44, "db_settings16_h.png");
			this.Iml_Icons.Images.SetKeyName(45, "db_unregister16.png");
			this.Iml_Icons.Images.SetKeyName(46, "db_unregister16_d.png");
			this.Iml_Icons.Images.SetKeyName(47, "db_unregister16_h.png");
			this.Iml_Icons.Images.SetKeyName(48, "delete_x16.png");
			this.Iml_Icons.Images.SetKeyName(49, "delete_x16_d.png");
			this.Iml_Icons.Images.SetKeyName(50, "delete_x16_h.png");
			this.Iml_Icons.Images.SetKeyName(51, "disconnect16.png");
			this.Iml_Icons.Images.SetKeyName(52, "disconnect16_d.png");
			this.Iml_Icons.Images.SetKeyName(53, "disconnect16_h.png");
			this.Iml_Icons.Images.SetKeyName(54, "draw_freehand_16.png");
			this.Iml_Icons.Images.SetKeyName(55, "draw_freehand_16_d.png");
			this.Iml_Icons.Images.SetKeyName(56, "draw_freehand_16_h.png");
			this.Iml_Icons.Images.SetKeyName(57, "eject_blue16.png");
			this.Iml_Icons.Images.SetKeyName(58, "eject_blue16_d.png");
			this.Iml_Icons.Images.SetKeyName(59, "eject_blue16_h.png");
			this.Iml_Icons.Images.SetKeyName(60, "fast_forward_blue16.png");
			this.Iml_Icons.Images.SetKeyName(61, "fast_forward_blue16_d.png");
			this.Iml_Icons.Images.SetKeyName(62, "fast_forward_blue16_h.png");
			this.Iml_Icons.Images.SetKeyName(63, "favorites16.png");
			this.Iml_Icons.Images.SetKeyName(64, "favorites16_d.png");
			this.Iml_Icons.Images.SetKeyName(65, "favorites16_h.png");
			this.Iml_Icons.Images.SetKeyName(66, "first_track_blue16.png");
			this.Iml_Icons.Images.SetKeyName(67, "first_track_blue16_d.png");
			this.Iml_Icons.Images.SetKeyName(68, "first_track_blue16_h.png");
			this.Iml_Icons.Images.SetKeyName(69, "folder_closed16.png");
			this.Iml_Icons.Images.SetKeyName(70, "folder_closed16_d.png");
			this.Iml_Icons.Images.SetKeyName(71, "folder_closed16_h.png");
			this.Iml_Icons.Images.SetKeyName(72, "folder_mail_16.png");
			this.Iml_Icons.Images.SetKeyName(73, "folder_mail_16_d.png");
			this.Iml_Icons.Images.SetKeyName(74, "folder_mail_16_h.png");
			this.Iml_Icons.Images.SetKeyName(75, "folder_open16.png");
			this.Iml_Icons.Images.SetKeyName(76, "folder_open16_d.png");
			this.Iml_Icons.Images.SetKeyName(77, "folder_open16_h.png");
			this.Iml_Icons.Images.SetKeyName(78, "folder_options16.png");
			this.Iml_Icons.Images.SetKeyName(79, "folder_options16_d.png");
			this.Iml_Icons.Images.SetKeyName(80, "folder_options16_h.png");
			this.Iml_Icons.Images.SetKeyName(81, "folders16.png");
			this.Iml_Icons.Images.SetKeyName(82, "folders16_d.png");
			this.Iml_Icons.Images.SetKeyName(83, "folders16_h.png");
			this.Iml_Icons.Images.SetKeyName(84, "group_user16.png");
			this.Iml_Icons.Images.SetKeyName(85, "group_user16_d.png");
			this.Iml_Icons.Images.SetKeyName(86, "group_user16_h.png");
			this.Iml_Icons.Images.SetKeyName(87, "history16.png");
			this.Iml_Icons.Images.SetKeyName(88, "history16_d.png");
			this.Iml_Icons.Images.SetKeyName(89, "history16_h.png");
			this.Iml_Icons.Images.SetKeyName(90, "home_brown16.png");
			this.Iml_Icons.Images.SetKeyName(91, "home_brown16_d.png");
			this.Iml_Icons.Images.SetKeyName(92, "home_brown16_h.png");
			this.Iml_Icons.Images.SetKeyName(93, "home_green16.png");
			this.Iml_Icons.Images.SetKeyName(94, "home_green16_d.png");
			this.Iml_Icons.Images.SetKeyName(95, "home_green16_h.png");
			this.Iml_Icons.Images.SetKeyName(96, "home_purple16.png");
			this.Iml_Icons.Images.SetKeyName(97, "home_purple16_d.png");
			this.Iml_Icons.Images.SetKeyName(98, "home_purple16_h.png");
			this.Iml_Icons.Images.SetKeyName(99, "home_yellow16.png");
			this.Iml_Icons.Images.SetKeyName(100, "home_yellow16_d.png");
			this.Iml_Icons.Images.SetKeyName(101, "home_yellow16_h.png");
			this.Iml_Icons.Images.SetKeyName(102, "last_track_blue16.png");
			this.Iml_Icons.Images.SetKeyName(103, "last_track_blue16_d.png");
			this.Iml_Icons.Images.SetKeyName(104, "last_track_blue16_h.png");
			this.Iml_Icons.Images.SetKeyName(105, "mail_item16.png");
			this.Iml_Icons.Images.SetKeyName(106, "mail_item16_d.png");
			this.Iml_Icons.Images.SetKeyName(107, "mail_item16_h.png");
			this.Iml_Icons.Images.SetKeyName(108, "mail_new16.png");
			this.Iml_Icons.Images.SetKeyName(109, "mail_new16_d.png");
			this.Iml_Icons.Images.SetKeyName(110, "mail_new16_h.png");
			this.Iml_Icons.Images.SetKeyName(111, "mail16.png");
			this.Iml_Icons.Images.SetKeyName(112, "mail16_d.png");
			this.Iml_Icons.Images.SetKeyName(113, "mail16_h.png");
			this.Iml_Icons.Images.SetKeyName(114, "move_to_folder16.png");
			this.Iml_Icons.Images.SetKeyName(115, "move_to_folder16_d.png");
			this.Iml_Icons.Images.SetKeyName(116, "move_to_folder16_h.png");
			this.Iml_Icons.Images.SetKeyName(117, "new_document16.png");
			this.Iml_Icons.Images.SetKeyName(118, "new_document16_d.png");
			this.Iml_Icons.Images.SetKeyName(119, "new_document16_h.png");
			this.Iml_Icons.Images.SetKeyName(120, "ok.PNG");
			this.Iml_Icons.Images.SetKeyName(121, "open_document16.png");
			this.Iml_Icons.Images.SetKeyName(122, "open_document16_d.png");
			this.Iml_Icons.Images.SetKeyName(123, "open_document16_h.png");
			this.Iml_Icons.Images.SetKeyName(124, "paste_clipboard16.png");
			this.Iml_Icons.Images.SetKeyName(125, "paste_clipboard16_d.png");
			this.Iml_Icons.Images.SetKeyName(126, "paste_clipboard16_h.png");
			this.Iml_Icons.Images.SetKeyName(127, "pause_blue16.png");
			this.Iml_Icons.Images.SetKeyName(128, "pause_blue16_d.png");
			this.Iml_Icons.Images.SetKeyName(129, "pause_blue16_h.png");
			this.Iml_Icons.Images.SetKeyName(130, "play_blue16.png");
			this.Iml_Icons.Images.SetKeyName(131, "play_blue16_d.png");
			this.Iml_Icons.Images.SetKeyName(132, "play_blue16_h.png");
			this.Iml_Icons.Images.SetKeyName(133, "print_preview16.png");
			this.Iml_Icons.Images.SetKeyName(134, "print_preview16_d.png");
			this.Iml_Icons.Images.SetKeyName(135, "print_preview16_h.png");
			this.Iml_Icons.Images.SetKeyName(136, "print16.png");
			this.Iml_Icons.Images.SetKeyName(137, "print16_d.png");
			this.Iml_Icons.Images.SetKeyName(138, "print16_h.png");
			this.Iml_Icons.Images.SetKeyName(139, "properties_doc16.png");
			this.Iml_Icons.Images.SetKeyName(140, "properties_doc16_d.png");
			this.Iml_Icons.Images.SetKeyName(141, "properties_doc16_h.png");
			this.Iml_Icons.Images.SetKeyName(142, "record_blue16.png");
			this.Iml_Icons.Images.SetKeyName(143, "record_blue16_d.png");
			this.Iml_Icons.Images.SetKeyName(144, "record_blue16_h.png");
			this.Iml_Icons.Images.SetKeyName(145, "redo_square16.png");
			this.Iml_Icons.Images.SetKeyName(146, "redo_square16_d.png");
			this.Iml_Icons.Images.SetKeyName(147, "redo_square16_h.png");
			this.Iml_Icons.Images.SetKeyName(148, "redo16.png");
			this.Iml_Icons.Images.SetKeyName(149, "redo16_d.png");
			this.Iml_Icons.Images.SetKeyName(150, "redo16_h.png");
			this.Iml_Icons.Images.SetKeyName(151, "redo16b.png");
			this.Iml_Icons.Images.SetKeyName(152, "redo16b_d.png");
			this.Iml_Icons.Images.SetKeyName(153, "redo16b_h.png");
			this.Iml_Icons.Images.SetKeyName(154, "refresh_doc16.png");
			this.Iml_Icons.Images.SetKeyName(155, "refresh_doc16_d.png");
			this.Iml_Icons.Images.SetKeyName(156, "refresh_doc16_h.png");
			this.Iml_Icons.Images.SetKeyName(157, "rewind_blue16.png");
			this.Iml_Icons.Images.SetKeyName(158, "rewind_blue16_d.png");
			this.Iml_Icons.Images.SetKeyName(159, "rewind_blue16_h.png");
			this.Iml_Icons.Images.SetKeyName(160, "save_green16.png");
			this.Iml_Icons.Images.SetKeyName(161, "save_green16_d.png");
			this.Iml_Icons.Images.SetKeyName(162, "save_green16_h.png");
			this.Iml_Icons.Images.SetKeyName(163, "save16.png");
			this.Iml_Icons.Images.SetKeyName(164, "save16_d.png");
			this.Iml_Icons.Images.SetKeyName(165, "save16_h.png");
			this.Iml_Icons.Images.SetKeyName(166, "search16.png");
			this.Iml_Icons.Images.SetKeyName(167, "search16_d.png");
			this.Iml_Icons.Images.SetKeyName(168, "search16_h.png");
			this.Iml_Icons.Images.SetKeyName(169, "speaker16.png");
			this.Iml_Icons.Images.SetKeyName(170, "speaker16_d.png");
			this.Iml_Icons.Images.SetKeyName(171, "speaker16_h.png");
			this.Iml_Icons.Images.SetKeyName(172, "stop_blue16.png");
			this.Iml_Icons.Images.SetKeyName(173, "stop_blue16_d.png");
			this.Iml_Icons.Images.SetKeyName(174, "stop_blue16_h.png");
			this.Iml_Icons.Images.SetKeyName(175, "stop16.png");
			this.Iml_Icons.Images.SetKeyName(176, "stop16_d.png");
			this.Iml_Icons.Images.SetKeyName(177, "stop16_h.png");
			this.Iml_Icons.Images.SetKeyName(178, "undo_square16.png");
			this.Iml_Icons.Images.SetKeyName(179, "undo_square16_d.png");
			this.Iml_Icons.Images.SetKeyName(180, "undo_square16_h.png");
			this.Iml_Icons.Images.SetKeyName(181, "undo16.png");
			this.Iml_Icons.Images.SetKeyName(182, "undo16_d.png");
			this.Iml_Icons.Images.SetKeyName(183, "undo16_h.png");
			this.Iml_Icons.Images.SetKeyName(184, "undo16b.png");
			this.Iml_Icons.Images.SetKeyName(185, "undo16b_d.png");
			this.Iml_Icons.Images.SetKeyName(186, "undo16b_h.png");
			this.Iml_Icons.Images.SetKeyName(187, "up_folder16.png");
			this.Iml_Icons.Images.SetKeyName(188, "up_folder16_d.png");
			this.Iml_Icons.Images.SetKeyName(189, "up_folder16_h.png");
			this.Iml_Icons.Images.SetKeyName(190, "user_female16.png");
			this.Iml_Icons.Images.SetKeyName(191, "user_female16_d.png");
			this.Iml_Icons.Images.SetKeyName(192, "user_female16_h.png");
			this.Iml_Icons.Images.SetKeyName(193, "user_male16.png");
			this.Iml_Icons.Images.SetKeyName(194, "user_male16_d.png");
			this.Iml_Icons.Images.SetKeyName(195, "user_male16_h.png");
			this.Iml_Icons.Images.SetKeyName(196, "views16.png");
			this.Iml_Icons.Images.SetKeyName(197, "views16_d.png");
			this.Iml_Icons.Images.SetKeyName(198, "views16_h.png");
			this.Iml_Icons.Images.SetKeyName(199, "volume16b.png");
			this.Iml_Icons.Images.SetKeyName(200, "volume16b_d.png");
			this.Iml_Icons.Images.SetKeyName(201, "volume16b_h.png");
			this.Iml_Icons.Images.SetKeyName(202, "web_search16.png");
			this.Iml_Icons.Images.SetKeyName(203, "web_search16_d.png");
			this.Iml_Icons.Images.SetKeyName(204, "web_search16_h.png");
			// 
			// Tssll_ConnTXB
			// 
			this.Tssll_ConnTXB.BlinkInterval = 200;
			this.Tssll_ConnTXB.Image = ((System.Drawing.Image)(resources.GetObject("Tssll_ConnTXB.Image")));
			this.Tssll_ConnTXB.Name = "Tssll_ConnTXB";
			this.Tssll_ConnTXB.OffImage = ((System.Drawing.Image)(resources.GetObject("Tssll_ConnTXB.OffImage")));
			this.Tssll_ConnTXB.OnImage = ((System.Drawing.Image)(resources.GetObject("Tssll_ConnTXB.OnImage")));
			this.Tssll_ConnTXB.Prefix = "TxB=";
			this.Tssll_ConnTXB.Size = new System.Drawing.Size(66, 17);
			this.Tssll_ConnTXB.Text = "TXB=???";
			this.Tssll_ConnTXB.ToolTipText = "TxB total count";
			this.Tssll_ConnTXB.Value = 0;
			// 
			// Tssll_ConnRXB
			// 
			this.Tssll_ConnRXB.BlinkInterval = 200;
			this.Tssll_ConnRXB.Image = ((System.Drawing.Image)(resources.GetObject("Tssll_ConnRXB.Image")));
			this.Tssll_ConnRXB.Name = "Tssll_ConnRXB";
			this.Tssll_ConnRXB.OffImage = ((System.Drawing.Image)(resources.GetObject("Tssll_ConnRXB.OffImage")));
			this.Tssll_ConnRXB.OnImage = ((System.Drawing.Image)(resources.GetObject("Tssll_ConnRXB.OnImage")));
			this.Tssll_ConnRXB.Prefix = "RxB=";
			this.Tssll_ConnRXB.Size = new System.Drawing.Size(67, 17);
			this.Tssll_ConnRXB.Text = "RXB=???";
			this.Tssll_ConnRXB.ToolTipText = "RxB total count";
			this.Tssll_ConnRXB.Value = 0;
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1051, 506);
			this.Controls.Add(this.Spc_Main);
			this.Controls.Add(this.MainStatus);
			this.Controls.Add(this.MainStrip);
			this.Controls.Add(this.MainMenu);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "MainForm";
			this.Text = "Form1";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.Shown += new System.EventHandler(this.MainForm_Shown);
			this.MainMenu.ResumeLayout(false);
			this.MainMenu.PerformLayout();
			this.MainStrip.ResumeLayout(false);
			this.MainStrip.PerformLayout();
			this.MainStatus.ResumeLayout(false);
			this.MainStatus.PerformLayout();
			this.Spc_Main.Panel1.ResumeLayout(false);
			this.Spc_Main.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Spc_Main)).EndInit();
			this.Spc_Main.ResumeLayout(false);
			this.Tab_Main.ResumeLayout(false);
			this.Tab_Monitor.ResumeLayout(false);
			this.Tab_Config.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private System.Windows.Forms.MenuStrip MainMenu;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
		private System.Windows.Forms.ToolStrip MainStrip;
		private System.Windows.Forms.ToolStripButton Tsb_ConnOpen;
		private System.Windows.Forms.ToolStripButton Tsb_ConnClose;
		private System.Windows.Forms.ToolStripButton Tsb_ConnSetup;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripLabel Tsl_Addr;
		private System.Windows.Forms.ToolStripTextBox Tst_Addr;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.StatusStrip MainStatus;
		private System.Windows.Forms.SplitContainer Spc_Main;
		private System.Windows.Forms.ToolStripButton Tsb_ConnTerm;
		private System.Windows.Forms.ToolStripComboBox Tscb_ConnTerm;
		private System.Windows.Forms.ToolStripSeparator Tss_ConnTerm;
		private System.Windows.Forms.ToolStripButton Tsb_ProtTerm;
		private System.Windows.Forms.ToolStripComboBox Tscb_ProtTerm;
		private System.Windows.Forms.ToolStripButton Tsb_AddrWarning;
		private System.Windows.Forms.ToolStripButton Tsb_AddrError;
		private System.Windows.Forms.TabControl Tab_Main;
		private System.Windows.Forms.TabPage Tab_Monitor;
		private MiscLib.Terminal.TerminalControl TerminalView;
		private MRconfig1.Controls.MonitorControl MRmonitor;
		private System.Windows.Forms.TabPage Tab_Config;
		private MRconfig1.Controls.ConfigControl MRconfig;
		private System.Windows.Forms.ToolStripStatusLabel Tssl_ConnOpen;
		private System.Windows.Forms.ToolStripStatusLabel Tssl_ConnClosed;
		private System.Windows.Forms.ToolStripStatusLabel Tssl_ConnType;
		private System.Windows.Forms.ToolStripStatusLabel Tssl_ConnStatus;
		private System.Windows.Forms.ToolStripStatusLabel Tssl_ProtType;
		private System.Windows.Forms.ToolStripStatusLabel Tssl_ProtTXP;
		private System.Windows.Forms.ToolStripStatusLabel Tssl_ProtRXP;
		private System.Windows.Forms.ToolStripStatusLabel Tssl_ProtPerc;
		private System.Windows.Forms.ImageList Iml_Icons;
		private System.Windows.Forms.ToolStripSeparator Tss_ProtTerm;
		private System.Windows.Forms.ToolStripButton Tsb_Terminal;
		private MiscLib.ToolStripStatusItem.ToolStripStatusLedLabel Tssll_ConnTXB;
		private MiscLib.ToolStripStatusItem.ToolStripStatusLedLabel Tssll_ConnRXB;
	}
}
