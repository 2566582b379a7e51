namespace FCB_AtoC
{
	partial class mainDialog
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) ){
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.comPort = new System.IO.Ports.SerialPort(this.components);
			this.queryTimer = new System.Windows.Forms.Timer(this.components);
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.fileMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.AFMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.AFNormal = new System.Windows.Forms.ToolStripMenuItem();
			this.AFInterval = new System.Windows.Forms.ToolStripMenuItem();
			this.AFZoomTrigger = new System.Windows.Forms.ToolStripMenuItem();
			this.AFSensLowMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.AEMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.AEFullAutoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.AEManualMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.AEShutterPriorityMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.AEIrisPriorityMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.AEBrightMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.AESpotLightMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.AESpotMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.WBMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.WBAutoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.WBIndoorMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.WBOutdoorMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.WBOnePushMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.WBATWMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.WBManualMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pictureMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.pictureFlipMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.lRReverseMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.freezeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.effectMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.effectOffMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.effectNegartMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.effectBlackWhiteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.gammaMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.GammaNormalMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.GammaCinemaType1MenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.GammaCinemaType2MenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.dataScreenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.installationMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.powerOnOffMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.iFClearMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.addressSetMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.muteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.lensInitializeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.compScanMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.iDWriteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.factorySettingItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.versionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.statusGroup = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.modelText = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.formatText = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.brateText = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.camIDText = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.ViscaNoText = new System.Windows.Forms.TextBox();
			this.autoUpdateBtn = new System.Windows.Forms.CheckBox();
			this.zoomGroup = new System.Windows.Forms.GroupBox();
			this.wideBtn = new System.Windows.Forms.Button();
			this.wideSpeed = new System.Windows.Forms.NumericUpDown();
			this.teleSpeed = new System.Windows.Forms.NumericUpDown();
			this.teleBtn = new System.Windows.Forms.Button();
			this.zoomSlider = new System.Windows.Forms.TrackBar();
			this.zoomValText = new System.Windows.Forms.TextBox();
			this.maxWideBtn = new System.Windows.Forms.Button();
			this.maxTeleBtn = new System.Windows.Forms.Button();
			this.DZoomGroup = new System.Windows.Forms.GroupBox();
			this.DZoomBtn = new System.Windows.Forms.CheckBox();
			this.combineBtn = new System.Windows.Forms.CheckBox();
			this.label6 = new System.Windows.Forms.Label();
			this.DZoomLimitText = new System.Windows.Forms.TextBox();
			this.DwideBtn = new System.Windows.Forms.Button();
			this.DwideSpeed = new System.Windows.Forms.NumericUpDown();
			this.DteleSpeed = new System.Windows.Forms.NumericUpDown();
			this.DteleBtn = new System.Windows.Forms.Button();
			this.focusGroup = new System.Windows.Forms.GroupBox();
			this.autoFocusOn = new System.Windows.Forms.CheckBox();
			this.onePushAFBtn = new System.Windows.Forms.Button();
			this.infiniteBtn = new System.Windows.Forms.Button();
			this.nearBtn = new System.Windows.Forms.Button();
			this.nearSpeed = new System.Windows.Forms.NumericUpDown();
			this.farSpeed = new System.Windows.Forms.NumericUpDown();
			this.farBtn = new System.Windows.Forms.Button();
			this.focusSlider = new System.Windows.Forms.TrackBar();
			this.focusValText = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.nearLimitSlider = new System.Windows.Forms.TrackBar();
			this.label8 = new System.Windows.Forms.Label();
			this.assLimitSlider = new System.Windows.Forms.TrackBar();
			this.autoFocusGroup = new System.Windows.Forms.GroupBox();
			this.label9 = new System.Windows.Forms.Label();
			this.timerActivateText = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.timerIntervalText = new System.Windows.Forms.TextBox();
			this.exposureGroup = new System.Windows.Forms.GroupBox();
			this.label11 = new System.Windows.Forms.Label();
			this.irisCloseBtn = new System.Windows.Forms.Button();
			this.irisBar = new System.Windows.Forms.TrackBar();
			this.irisOpenBtn = new System.Windows.Forms.Button();
			this.irisText = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.gainLowBtn = new System.Windows.Forms.Button();
			this.gainBar = new System.Windows.Forms.TrackBar();
			this.gainHighBtn = new System.Windows.Forms.Button();
			this.gainText = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.shutterSlowBtn = new System.Windows.Forms.Button();
			this.shutterBar = new System.Windows.Forms.TrackBar();
			this.shutterFastBtn = new System.Windows.Forms.Button();
			this.shutterText = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.brightDownBtn = new System.Windows.Forms.Button();
			this.brightBar = new System.Windows.Forms.TrackBar();
			this.brightUpBtn = new System.Windows.Forms.Button();
			this.brightText = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.expCompDownBtn = new System.Windows.Forms.Button();
			this.expCompBar = new System.Windows.Forms.TrackBar();
			this.expCompUpBtn = new System.Windows.Forms.Button();
			this.expCompText = new System.Windows.Forms.TextBox();
			this.expCompBtn = new System.Windows.Forms.CheckBox();
			this.autoSlowShutterBtn = new System.Windows.Forms.CheckBox();
			this.backLightBtn = new System.Windows.Forms.CheckBox();
			this.label16 = new System.Windows.Forms.Label();
			this.AEResponseUpDown = new System.Windows.Forms.NumericUpDown();
			this.WBGroup = new System.Windows.Forms.GroupBox();
			this.onePushTriggerBtn = new System.Windows.Forms.Button();
			this.resetGainBtn = new System.Windows.Forms.Button();
			this.label17 = new System.Windows.Forms.Label();
			this.RGainDownBtn = new System.Windows.Forms.Button();
			this.RGainBar = new System.Windows.Forms.TrackBar();
			this.RGainUpBtn = new System.Windows.Forms.Button();
			this.RGainText = new System.Windows.Forms.TextBox();
			this.label18 = new System.Windows.Forms.Label();
			this.BGainDownBtn = new System.Windows.Forms.Button();
			this.BGainBar = new System.Windows.Forms.TrackBar();
			this.BGainUpBtn = new System.Windows.Forms.Button();
			this.BGainText = new System.Windows.Forms.TextBox();
			this.otherGroup = new System.Windows.Forms.GroupBox();
			this.label19 = new System.Windows.Forms.Label();
			this.apertureBar = new System.Windows.Forms.TrackBar();
			this.autoICRBtn = new System.Windows.Forms.CheckBox();
			this.ICRBtn = new System.Windows.Forms.CheckBox();
			this.label20 = new System.Windows.Forms.Label();
			this.ICRThreshText = new System.Windows.Forms.TextBox();
			this.keyLocked = new System.Windows.Forms.CheckBox();
			this.label21 = new System.Windows.Forms.Label();
			this.videoOutUpDown = new System.Windows.Forms.NumericUpDown();
			this.memGroup = new System.Windows.Forms.GroupBox();
			this.memSetCustom = new System.Windows.Forms.RadioButton();
			this.label22 = new System.Windows.Forms.Label();
			this.memRecall0 = new System.Windows.Forms.RadioButton();
			this.memRecall1 = new System.Windows.Forms.RadioButton();
			this.memRecall2 = new System.Windows.Forms.RadioButton();
			this.memRecall3 = new System.Windows.Forms.RadioButton();
			this.memRecall4 = new System.Windows.Forms.RadioButton();
			this.memRecall5 = new System.Windows.Forms.RadioButton();
			this.memRecallCustom = new System.Windows.Forms.RadioButton();
			this.label23 = new System.Windows.Forms.Label();
			this.memReset0 = new System.Windows.Forms.RadioButton();
			this.memReset1 = new System.Windows.Forms.RadioButton();
			this.memReset2 = new System.Windows.Forms.RadioButton();
			this.memReset3 = new System.Windows.Forms.RadioButton();
			this.memReset4 = new System.Windows.Forms.RadioButton();
			this.memReset5 = new System.Windows.Forms.RadioButton();
			this.memResetCustom = new System.Windows.Forms.RadioButton();
			this.userMemGroup = new System.Windows.Forms.GroupBox();
			this.label24 = new System.Windows.Forms.Label();
			this.memAddrText = new System.Windows.Forms.TextBox();
			this.label25 = new System.Windows.Forms.Label();
			this.memDataText = new System.Windows.Forms.TextBox();
			this.memWriteBtn = new System.Windows.Forms.Button();
			this.memReadBtn = new System.Windows.Forms.Button();
			this.camSelGroup = new System.Windows.Forms.GroupBox();
			this.camSel1 = new System.Windows.Forms.RadioButton();
			this.camSel2 = new System.Windows.Forms.RadioButton();
			this.camSel3 = new System.Windows.Forms.RadioButton();
			this.camSel4 = new System.Windows.Forms.RadioButton();
			this.camSel5 = new System.Windows.Forms.RadioButton();
			this.camSel6 = new System.Windows.Forms.RadioButton();
			this.camSel7 = new System.Windows.Forms.RadioButton();
			this.commandGroup = new System.Windows.Forms.GroupBox();
			this.label26 = new System.Windows.Forms.Label();
			this.directCommandBox = new System.Windows.Forms.TextBox();
			this.label27 = new System.Windows.Forms.Label();
			this.commandView = new System.Windows.Forms.TextBox();
			this.label28 = new System.Windows.Forms.Label();
			this.responseView = new System.Windows.Forms.TextBox();
			this.clearTextBtn = new System.Windows.Forms.Button();
			this.waitBtn = new System.Windows.Forms.Button();
			this.menuStrip1.SuspendLayout();
			this.statusGroup.SuspendLayout();
			this.zoomGroup.SuspendLayout();
			this.DZoomGroup.SuspendLayout();
			this.focusGroup.SuspendLayout();
			this.autoFocusGroup.SuspendLayout();
			this.exposureGroup.SuspendLayout();
			this.WBGroup.SuspendLayout();
			this.otherGroup.SuspendLayout();
			this.memGroup.SuspendLayout();
			this.userMemGroup.SuspendLayout();
			this.camSelGroup.SuspendLayout();
			this.commandGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.wideSpeed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teleSpeed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.zoomSlider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DwideSpeed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DteleSpeed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nearSpeed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.farSpeed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.focusSlider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nearLimitSlider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.assLimitSlider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.irisBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gainBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.shutterBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.brightBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.expCompBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.AEResponseUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RGainBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.BGainBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.apertureBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.videoOutUpDown)).BeginInit();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.fileMenu,
				this.AFMenu,
				this.AEMenu,
				this.WBMenu,
				this.pictureMenu,
				this.installationMenu,
				this.helpMenu});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(1180, 24);
			this.menuStrip1.TabIndex = 0;
			// 
			// fileMenu
			// 
			this.fileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.exitMenuItem});
			this.fileMenu.Name = "fileMenu";
			this.fileMenu.Text = "File";
			// 
			// exitMenuItem
			// 
			this.exitMenuItem.Name = "exitMenuItem";
			this.exitMenuItem.Text = "Exit";
			this.exitMenuItem.Click += new System.EventHandler(this.exitMenuItem_Click);
			// 
			// AFMenu
			// 
			this.AFMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.AFNormal,
				this.AFInterval,
				this.AFZoomTrigger,
				this.AFSensLowMenuItem});
			this.AFMenu.Name = "AFMenu";
			this.AFMenu.Text = "AF";
			// 
			// AFNormal
			// 
			this.AFNormal.Name = "AFNormal";
			this.AFNormal.Text = "Normal";
			this.AFNormal.Click += new System.EventHandler(this.AFNormal_Click);
			// 
			// AFInterval
			// 
			this.AFInterval.Name = "AFInterval";
			this.AFInterval.Text = "Interval";
			this.AFInterval.Click += new System.EventHandler(this.AFInterval_Click);
			// 
			// AFZoomTrigger
			// 
			this.AFZoomTrigger.Name = "AFZoomTrigger";
			this.AFZoomTrigger.Text = "Zoom Trigger";
			this.AFZoomTrigger.Click += new System.EventHandler(this.AFZoomTrigger_Click);
			// 
			// AFSensLowMenuItem
			// 
			this.AFSensLowMenuItem.Name = "AFSensLowMenuItem";
			this.AFSensLowMenuItem.Text = "Sens Low";
			this.AFSensLowMenuItem.Click += new System.EventHandler(this.AFSensLowMenuItem_Click);
			// 
			// AEMenu
			// 
			this.AEMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.AEFullAutoMenuItem,
				this.AEManualMenuItem,
				this.AEShutterPriorityMenuItem,
				this.AEIrisPriorityMenuItem,
				this.AEBrightMenuItem,
				this.AESpotLightMenuItem,
				this.AESpotMenu});
			this.AEMenu.Name = "AEMenu";
			this.AEMenu.Text = "AE";
			// 
			// AEFullAutoMenuItem
			// 
			this.AEFullAutoMenuItem.Name = "AEFullAutoMenuItem";
			this.AEFullAutoMenuItem.Text = "Full Auto";
			this.AEFullAutoMenuItem.Click += new System.EventHandler(this.AEFullAutoMenuItem_Click);
			// 
			// AEManualMenuItem
			// 
			this.AEManualMenuItem.Name = "AEManualMenuItem";
			this.AEManualMenuItem.Text = "Manual";
			this.AEManualMenuItem.Click += new System.EventHandler(this.AEManualMenuItem_Click);
			// 
			// AEShutterPriorityMenuItem
			// 
			this.AEShutterPriorityMenuItem.Name = "AEShutterPriorityMenuItem";
			this.AEShutterPriorityMenuItem.Text = "Shutter Priority";
			this.AEShutterPriorityMenuItem.Click += new System.EventHandler(this.AEShutterPriorityMenuItem_Click);
			// 
			// AEIrisPriorityMenuItem
			// 
			this.AEIrisPriorityMenuItem.Name = "AEIrisPriorityMenuItem";
			this.AEIrisPriorityMenuItem.Text = "Iris Priority";
			this.AEIrisPriorityMenuItem.Click += new System.EventHandler(this.AEIrisPriorityMenuItem_Click);
			// 
			// AEBrightMenuItem
			// 
			this.AEBrightMenuItem.Name = "AEBrightMenuItem";
			this.AEBrightMenuItem.Text = "Bright";
			this.AEBrightMenuItem.Click += new System.EventHandler(this.AEBrightMenuItem_Click);
			// 
			// AESpotLightMenuItem
			// 
			this.AESpotLightMenuItem.Name = "AESpotLightMenuItem";
			this.AESpotLightMenuItem.Text = "Spot Light";
			this.AESpotLightMenuItem.Click += new System.EventHandler(this.AESpotLightMenuItem_Click);
			// 
			// AESpotMenu
			// 
			this.AESpotMenu.Name = "AESpotMenu";
			this.AESpotMenu.Text = "Spot AE...";
			this.AESpotMenu.Click += new System.EventHandler(this.AESpotMenu_Click);
			// 
			// WBMenu
			// 
			this.WBMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.WBAutoMenuItem,
				this.WBIndoorMenuItem,
				this.WBOutdoorMenuItem,
				this.WBOnePushMenuItem,
				this.WBATWMenuItem,
				this.WBManualMenuItem});
			this.WBMenu.Name = "WBMenu";
			this.WBMenu.Text = "WB";
			// 
			// WBAutoMenuItem
			// 
			this.WBAutoMenuItem.Name = "WBAutoMenuItem";
			this.WBAutoMenuItem.Text = "Auto";
			this.WBAutoMenuItem.Click += new System.EventHandler(this.WBAutoMenuItem_Click);
			// 
			// WBIndoorMenuItem
			// 
			this.WBIndoorMenuItem.Name = "WBIndoorMenuItem";
			this.WBIndoorMenuItem.Text = "Indoor";
			this.WBIndoorMenuItem.Click += new System.EventHandler(this.WBIndoorMenuItem_Click);
			// 
			// WBOutdoorMenuItem
			// 
			this.WBOutdoorMenuItem.Name = "WBOutdoorMenuItem";
			this.WBOutdoorMenuItem.Text = "Outdoor";
			this.WBOutdoorMenuItem.Click += new System.EventHandler(this.WBOutdoorMenuItem_Click);
			// 
			// WBOnePushMenuItem
			// 
			this.WBOnePushMenuItem.Name = "WBOnePushMenuItem";
			this.WBOnePushMenuItem.Text = "One Push";
			this.WBOnePushMenuItem.Click += new System.EventHandler(this.WBOnePushMenuItem_Click);
			// 
			// WBATWMenuItem
			// 
			this.WBATWMenuItem.Name = "WBATWMenuItem";
			this.WBATWMenuItem.Text = "ATW";
			this.WBATWMenuItem.Click += new System.EventHandler(this.WBATWMenuItem_Click);
			// 
			// WBManualMenuItem
			// 
			this.WBManualMenuItem.Name = "WBManualMenuItem";
			this.WBManualMenuItem.Text = "Manual";
			this.WBManualMenuItem.Click += new System.EventHandler(this.WBManualMenuItem_Click);
			// 
			// pictureMenu
			// 
			this.pictureMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.pictureFlipMenuItem,
				this.lRReverseMenuItem,
				this.freezeMenuItem,
				this.effectMenu,
				this.gammaMenu,
				this.dataScreenMenuItem});
			this.pictureMenu.Name = "pictureMenu";
			this.pictureMenu.Text = "Picture";
			// 
			// pictureFlipMenuItem
			// 
			this.pictureFlipMenuItem.Name = "pictureFlipMenuItem";
			this.pictureFlipMenuItem.Text = "Flip";
			this.pictureFlipMenuItem.Click += new System.EventHandler(this.pictureFlipMenuItem_Click);
			// 
			// lRReverseMenuItem
			// 
			this.lRReverseMenuItem.Name = "lRReverseMenuItem";
			this.lRReverseMenuItem.Text = "LR Reverse";
			this.lRReverseMenuItem.Click += new System.EventHandler(this.lRReverseMenuItem_Click);
			// 
			// freezeMenuItem
			// 
			this.freezeMenuItem.Name = "freezeMenuItem";
			this.freezeMenuItem.Text = "Freeze";
			this.freezeMenuItem.Click += new System.EventHandler(this.freezeMenuItem_Click);
			// 
			// effectMenu
			// 
			this.effectMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.effectOffMenuItem,
				this.effectNegartMenuItem,
				this.effectBlackWhiteMenuItem});
			this.effectMenu.Name = "effectMenu";
			this.effectMenu.Text = "Effect";
			// 
			// effectOffMenuItem
			// 
			this.effectOffMenuItem.Name = "effectOffMenuItem";
			this.effectOffMenuItem.Text = "Off";
			this.effectOffMenuItem.Click += new System.EventHandler(this.effectOffMenuItem_Click);
			// 
			// effectNegartMenuItem
			// 
			this.effectNegartMenuItem.Name = "effectNegartMenuItem";
			this.effectNegartMenuItem.Text = "Negative";
			this.effectNegartMenuItem.Click += new System.EventHandler(this.effectNegartMenuItem_Click);
			// 
			// effectBlackWhiteMenuItem
			// 
			this.effectBlackWhiteMenuItem.Name = "effectBlackWhiteMenuItem";
			this.effectBlackWhiteMenuItem.Text = "Black && White";
			this.effectBlackWhiteMenuItem.Click += new System.EventHandler(this.effectBlackWhiteMenuItem_Click);
			// 
			// gammaMenu
			// 
			this.gammaMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.GammaNormalMenuItem,
				this.GammaCinemaType1MenuItem,
				this.GammaCinemaType2MenuItem});
			this.gammaMenu.Name = "gammaMenu";
			this.gammaMenu.Text = "Gamma";
			// 
			// GammaNormalMenuItem
			// 
			this.GammaNormalMenuItem.Name = "GammaNormalMenuItem";
			this.GammaNormalMenuItem.Text = "Normal";
			this.GammaNormalMenuItem.Click += new System.EventHandler(this.GammaNormalMenuItem_Click);
			// 
			// GammaCinemaType1MenuItem
			// 
			this.GammaCinemaType1MenuItem.Name = "GammaCinemaType1MenuItem";
			this.GammaCinemaType1MenuItem.Text = "Cinema 1";
			this.GammaCinemaType1MenuItem.Click += new System.EventHandler(this.GammaCinemaType1MenuItem_Click);
			// 
			// GammaCinemaType2MenuItem
			// 
			this.GammaCinemaType2MenuItem.Name = "GammaCinemaType2MenuItem";
			this.GammaCinemaType2MenuItem.Text = "Cinema 2";
			this.GammaCinemaType2MenuItem.Click += new System.EventHandler(this.GammaCinemaType2MenuItem_Click);
			// 
			// dataScreenMenuItem
			// 
			this.dataScreenMenuItem.Name = "dataScreenMenuItem";
			this.dataScreenMenuItem.Text = "Data Screen";
			this.dataScreenMenuItem.Click += new System.EventHandler(this.dataScreenMenuItem_Click);
			// 
			// installationMenu
			// 
			this.installationMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.powerOnOffMenuItem,
				this.iFClearMenuItem,
				this.addressSetMenuItem,
				this.muteMenuItem,
				this.lensInitializeMenuItem,
				this.compScanMenuItem,
				this.iDWriteMenuItem,
				this.factorySettingItem});
			this.installationMenu.Name = "installationMenu";
			this.installationMenu.Text = "Installation";
			// 
			// powerOnOffMenuItem
			// 
			this.powerOnOffMenuItem.Name = "powerOnOffMenuItem";
			this.powerOnOffMenuItem.Text = "Power";
			this.powerOnOffMenuItem.Click += new System.EventHandler(this.powerOnOffMenuItem_Click);
			// 
			// iFClearMenuItem
			// 
			this.iFClearMenuItem.Name = "iFClearMenuItem";
			this.iFClearMenuItem.Text = "IF Clear";
			this.iFClearMenuItem.Click += new System.EventHandler(this.iFClearMenuItem_Click);
			// 
			// addressSetMenuItem
			// 
			this.addressSetMenuItem.Name = "addressSetMenuItem";
			this.addressSetMenuItem.Text = "Address Set";
			this.addressSetMenuItem.Click += new System.EventHandler(this.addressSetMenuItem_Click);
			// 
			// muteMenuItem
			// 
			this.muteMenuItem.Name = "muteMenuItem";
			this.muteMenuItem.Text = "Mute";
			this.muteMenuItem.Click += new System.EventHandler(this.muteMenuItem_Click);
			// 
			// lensInitializeMenuItem
			// 
			this.lensInitializeMenuItem.Name = "lensInitializeMenuItem";
			this.lensInitializeMenuItem.Text = "Lens Initialize";
			this.lensInitializeMenuItem.Click += new System.EventHandler(this.lensInitializeMenuItem_Click);
			// 
			// compScanMenuItem
			// 
			this.compScanMenuItem.Name = "compScanMenuItem";
			this.compScanMenuItem.Text = "Comp Scan";
			this.compScanMenuItem.Click += new System.EventHandler(this.compScanMenuItem_Click);
			// 
			// iDWriteMenuItem
			// 
			this.iDWriteMenuItem.Name = "iDWriteMenuItem";
			this.iDWriteMenuItem.Text = "ID Write...";
			this.iDWriteMenuItem.Click += new System.EventHandler(this.iDWriteMenuItem_Click);
			// 
			// factorySettingItem
			// 
			this.factorySettingItem.Name = "factorySettingItem";
			this.factorySettingItem.Text = "Factory Data...";
			this.factorySettingItem.Click += new System.EventHandler(this.factorySettingItem_Click);
			// 
			// helpMenu
			// 
			this.helpMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.versionMenuItem});
			this.helpMenu.Name = "helpMenu";
			this.helpMenu.Text = "Help";
			// 
			// versionMenuItem
			// 
			this.versionMenuItem.Name = "versionMenuItem";
			this.versionMenuItem.Text = "Version...";
			this.versionMenuItem.Click += new System.EventHandler(this.versionMenuItem_Click);
			// 
			// statusGroup
			// 
			this.statusGroup.Controls.Add(this.label1);
			this.statusGroup.Controls.Add(this.modelText);
			this.statusGroup.Controls.Add(this.label2);
			this.statusGroup.Controls.Add(this.formatText);
			this.statusGroup.Controls.Add(this.label3);
			this.statusGroup.Controls.Add(this.brateText);
			this.statusGroup.Controls.Add(this.label4);
			this.statusGroup.Controls.Add(this.camIDText);
			this.statusGroup.Controls.Add(this.label5);
			this.statusGroup.Controls.Add(this.ViscaNoText);
			this.statusGroup.Controls.Add(this.autoUpdateBtn);
			this.statusGroup.Location = new System.Drawing.Point(8, 28);
			this.statusGroup.Name = "statusGroup";
			this.statusGroup.Size = new System.Drawing.Size(380, 104);
			this.statusGroup.TabIndex = 1;
			this.statusGroup.Text = "Status";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 23);
			this.label1.AutoSize = true;
			this.label1.Name = "label1";
			this.label1.TabIndex = 0;
			this.label1.Text = "Model";
			// 
			// modelText
			// 
			this.modelText.Location = new System.Drawing.Point(60, 20);
			this.modelText.ReadOnly = true;
			this.modelText.Name = "modelText";
			this.modelText.Size = new System.Drawing.Size(90, 20);
			this.modelText.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(160, 23);
			this.label2.AutoSize = true;
			this.label2.Name = "label2";
			this.label2.TabIndex = 2;
			this.label2.Text = "Format";
			// 
			// formatText
			// 
			this.formatText.Location = new System.Drawing.Point(210, 20);
			this.formatText.ReadOnly = true;
			this.formatText.Name = "formatText";
			this.formatText.Size = new System.Drawing.Size(60, 20);
			this.formatText.TabIndex = 3;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(278, 23);
			this.label3.AutoSize = true;
			this.label3.Name = "label3";
			this.label3.TabIndex = 4;
			this.label3.Text = "Baud";
			// 
			// brateText
			// 
			this.brateText.Location = new System.Drawing.Point(314, 20);
			this.brateText.ReadOnly = true;
			this.brateText.Name = "brateText";
			this.brateText.Size = new System.Drawing.Size(58, 20);
			this.brateText.TabIndex = 5;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(8, 51);
			this.label4.AutoSize = true;
			this.label4.Name = "label4";
			this.label4.TabIndex = 6;
			this.label4.Text = "Cam ID";
			// 
			// camIDText
			// 
			this.camIDText.Location = new System.Drawing.Point(60, 48);
			this.camIDText.ReadOnly = true;
			this.camIDText.Name = "camIDText";
			this.camIDText.Size = new System.Drawing.Size(90, 20);
			this.camIDText.TabIndex = 7;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(160, 51);
			this.label5.AutoSize = true;
			this.label5.Name = "label5";
			this.label5.TabIndex = 8;
			this.label5.Text = "VISCA No";
			// 
			// ViscaNoText
			// 
			this.ViscaNoText.Location = new System.Drawing.Point(230, 48);
			this.ViscaNoText.ReadOnly = true;
			this.ViscaNoText.Name = "ViscaNoText";
			this.ViscaNoText.Size = new System.Drawing.Size(40, 20);
			this.ViscaNoText.TabIndex = 9;
			// 
			// autoUpdateBtn
			// 
			this.autoUpdateBtn.Location = new System.Drawing.Point(8, 74);
			this.autoUpdateBtn.Name = "autoUpdateBtn";
			this.autoUpdateBtn.Size = new System.Drawing.Size(120, 24);
			this.autoUpdateBtn.TabIndex = 10;
			this.autoUpdateBtn.Text = "Auto Update";
			this.autoUpdateBtn.CheckedChanged += new System.EventHandler(this.autoUpdateBtn_CheckedChanged);
			// 
			// zoomGroup
			// 
			this.zoomGroup.Controls.Add(this.wideBtn);
			this.zoomGroup.Controls.Add(this.wideSpeed);
			this.zoomGroup.Controls.Add(this.teleSpeed);
			this.zoomGroup.Controls.Add(this.teleBtn);
			this.zoomGroup.Controls.Add(this.zoomSlider);
			this.zoomGroup.Controls.Add(this.zoomValText);
			this.zoomGroup.Controls.Add(this.maxWideBtn);
			this.zoomGroup.Controls.Add(this.maxTeleBtn);
			this.zoomGroup.Location = new System.Drawing.Point(8, 136);
			this.zoomGroup.Name = "zoomGroup";
			this.zoomGroup.Size = new System.Drawing.Size(380, 128);
			this.zoomGroup.TabIndex = 2;
			this.zoomGroup.Text = "Zoom";
			// 
			// wideBtn
			// 
			this.wideBtn.Location = new System.Drawing.Point(8, 20);
			this.wideBtn.Name = "wideBtn";
			this.wideBtn.Size = new System.Drawing.Size(60, 24);
			this.wideBtn.TabIndex = 0;
			this.wideBtn.Text = "Wide";
			this.wideBtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.wideBtn_MouseDown);
			this.wideBtn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.wideBtn_MouseUp);
			// 
			// wideSpeed
			// 
			this.wideSpeed.Location = new System.Drawing.Point(72, 22);
			this.wideSpeed.Maximum = new decimal(new int[] { 7, 0, 0, 0 });
			this.wideSpeed.Name = "wideSpeed";
			this.wideSpeed.Size = new System.Drawing.Size(45, 20);
			this.wideSpeed.TabIndex = 1;
			this.wideSpeed.ValueChanged += new System.EventHandler(this.wideSpeed_ValueChanged);
			// 
			// teleSpeed
			// 
			this.teleSpeed.Location = new System.Drawing.Point(259, 22);
			this.teleSpeed.Maximum = new decimal(new int[] { 7, 0, 0, 0 });
			this.teleSpeed.Name = "teleSpeed";
			this.teleSpeed.Size = new System.Drawing.Size(45, 20);
			this.teleSpeed.TabIndex = 2;
			this.teleSpeed.ValueChanged += new System.EventHandler(this.teleSpeed_ValueChanged);
			// 
			// teleBtn
			// 
			this.teleBtn.Location = new System.Drawing.Point(308, 20);
			this.teleBtn.Name = "teleBtn";
			this.teleBtn.Size = new System.Drawing.Size(64, 24);
			this.teleBtn.TabIndex = 3;
			this.teleBtn.Text = "Tele";
			this.teleBtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.teleBtn_MouseDown);
			this.teleBtn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.teleBtn_MouseUp);
			// 
			// zoomSlider
			// 
			this.zoomSlider.Location = new System.Drawing.Point(8, 50);
			this.zoomSlider.Maximum = 35904;
			this.zoomSlider.TickStyle = System.Windows.Forms.TickStyle.None;
			this.zoomSlider.Name = "zoomSlider";
			this.zoomSlider.Size = new System.Drawing.Size(290, 45);
			this.zoomSlider.TabIndex = 4;
			this.zoomSlider.MouseDown += new System.Windows.Forms.MouseEventHandler(this.zoomSlider_MouseDown);
			this.zoomSlider.MouseUp += new System.Windows.Forms.MouseEventHandler(this.zoomSlider_MouseUp);
			this.zoomSlider.ValueChanged += new System.EventHandler(this.zoomSlider_ValueChanged);
			// 
			// zoomValText
			// 
			this.zoomValText.Location = new System.Drawing.Point(308, 54);
			this.zoomValText.ReadOnly = true;
			this.zoomValText.Name = "zoomValText";
			this.zoomValText.Size = new System.Drawing.Size(64, 20);
			this.zoomValText.TabIndex = 5;
			// 
			// maxWideBtn
			// 
			this.maxWideBtn.Location = new System.Drawing.Point(8, 96);
			this.maxWideBtn.Name = "maxWideBtn";
			this.maxWideBtn.Size = new System.Drawing.Size(80, 24);
			this.maxWideBtn.TabIndex = 6;
			this.maxWideBtn.Text = "Max Wide";
			this.maxWideBtn.Click += new System.EventHandler(this.maxWideBtn_Click);
			// 
			// maxTeleBtn
			// 
			this.maxTeleBtn.Location = new System.Drawing.Point(292, 96);
			this.maxTeleBtn.Name = "maxTeleBtn";
			this.maxTeleBtn.Size = new System.Drawing.Size(80, 24);
			this.maxTeleBtn.TabIndex = 7;
			this.maxTeleBtn.Text = "Max Tele";
			this.maxTeleBtn.Click += new System.EventHandler(this.maxTeleBtn_Click);
			// 
			// DZoomGroup
			// 
			this.DZoomGroup.Controls.Add(this.DZoomBtn);
			this.DZoomGroup.Controls.Add(this.combineBtn);
			this.DZoomGroup.Controls.Add(this.label6);
			this.DZoomGroup.Controls.Add(this.DZoomLimitText);
			this.DZoomGroup.Controls.Add(this.DwideBtn);
			this.DZoomGroup.Controls.Add(this.DwideSpeed);
			this.DZoomGroup.Controls.Add(this.DteleSpeed);
			this.DZoomGroup.Controls.Add(this.DteleBtn);
			this.DZoomGroup.Location = new System.Drawing.Point(8, 268);
			this.DZoomGroup.Name = "DZoomGroup";
			this.DZoomGroup.Size = new System.Drawing.Size(380, 84);
			this.DZoomGroup.TabIndex = 3;
			this.DZoomGroup.Text = "Digital Zoom";
			// 
			// DZoomBtn
			// 
			this.DZoomBtn.Location = new System.Drawing.Point(8, 18);
			this.DZoomBtn.Name = "DZoomBtn";
			this.DZoomBtn.Size = new System.Drawing.Size(86, 24);
			this.DZoomBtn.TabIndex = 0;
			this.DZoomBtn.Text = "D-Zoom";
			this.DZoomBtn.Click += new System.EventHandler(this.DZoomBtn_Click);
			// 
			// combineBtn
			// 
			this.combineBtn.Location = new System.Drawing.Point(100, 18);
			this.combineBtn.Name = "combineBtn";
			this.combineBtn.Size = new System.Drawing.Size(90, 24);
			this.combineBtn.TabIndex = 1;
			this.combineBtn.Text = "Combine";
			this.combineBtn.Click += new System.EventHandler(this.combineBtn_Click);
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(240, 23);
			this.label6.AutoSize = true;
			this.label6.Name = "label6";
			this.label6.TabIndex = 2;
			this.label6.Text = "Limit";
			// 
			// DZoomLimitText
			// 
			this.DZoomLimitText.Location = new System.Drawing.Point(282, 20);
			this.DZoomLimitText.Name = "DZoomLimitText";
			this.DZoomLimitText.Size = new System.Drawing.Size(50, 20);
			this.DZoomLimitText.TabIndex = 3;
			this.DZoomLimitText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DZoomLimitText_KeyDown);
			// 
			// DwideBtn
			// 
			this.DwideBtn.Location = new System.Drawing.Point(8, 50);
			this.DwideBtn.Name = "DwideBtn";
			this.DwideBtn.Size = new System.Drawing.Size(60, 24);
			this.DwideBtn.TabIndex = 4;
			this.DwideBtn.Text = "D Wide";
			this.DwideBtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DwideBtn_MouseDown);
			this.DwideBtn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DwideBtn_MouseUp);
			// 
			// DwideSpeed
			// 
			this.DwideSpeed.Location = new System.Drawing.Point(72, 52);
			this.DwideSpeed.Maximum = new decimal(new int[] { 7, 0, 0, 0 });
			this.DwideSpeed.Name = "DwideSpeed";
			this.DwideSpeed.Size = new System.Drawing.Size(45, 20);
			this.DwideSpeed.TabIndex = 5;
			this.DwideSpeed.ValueChanged += new System.EventHandler(this.DwideSpeed_ValueChanged);
			// 
			// DteleSpeed
			// 
			this.DteleSpeed.Location = new System.Drawing.Point(259, 52);
			this.DteleSpeed.Maximum = new decimal(new int[] { 7, 0, 0, 0 });
			this.DteleSpeed.Name = "DteleSpeed";
			this.DteleSpeed.Size = new System.Drawing.Size(45, 20);
			this.DteleSpeed.TabIndex = 6;
			this.DteleSpeed.ValueChanged += new System.EventHandler(this.DteleSpeed_ValueChanged);
			// 
			// DteleBtn
			// 
			this.DteleBtn.Location = new System.Drawing.Point(308, 50);
			this.DteleBtn.Name = "DteleBtn";
			this.DteleBtn.Size = new System.Drawing.Size(64, 24);
			this.DteleBtn.TabIndex = 7;
			this.DteleBtn.Text = "D Tele";
			this.DteleBtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DteleBtn_MouseDown);
			this.DteleBtn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DteleBtn_MouseUp);
			// 
			// focusGroup
			// 
			this.focusGroup.Controls.Add(this.autoFocusOn);
			this.focusGroup.Controls.Add(this.onePushAFBtn);
			this.focusGroup.Controls.Add(this.infiniteBtn);
			this.focusGroup.Controls.Add(this.nearBtn);
			this.focusGroup.Controls.Add(this.nearSpeed);
			this.focusGroup.Controls.Add(this.farSpeed);
			this.focusGroup.Controls.Add(this.farBtn);
			this.focusGroup.Controls.Add(this.focusSlider);
			this.focusGroup.Controls.Add(this.focusValText);
			this.focusGroup.Controls.Add(this.label7);
			this.focusGroup.Controls.Add(this.nearLimitSlider);
			this.focusGroup.Controls.Add(this.label8);
			this.focusGroup.Controls.Add(this.assLimitSlider);
			this.focusGroup.Controls.Add(this.autoFocusGroup);
			this.focusGroup.Location = new System.Drawing.Point(8, 356);
			this.focusGroup.Name = "focusGroup";
			this.focusGroup.Size = new System.Drawing.Size(380, 284);
			this.focusGroup.TabIndex = 4;
			this.focusGroup.Text = "Focus";
			// 
			// autoFocusOn
			// 
			this.autoFocusOn.Location = new System.Drawing.Point(8, 18);
			this.autoFocusOn.Name = "autoFocusOn";
			this.autoFocusOn.Size = new System.Drawing.Size(100, 24);
			this.autoFocusOn.TabIndex = 0;
			this.autoFocusOn.Text = "Auto Focus";
			this.autoFocusOn.Click += new System.EventHandler(this.autoFocusOn_Click);
			// 
			// onePushAFBtn
			// 
			this.onePushAFBtn.Location = new System.Drawing.Point(168, 18);
			this.onePushAFBtn.Name = "onePushAFBtn";
			this.onePushAFBtn.Size = new System.Drawing.Size(100, 24);
			this.onePushAFBtn.TabIndex = 1;
			this.onePushAFBtn.Text = "One Push AF";
			this.onePushAFBtn.Click += new System.EventHandler(this.onePushAFBtn_Click);
			// 
			// infiniteBtn
			// 
			this.infiniteBtn.Location = new System.Drawing.Point(272, 18);
			this.infiniteBtn.Name = "infiniteBtn";
			this.infiniteBtn.Size = new System.Drawing.Size(100, 24);
			this.infiniteBtn.TabIndex = 2;
			this.infiniteBtn.Text = "Infinity";
			this.infiniteBtn.Click += new System.EventHandler(this.infiniteBtn_Click);
			// 
			// nearBtn
			// 
			this.nearBtn.Location = new System.Drawing.Point(8, 50);
			this.nearBtn.Name = "nearBtn";
			this.nearBtn.Size = new System.Drawing.Size(60, 24);
			this.nearBtn.TabIndex = 3;
			this.nearBtn.Text = "Near";
			this.nearBtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nearBtn_MouseDown);
			this.nearBtn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.nearBtn_MouseUp);
			// 
			// nearSpeed
			// 
			this.nearSpeed.Location = new System.Drawing.Point(72, 52);
			this.nearSpeed.Maximum = new decimal(new int[] { 7, 0, 0, 0 });
			this.nearSpeed.Name = "nearSpeed";
			this.nearSpeed.Size = new System.Drawing.Size(45, 20);
			this.nearSpeed.TabIndex = 4;
			this.nearSpeed.ValueChanged += new System.EventHandler(this.nearSpeed_ValueChanged);
			// 
			// farSpeed
			// 
			this.farSpeed.Location = new System.Drawing.Point(259, 52);
			this.farSpeed.Maximum = new decimal(new int[] { 7, 0, 0, 0 });
			this.farSpeed.Name = "farSpeed";
			this.farSpeed.Size = new System.Drawing.Size(45, 20);
			this.farSpeed.TabIndex = 5;
			this.farSpeed.ValueChanged += new System.EventHandler(this.farSpeed_ValueChanged);
			// 
			// farBtn
			// 
			this.farBtn.Location = new System.Drawing.Point(308, 50);
			this.farBtn.Name = "farBtn";
			this.farBtn.Size = new System.Drawing.Size(64, 24);
			this.farBtn.TabIndex = 6;
			this.farBtn.Text = "Far";
			this.farBtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.farBtn_MouseDown);
			this.farBtn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.farBtn_MouseUp);
			// 
			// focusSlider
			// 
			this.focusSlider.Location = new System.Drawing.Point(8, 80);
			this.focusSlider.TickStyle = System.Windows.Forms.TickStyle.None;
			this.focusSlider.Name = "focusSlider";
			this.focusSlider.Size = new System.Drawing.Size(290, 45);
			this.focusSlider.TabIndex = 7;
			this.focusSlider.MouseDown += new System.Windows.Forms.MouseEventHandler(this.focusSlider_MouseDown);
			this.focusSlider.MouseUp += new System.Windows.Forms.MouseEventHandler(this.focusSlider_MouseUp);
			this.focusSlider.ValueChanged += new System.EventHandler(this.focusSlider_ValueChanged);
			// 
			// focusValText
			// 
			this.focusValText.Location = new System.Drawing.Point(308, 84);
			this.focusValText.ReadOnly = true;
			this.focusValText.Name = "focusValText";
			this.focusValText.Size = new System.Drawing.Size(64, 20);
			this.focusValText.TabIndex = 8;
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(8, 134);
			this.label7.AutoSize = true;
			this.label7.Name = "label7";
			this.label7.TabIndex = 9;
			this.label7.Text = "Near Limit";
			// 
			// nearLimitSlider
			// 
			this.nearLimitSlider.Location = new System.Drawing.Point(92, 128);
			this.nearLimitSlider.Maximum = 192;
			this.nearLimitSlider.Minimum = 16;
			this.nearLimitSlider.Value = 16;
			this.nearLimitSlider.TickStyle = System.Windows.Forms.TickStyle.None;
			this.nearLimitSlider.Name = "nearLimitSlider";
			this.nearLimitSlider.Size = new System.Drawing.Size(280, 45);
			this.nearLimitSlider.TabIndex = 10;
			this.nearLimitSlider.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nearLimitSlider_MouseDown);
			this.nearLimitSlider.MouseUp += new System.Windows.Forms.MouseEventHandler(this.nearLimitSlider_MouseUp);
			this.nearLimitSlider.Scroll += new System.EventHandler(this.nearLimitSlider_Scroll);
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(8, 180);
			this.label8.AutoSize = true;
			this.label8.Name = "label8";
			this.label8.TabIndex = 11;
			this.label8.Text = "Assist Limit";
			// 
			// assLimitSlider
			// 
			this.assLimitSlider.Location = new System.Drawing.Point(92, 174);
			this.assLimitSlider.TickStyle = System.Windows.Forms.TickStyle.None;
			this.assLimitSlider.Name = "assLimitSlider";
			this.assLimitSlider.Size = new System.Drawing.Size(280, 45);
			this.assLimitSlider.TabIndex = 12;
			this.assLimitSlider.MouseDown += new System.Windows.Forms.MouseEventHandler(this.assLimitSlider_MouseDown);
			this.assLimitSlider.MouseUp += new System.Windows.Forms.MouseEventHandler(this.assLimitSlider_MouseUp);
			this.assLimitSlider.Scroll += new System.EventHandler(this.assLimitSlider_Scroll);
			// 
			// autoFocusGroup
			// 
			this.autoFocusGroup.Controls.Add(this.label9);
			this.autoFocusGroup.Controls.Add(this.timerActivateText);
			this.autoFocusGroup.Controls.Add(this.label10);
			this.autoFocusGroup.Controls.Add(this.timerIntervalText);
			this.autoFocusGroup.Location = new System.Drawing.Point(8, 224);
			this.autoFocusGroup.Name = "autoFocusGroup";
			this.autoFocusGroup.Size = new System.Drawing.Size(364, 52);
			this.autoFocusGroup.TabIndex = 13;
			this.autoFocusGroup.Text = "AF Interval";
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(8, 23);
			this.label9.AutoSize = true;
			this.label9.Name = "label9";
			this.label9.TabIndex = 0;
			this.label9.Text = "Active";
			// 
			// timerActivateText
			// 
			this.timerActivateText.Location = new System.Drawing.Point(60, 20);
			this.timerActivateText.Name = "timerActivateText";
			this.timerActivateText.Size = new System.Drawing.Size(50, 20);
			this.timerActivateText.TabIndex = 1;
			this.timerActivateText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.timerText_KeyDown);
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(130, 23);
			this.label10.AutoSize = true;
			this.label10.Name = "label10";
			this.label10.TabIndex = 2;
			this.label10.Text = "Interval";
			// 
			// timerIntervalText
			// 
			this.timerIntervalText.Location = new System.Drawing.Point(190, 20);
			this.timerIntervalText.Name = "timerIntervalText";
			this.timerIntervalText.Size = new System.Drawing.Size(50, 20);
			this.timerIntervalText.TabIndex = 3;
			this.timerIntervalText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.timerText_KeyDown);
			// 
			// exposureGroup
			// 
			this.exposureGroup.Controls.Add(this.label11);
			this.exposureGroup.Controls.Add(this.irisCloseBtn);
			this.exposureGroup.Controls.Add(this.irisBar);
			this.exposureGroup.Controls.Add(this.irisOpenBtn);
			this.exposureGroup.Controls.Add(this.irisText);
			this.exposureGroup.Controls.Add(this.label12);
			this.exposureGroup.Controls.Add(this.gainLowBtn);
			this.exposureGroup.Controls.Add(this.gainBar);
			this.exposureGroup.Controls.Add(this.gainHighBtn);
			this.exposureGroup.Controls.Add(this.gainText);
			this.exposureGroup.Controls.Add(this.label13);
			this.exposureGroup.Controls.Add(this.shutterSlowBtn);
			this.exposureGroup.Controls.Add(this.shutterBar);
			this.exposureGroup.Controls.Add(this.shutterFastBtn);
			this.exposureGroup.Controls.Add(this.shutterText);
			this.exposureGroup.Controls.Add(this.label14);
			this.exposureGroup.Controls.Add(this.brightDownBtn);
			this.exposureGroup.Controls.Add(this.brightBar);
			this.exposureGroup.Controls.Add(this.brightUpBtn);
			this.exposureGroup.Controls.Add(this.brightText);
			this.exposureGroup.Controls.Add(this.label15);
			this.exposureGroup.Controls.Add(this.expCompDownBtn);
			this.exposureGroup.Controls.Add(this.expCompBar);
			this.exposureGroup.Controls.Add(this.expCompUpBtn);
			this.exposureGroup.Controls.Add(this.expCompText);
			this.exposureGroup.Controls.Add(this.expCompBtn);
			this.exposureGroup.Controls.Add(this.autoSlowShutterBtn);
			this.exposureGroup.Controls.Add(this.backLightBtn);
			this.exposureGroup.Controls.Add(this.label16);
			this.exposureGroup.Controls.Add(this.AEResponseUpDown);
			this.exposureGroup.Location = new System.Drawing.Point(396, 28);
			this.exposureGroup.Name = "exposureGroup";
			this.exposureGroup.Size = new System.Drawing.Size(420, 316);
			this.exposureGroup.TabIndex = 5;
			this.exposureGroup.Text = "Exposure";
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(8, 25);
			this.label11.AutoSize = true;
			this.label11.Name = "label11";
			this.label11.TabIndex = 0;
			this.label11.Text = "Iris";
			// 
			// irisCloseBtn
			// 
			this.irisCloseBtn.Location = new System.Drawing.Point(72, 20);
			this.irisCloseBtn.Name = "irisCloseBtn";
			this.irisCloseBtn.Size = new System.Drawing.Size(48, 24);
			this.irisCloseBtn.TabIndex = 1;
			this.irisCloseBtn.Text = "Close";
			this.irisCloseBtn.Click += new System.EventHandler(this.irisCloseBtn_Click);
			// 
			// irisBar
			// 
			this.irisBar.Location = new System.Drawing.Point(124, 18);
			this.irisBar.TickStyle = System.Windows.Forms.TickStyle.None;
			this.irisBar.Name = "irisBar";
			this.irisBar.Size = new System.Drawing.Size(170, 45);
			this.irisBar.TabIndex = 2;
			this.irisBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.irisBar_MouseDown);
			this.irisBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.irisBar_MouseUp);
			this.irisBar.ValueChanged += new System.EventHandler(this.irisBar_ValueChanged);
			// 
			// irisOpenBtn
			// 
			this.irisOpenBtn.Location = new System.Drawing.Point(298, 20);
			this.irisOpenBtn.Name = "irisOpenBtn";
			this.irisOpenBtn.Size = new System.Drawing.Size(48, 24);
			this.irisOpenBtn.TabIndex = 3;
			this.irisOpenBtn.Text = "Open";
			this.irisOpenBtn.Click += new System.EventHandler(this.irisOpenBtn_Click);
			// 
			// irisText
			// 
			this.irisText.Location = new System.Drawing.Point(350, 22);
			this.irisText.ReadOnly = true;
			this.irisText.Name = "irisText";
			this.irisText.Size = new System.Drawing.Size(62, 20);
			this.irisText.TabIndex = 4;
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(8, 71);
			this.label12.AutoSize = true;
			this.label12.Name = "label12";
			this.label12.TabIndex = 5;
			this.label12.Text = "Gain";
			// 
			// gainLowBtn
			// 
			this.gainLowBtn.Location = new System.Drawing.Point(72, 66);
			this.gainLowBtn.Name = "gainLowBtn";
			this.gainLowBtn.Size = new System.Drawing.Size(48, 24);
			this.gainLowBtn.TabIndex = 6;
			this.gainLowBtn.Text = "Low";
			this.gainLowBtn.Click += new System.EventHandler(this.gainLowBtn_Click);
			// 
			// gainBar
			// 
			this.gainBar.Location = new System.Drawing.Point(124, 64);
			this.gainBar.TickStyle = System.Windows.Forms.TickStyle.None;
			this.gainBar.Name = "gainBar";
			this.gainBar.Size = new System.Drawing.Size(170, 45);
			this.gainBar.TabIndex = 7;
			this.gainBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gainBar_MouseDown);
			this.gainBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gainBar_MouseUp);
			this.gainBar.ValueChanged += new System.EventHandler(this.gainBar_ValueChanged);
			// 
			// gainHighBtn
			// 
			this.gainHighBtn.Location = new System.Drawing.Point(298, 66);
			this.gainHighBtn.Name = "gainHighBtn";
			this.gainHighBtn.Size = new System.Drawing.Size(48, 24);
			this.gainHighBtn.TabIndex = 8;
			this.gainHighBtn.Text = "High";
			this.gainHighBtn.Click += new System.EventHandler(this.gainHighBtn_Click);
			// 
			// gainText
			// 
			this.gainText.Location = new System.Drawing.Point(350, 68);
			this.gainText.ReadOnly = true;
			this.gainText.Name = "gainText";
			this.gainText.Size = new System.Drawing.Size(62, 20);
			this.gainText.TabIndex = 9;
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(8, 117);
			this.label13.AutoSize = true;
			this.label13.Name = "label13";
			this.label13.TabIndex = 10;
			this.label13.Text = "Shutter";
			// 
			// shutterSlowBtn
			// 
			this.shutterSlowBtn.Location = new System.Drawing.Point(72, 112);
			this.shutterSlowBtn.Name = "shutterSlowBtn";
			this.shutterSlowBtn.Size = new System.Drawing.Size(48, 24);
			this.shutterSlowBtn.TabIndex = 11;
			this.shutterSlowBtn.Text = "Slow";
			this.shutterSlowBtn.Click += new System.EventHandler(this.shutterSlowBtn_Click);
			// 
			// shutterBar
			// 
			this.shutterBar.Location = new System.Drawing.Point(124, 110);
			this.shutterBar.TickStyle = System.Windows.Forms.TickStyle.None;
			this.shutterBar.Name = "shutterBar";
			this.shutterBar.Size = new System.Drawing.Size(170, 45);
			this.shutterBar.TabIndex = 12;
			this.shutterBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.shutterBar_MouseDown);
			this.shutterBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.shutterBar_MouseUp);
			this.shutterBar.ValueChanged += new System.EventHandler(this.shutterBar_ValueChanged);
			// 
			// shutterFastBtn
			// 
			this.shutterFastBtn.Location = new System.Drawing.Point(298, 112);
			this.shutterFastBtn.Name = "shutterFastBtn";
			this.shutterFastBtn.Size = new System.Drawing.Size(48, 24);
			this.shutterFastBtn.TabIndex = 13;
			this.shutterFastBtn.Text = "Fast";
			this.shutterFastBtn.Click += new System.EventHandler(this.shutterFastBtn_Click);
			// 
			// shutterText
			// 
			this.shutterText.Location = new System.Drawing.Point(350, 114);
			this.shutterText.ReadOnly = true;
			this.shutterText.Name = "shutterText";
			this.shutterText.Size = new System.Drawing.Size(62, 20);
			this.shutterText.TabIndex = 14;
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(8, 163);
			this.label14.AutoSize = true;
			this.label14.Name = "label14";
			this.label14.TabIndex = 15;
			this.label14.Text = "Bright";
			// 
			// brightDownBtn
			// 
			this.brightDownBtn.Location = new System.Drawing.Point(72, 158);
			this.brightDownBtn.Name = "brightDownBtn";
			this.brightDownBtn.Size = new System.Drawing.Size(48, 24);
			this.brightDownBtn.TabIndex = 16;
			this.brightDownBtn.Text = "Down";
			this.brightDownBtn.Click += new System.EventHandler(this.brightDownBtn_Click);
			// 
			// brightBar
			// 
			this.brightBar.Location = new System.Drawing.Point(124, 156);
			this.brightBar.TickStyle = System.Windows.Forms.TickStyle.None;
			this.brightBar.Name = "brightBar";
			this.brightBar.Size = new System.Drawing.Size(170, 45);
			this.brightBar.TabIndex = 17;
			this.brightBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.brightBar_MouseDown);
			this.brightBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.brightBar_MouseUp);
			this.brightBar.ValueChanged += new System.EventHandler(this.brightBar_ValueChanged);
			// 
			// brightUpBtn
			// 
			this.brightUpBtn.Location = new System.Drawing.Point(298, 158);
			this.brightUpBtn.Name = "brightUpBtn";
			this.brightUpBtn.Size = new System.Drawing.Size(48, 24);
			this.brightUpBtn.TabIndex = 18;
			this.brightUpBtn.Text = "Up";
			this.brightUpBtn.Click += new System.EventHandler(this.brightUpBtn_Click);
			// 
			// brightText
			// 
			this.brightText.Location = new System.Drawing.Point(350, 160);
			this.brightText.ReadOnly = true;
			this.brightText.Name = "brightText";
			this.brightText.Size = new System.Drawing.Size(62, 20);
			this.brightText.TabIndex = 19;
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(8, 209);
			this.label15.AutoSize = true;
			this.label15.Name = "label15";
			this.label15.TabIndex = 20;
			this.label15.Text = "Exp Comp";
			// 
			// expCompDownBtn
			// 
			this.expCompDownBtn.Location = new System.Drawing.Point(72, 204);
			this.expCompDownBtn.Name = "expCompDownBtn";
			this.expCompDownBtn.Size = new System.Drawing.Size(48, 24);
			this.expCompDownBtn.TabIndex = 21;
			this.expCompDownBtn.Text = "-";
			this.expCompDownBtn.Click += new System.EventHandler(this.expCompDownBtn_Click);
			// 
			// expCompBar
			// 
			this.expCompBar.Location = new System.Drawing.Point(124, 202);
			this.expCompBar.TickStyle = System.Windows.Forms.TickStyle.None;
			this.expCompBar.Name = "expCompBar";
			this.expCompBar.Size = new System.Drawing.Size(170, 45);
			this.expCompBar.TabIndex = 22;
			this.expCompBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.expCompBar_MouseDown);
			this.expCompBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.expCompBar_MouseUp);
			this.expCompBar.ValueChanged += new System.EventHandler(this.expCompBar_ValueChanged);
			// 
			// expCompUpBtn
			// 
			this.expCompUpBtn.Location = new System.Drawing.Point(298, 204);
			this.expCompUpBtn.Name = "expCompUpBtn";
			this.expCompUpBtn.Size = new System.Drawing.Size(48, 24);
			this.expCompUpBtn.TabIndex = 23;
			this.expCompUpBtn.Text = "+";
			this.expCompUpBtn.Click += new System.EventHandler(this.expCompUpBtn_Click);
			// 
			// expCompText
			// 
			this.expCompText.Location = new System.Drawing.Point(350, 206);
			this.expCompText.ReadOnly = true;
			this.expCompText.Name = "expCompText";
			this.expCompText.Size = new System.Drawing.Size(62, 20);
			this.expCompText.TabIndex = 24;
			// 
			// expCompBtn
			// 
			this.expCompBtn.Location = new System.Drawing.Point(8, 252);
			this.expCompBtn.Name = "expCompBtn";
			this.expCompBtn.Size = new System.Drawing.Size(96, 24);
			this.expCompBtn.TabIndex = 25;
			this.expCompBtn.Text = "Exp Comp";
			this.expCompBtn.Click += new System.EventHandler(this.expCompBtn_Click);
			// 
			// autoSlowShutterBtn
			// 
			this.autoSlowShutterBtn.Location = new System.Drawing.Point(110, 252);
			this.autoSlowShutterBtn.Name = "autoSlowShutterBtn";
			this.autoSlowShutterBtn.Size = new System.Drawing.Size(150, 24);
			this.autoSlowShutterBtn.TabIndex = 26;
			this.autoSlowShutterBtn.Text = "Auto Slow Shutter";
			this.autoSlowShutterBtn.Click += new System.EventHandler(this.autoSlowShutterBtn_Click);
			// 
			// backLightBtn
			// 
			this.backLightBtn.Location = new System.Drawing.Point(266, 252);
			this.backLightBtn.Name = "backLightBtn";
			this.backLightBtn.Size = new System.Drawing.Size(110, 24);
			this.backLightBtn.TabIndex = 27;
			this.backLightBtn.Text = "Back Light";
			this.backLightBtn.Click += new System.EventHandler(this.backLightBtn_Click);
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(8, 287);
			this.label16.AutoSize = true;
			this.label16.Name = "label16";
			this.label16.TabIndex = 28;
			this.label16.Text = "AE Response";
			// 
			// AEResponseUpDown
			// 
			this.AEResponseUpDown.Location = new System.Drawing.Point(100, 284);
			this.AEResponseUpDown.Maximum = new decimal(new int[] { 48, 0, 0, 0 });
			this.AEResponseUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.AEResponseUpDown.Name = "AEResponseUpDown";
			this.AEResponseUpDown.Size = new System.Drawing.Size(50, 20);
			this.AEResponseUpDown.TabIndex = 29;
			this.AEResponseUpDown.ValueChanged += new System.EventHandler(this.AEResponseUpDown_ValueChanged);
			// 
			// WBGroup
			// 
			this.WBGroup.Controls.Add(this.onePushTriggerBtn);
			this.WBGroup.Controls.Add(this.resetGainBtn);
			this.WBGroup.Controls.Add(this.label17);
			this.WBGroup.Controls.Add(this.RGainDownBtn);
			this.WBGroup.Controls.Add(this.RGainBar);
			this.WBGroup.Controls.Add(this.RGainUpBtn);
			this.WBGroup.Controls.Add(this.RGainText);
			this.WBGroup.Controls.Add(this.label18);
			this.WBGroup.Controls.Add(this.BGainDownBtn);
			this.WBGroup.Controls.Add(this.BGainBar);
			this.WBGroup.Controls.Add(this.BGainUpBtn);
			this.WBGroup.Controls.Add(this.BGainText);
			this.WBGroup.Location = new System.Drawing.Point(396, 348);
			this.WBGroup.Name = "WBGroup";
			this.WBGroup.Size = new System.Drawing.Size(420, 148);
			this.WBGroup.TabIndex = 6;
			this.WBGroup.Text = "White Balance";
			// 
			// onePushTriggerBtn
			// 
			this.onePushTriggerBtn.Location = new System.Drawing.Point(8, 18);
			this.onePushTriggerBtn.Name = "onePushTriggerBtn";
			this.onePushTriggerBtn.Size = new System.Drawing.Size(130, 24);
			this.onePushTriggerBtn.TabIndex = 0;
			this.onePushTriggerBtn.Text = "One Push Trigger";
			this.onePushTriggerBtn.Click += new System.EventHandler(this.onePushTriggerBtn_Click);
			// 
			// resetGainBtn
			// 
			this.resetGainBtn.Location = new System.Drawing.Point(146, 18);
			this.resetGainBtn.Name = "resetGainBtn";
			this.resetGainBtn.Size = new System.Drawing.Size(100, 24);
			this.resetGainBtn.TabIndex = 1;
			this.resetGainBtn.Text = "Reset Gain";
			this.resetGainBtn.Click += new System.EventHandler(this.resetGainBtn_Click);
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(8, 55);
			this.label17.AutoSize = true;
			this.label17.Name = "label17";
			this.label17.TabIndex = 2;
			this.label17.Text = "R Gain";
			// 
			// RGainDownBtn
			// 
			this.RGainDownBtn.Location = new System.Drawing.Point(72, 50);
			this.RGainDownBtn.Name = "RGainDownBtn";
			this.RGainDownBtn.Size = new System.Drawing.Size(48, 24);
			this.RGainDownBtn.TabIndex = 3;
			this.RGainDownBtn.Text = "-";
			this.RGainDownBtn.Click += new System.EventHandler(this.RGainDownBtn_Click);
			// 
			// RGainBar
			// 
			this.RGainBar.Location = new System.Drawing.Point(124, 48);
			this.RGainBar.TickStyle = System.Windows.Forms.TickStyle.None;
			this.RGainBar.Name = "RGainBar";
			this.RGainBar.Size = new System.Drawing.Size(170, 45);
			this.RGainBar.TabIndex = 4;
			this.RGainBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.RGainBar_MouseDown);
			this.RGainBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.RGainBar_MouseUp);
			this.RGainBar.ValueChanged += new System.EventHandler(this.RGainBar_ValueChanged);
			// 
			// RGainUpBtn
			// 
			this.RGainUpBtn.Location = new System.Drawing.Point(298, 50);
			this.RGainUpBtn.Name = "RGainUpBtn";
			this.RGainUpBtn.Size = new System.Drawing.Size(48, 24);
			this.RGainUpBtn.TabIndex = 5;
			this.RGainUpBtn.Text = "+";
			this.RGainUpBtn.Click += new System.EventHandler(this.RGainUpBtn_Click);
			// 
			// RGainText
			// 
			this.RGainText.Location = new System.Drawing.Point(350, 52);
			this.RGainText.ReadOnly = true;
			this.RGainText.Name = "RGainText";
			this.RGainText.Size = new System.Drawing.Size(62, 20);
			this.RGainText.TabIndex = 6;
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(8, 101);
			this.label18.AutoSize = true;
			this.label18.Name = "label18";
			this.label18.TabIndex = 7;
			this.label18.Text = "B Gain";
			// 
			// BGainDownBtn
			// 
			this.BGainDownBtn.Location = new System.Drawing.Point(72, 96);
			this.BGainDownBtn.Name = "BGainDownBtn";
			this.BGainDownBtn.Size = new System.Drawing.Size(48, 24);
			this.BGainDownBtn.TabIndex = 8;
			this.BGainDownBtn.Text = "-";
			this.BGainDownBtn.Click += new System.EventHandler(this.BGainDownBtn_Click);
			// 
			// BGainBar
			// 
			this.BGainBar.Location = new System.Drawing.Point(124, 94);
			this.BGainBar.TickStyle = System.Windows.Forms.TickStyle.None;
			this.BGainBar.Name = "BGainBar";
			this.BGainBar.Size = new System.Drawing.Size(170, 45);
			this.BGainBar.TabIndex = 9;
			this.BGainBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BGainBar_MouseDown);
			this.BGainBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BGainBar_MouseUp);
			this.BGainBar.ValueChanged += new System.EventHandler(this.BGainBar_ValueChanged);
			// 
			// BGainUpBtn
			// 
			this.BGainUpBtn.Location = new System.Drawing.Point(298, 96);
			this.BGainUpBtn.Name = "BGainUpBtn";
			this.BGainUpBtn.Size = new System.Drawing.Size(48, 24);
			this.BGainUpBtn.TabIndex = 10;
			this.BGainUpBtn.Text = "+";
			this.BGainUpBtn.Click += new System.EventHandler(this.BGainUpBtn_Click);
			// 
			// BGainText
			// 
			this.BGainText.Location = new System.Drawing.Point(350, 98);
			this.BGainText.ReadOnly = true;
			this.BGainText.Name = "BGainText";
			this.BGainText.Size = new System.Drawing.Size(62, 20);
			this.BGainText.TabIndex = 11;
			// 
			// otherGroup
			// 
			this.otherGroup.Controls.Add(this.label19);
			this.otherGroup.Controls.Add(this.apertureBar);
			this.otherGroup.Controls.Add(this.autoICRBtn);
			this.otherGroup.Controls.Add(this.ICRBtn);
			this.otherGroup.Controls.Add(this.label20);
			this.otherGroup.Controls.Add(this.ICRThreshText);
			this.otherGroup.Controls.Add(this.keyLocked);
			this.otherGroup.Controls.Add(this.label21);
			this.otherGroup.Controls.Add(this.videoOutUpDown);
			this.otherGroup.Location = new System.Drawing.Point(396, 500);
			this.otherGroup.Name = "otherGroup";
			this.otherGroup.Size = new System.Drawing.Size(420, 140);
			this.otherGroup.TabIndex = 7;
			this.otherGroup.Text = "Other";
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(8, 25);
			this.label19.AutoSize = true;
			this.label19.Name = "label19";
			this.label19.TabIndex = 0;
			this.label19.Text = "Aperture";
			// 
			// apertureBar
			// 
			this.apertureBar.Location = new System.Drawing.Point(72, 18);
			this.apertureBar.TickStyle = System.Windows.Forms.TickStyle.None;
			this.apertureBar.Name = "apertureBar";
			this.apertureBar.Size = new System.Drawing.Size(222, 45);
			this.apertureBar.TabIndex = 1;
			this.apertureBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.apertureBar_MouseDown);
			this.apertureBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.apertureBar_MouseUp);
			this.apertureBar.ValueChanged += new System.EventHandler(this.apertureBar_ValueChanged);
			// 
			// autoICRBtn
			// 
			this.autoICRBtn.Location = new System.Drawing.Point(8, 70);
			this.autoICRBtn.Name = "autoICRBtn";
			this.autoICRBtn.Size = new System.Drawing.Size(96, 24);
			this.autoICRBtn.TabIndex = 2;
			this.autoICRBtn.Text = "Auto ICR";
			this.autoICRBtn.Click += new System.EventHandler(this.autoICRBtn_Click);
			// 
			// ICRBtn
			// 
			this.ICRBtn.Location = new System.Drawing.Point(110, 70);
			this.ICRBtn.Name = "ICRBtn";
			this.ICRBtn.Size = new System.Drawing.Size(60, 24);
			this.ICRBtn.TabIndex = 3;
			this.ICRBtn.Text = "ICR";
			this.ICRBtn.Click += new System.EventHandler(this.ICRBtn_Click);
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point(180, 75);
			this.label20.AutoSize = true;
			this.label20.Name = "label20";
			this.label20.TabIndex = 4;
			this.label20.Text = "Threshold";
			// 
			// ICRThreshText
			// 
			this.ICRThreshText.Location = new System.Drawing.Point(256, 72);
			this.ICRThreshText.Name = "ICRThreshText";
			this.ICRThreshText.Size = new System.Drawing.Size(50, 20);
			this.ICRThreshText.TabIndex = 5;
			this.ICRThreshText.TextChanged += new System.EventHandler(this.ICRThreshText_TextChanged);
			// 
			// keyLocked
			// 
			this.keyLocked.Location = new System.Drawing.Point(8, 104);
			this.keyLocked.Name = "keyLocked";
			this.keyLocked.Size = new System.Drawing.Size(96, 24);
			this.keyLocked.TabIndex = 6;
			this.keyLocked.Text = "Key Lock";
			this.keyLocked.Click += new System.EventHandler(this.keyLocked_Click);
			// 
			// label21
			// 
			this.label21.Location = new System.Drawing.Point(180, 109);
			this.label21.AutoSize = true;
			this.label21.Name = "label21";
			this.label21.TabIndex = 7;
			this.label21.Text = "Video Out";
			// 
			// videoOutUpDown
			// 
			this.videoOutUpDown.Location = new System.Drawing.Point(256, 106);
			this.videoOutUpDown.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
			this.videoOutUpDown.Name = "videoOutUpDown";
			this.videoOutUpDown.Size = new System.Drawing.Size(50, 20);
			this.videoOutUpDown.TabIndex = 8;
			this.videoOutUpDown.ValueChanged += new System.EventHandler(this.videoOutUpDown_ValueChanged);
			// 
			// memGroup
			// 
			this.memGroup.Controls.Add(this.memSetCustom);
			this.memGroup.Controls.Add(this.label22);
			this.memGroup.Controls.Add(this.memRecall0);
			this.memGroup.Controls.Add(this.memRecall1);
			this.memGroup.Controls.Add(this.memRecall2);
			this.memGroup.Controls.Add(this.memRecall3);
			this.memGroup.Controls.Add(this.memRecall4);
			this.memGroup.Controls.Add(this.memRecall5);
			this.memGroup.Controls.Add(this.memRecallCustom);
			this.memGroup.Controls.Add(this.label23);
			this.memGroup.Controls.Add(this.memReset0);
			this.memGroup.Controls.Add(this.memReset1);
			this.memGroup.Controls.Add(this.memReset2);
			this.memGroup.Controls.Add(this.memReset3);
			this.memGroup.Controls.Add(this.memReset4);
			this.memGroup.Controls.Add(this.memReset5);
			this.memGroup.Controls.Add(this.memResetCustom);
			this.memGroup.Location = new System.Drawing.Point(824, 28);
			this.memGroup.Name = "memGroup";
			this.memGroup.Size = new System.Drawing.Size(348, 96);
			this.memGroup.TabIndex = 8;
			this.memGroup.Text = "Memory Presets";
			// 
			// memSetCustom
			// 
			this.memSetCustom.Location = new System.Drawing.Point(8, 16);
			this.memSetCustom.Name = "memSetCustom";
			this.memSetCustom.Size = new System.Drawing.Size(110, 24);
			this.memSetCustom.TabIndex = 0;
			this.memSetCustom.Text = "Set Custom";
			this.memSetCustom.CheckedChanged += new System.EventHandler(this.memSetCustom_Click);
			// 
			// label22
			// 
			this.label22.Location = new System.Drawing.Point(8, 47);
			this.label22.AutoSize = true;
			this.label22.Name = "label22";
			this.label22.TabIndex = 1;
			this.label22.Text = "Recall";
			// 
			// memRecall0
			// 
			this.memRecall0.Location = new System.Drawing.Point(60, 42);
			this.memRecall0.Name = "memRecall0";
			this.memRecall0.Size = new System.Drawing.Size(36, 24);
			this.memRecall0.TabIndex = 2;
			this.memRecall0.Text = "0";
			this.memRecall0.CheckedChanged += new System.EventHandler(this.memRecall0_Click);
			// 
			// memRecall1
			// 
			this.memRecall1.Location = new System.Drawing.Point(98, 42);
			this.memRecall1.Name = "memRecall1";
			this.memRecall1.Size = new System.Drawing.Size(36, 24);
			this.memRecall1.TabIndex = 3;
			this.memRecall1.Text = "1";
			this.memRecall1.CheckedChanged += new System.EventHandler(this.memRecall1_Click);
			// 
			// memRecall2
			// 
			this.memRecall2.Location = new System.Drawing.Point(136, 42);
			this.memRecall2.Name = "memRecall2";
			this.memRecall2.Size = new System.Drawing.Size(36, 24);
			this.memRecall2.TabIndex = 4;
			this.memRecall2.Text = "2";
			this.memRecall2.CheckedChanged += new System.EventHandler(this.memRecall2_Click);
			// 
			// memRecall3
			// 
			this.memRecall3.Location = new System.Drawing.Point(174, 42);
			this.memRecall3.Name = "memRecall3";
			this.memRecall3.Size = new System.Drawing.Size(36, 24);
			this.memRecall3.TabIndex = 5;
			this.memRecall3.Text = "3";
			this.memRecall3.CheckedChanged += new System.EventHandler(this.memRecall3_Click);
			// 
			// memRecall4
			// 
			this.memRecall4.Location = new System.Drawing.Point(212, 42);
			this.memRecall4.Name = "memRecall4";
			this.memRecall4.Size = new System.Drawing.Size(36, 24);
			this.memRecall4.TabIndex = 6;
			this.memRecall4.Text = "4";
			this.memRecall4.CheckedChanged += new System.EventHandler(this.memRecall4_Click);
			// 
			// memRecall5
			// 
			this.memRecall5.Location = new System.Drawing.Point(250, 42);
			this.memRecall5.Name = "memRecall5";
			this.memRecall5.Size = new System.Drawing.Size(36, 24);
			this.memRecall5.TabIndex = 7;
			this.memRecall5.Text = "5";
			this.memRecall5.CheckedChanged += new System.EventHandler(this.memRecall5_Click);
			// 
			// memRecallCustom
			// 
			this.memRecallCustom.Location = new System.Drawing.Point(288, 42);
			this.memRecallCustom.Name = "memRecallCustom";
			this.memRecallCustom.Size = new System.Drawing.Size(56, 24);
			this.memRecallCustom.TabIndex = 8;
			this.memRecallCustom.Text = "Cust";
			this.memRecallCustom.CheckedChanged += new System.EventHandler(this.memRecallCustom_Click);
			// 
			// label23
			// 
			this.label23.Location = new System.Drawing.Point(8, 71);
			this.label23.AutoSize = true;
			this.label23.Name = "label23";
			this.label23.TabIndex = 9;
			this.label23.Text = "Reset";
			// 
			// memReset0
			// 
			this.memReset0.Location = new System.Drawing.Point(60, 66);
			this.memReset0.Name = "memReset0";
			this.memReset0.Size = new System.Drawing.Size(36, 24);
			this.memReset0.TabIndex = 10;
			this.memReset0.Text = "0";
			this.memReset0.CheckedChanged += new System.EventHandler(this.memReset0_Click);
			// 
			// memReset1
			// 
			this.memReset1.Location = new System.Drawing.Point(98, 66);
			this.memReset1.Name = "memReset1";
			this.memReset1.Size = new System.Drawing.Size(36, 24);
			this.memReset1.TabIndex = 11;
			this.memReset1.Text = "1";
			this.memReset1.CheckedChanged += new System.EventHandler(this.memReset1_Click);
			// 
			// memReset2
			// 
			this.memReset2.Location = new System.Drawing.Point(136, 66);
			this.memReset2.Name = "memReset2";
			this.memReset2.Size = new System.Drawing.Size(36, 24);
			this.memReset2.TabIndex = 12;
			this.memReset2.Text = "2";
			this.memReset2.CheckedChanged += new System.EventHandler(this.memReset2_Click);
			// 
			// memReset3
			// 
			this.memReset3.Location = new System.Drawing.Point(174, 66);
			this.memReset3.Name = "memReset3";
			this.memReset3.Size = new System.Drawing.Size(36, 24);
			this.memReset3.TabIndex = 13;
			this.memReset3.Text = "3";
			this.memReset3.CheckedChanged += new System.EventHandler(this.memReset3_Click);
			// 
			// memReset4
			// 
			this.memReset4.Location = new System.Drawing.Point(212, 66);
			this.memReset4.Name = "memReset4";
			this.memReset4.Size = new System.Drawing.Size(36, 24);
			this.memReset4.TabIndex = 14;
			this.memReset4.Text = "4";
			this.memReset4.CheckedChanged += new System.EventHandler(this.memReset4_Click);
			// 
			// memReset5
			// 
			this.memReset5.Location = new System.Drawing.Point(250, 66);
			this.memReset5.Name = "memReset5";
			this.memReset5.Size = new System.Drawing.Size(36, 24);
			this.memReset5.TabIndex = 15;
			this.memReset5.Text = "5";
			this.memReset5.CheckedChanged += new System.EventHandler(this.memReset5_Click);
			// 
			// memResetCustom
			// 
			this.memResetCustom.Location = new System.Drawing.Point(288, 66);
			this.memResetCustom.Name = "memResetCustom";
			this.memResetCustom.Size = new System.Drawing.Size(56, 24);
			this.memResetCustom.TabIndex = 16;
			this.memResetCustom.Text = "Cust";
			this.memResetCustom.CheckedChanged += new System.EventHandler(this.memResetCustom_Click);
			// 
			// userMemGroup
			// 
			this.userMemGroup.Controls.Add(this.label24);
			this.userMemGroup.Controls.Add(this.memAddrText);
			this.userMemGroup.Controls.Add(this.label25);
			this.userMemGroup.Controls.Add(this.memDataText);
			this.userMemGroup.Controls.Add(this.memWriteBtn);
			this.userMemGroup.Controls.Add(this.memReadBtn);
			this.userMemGroup.Location = new System.Drawing.Point(824, 128);
			this.userMemGroup.Name = "userMemGroup";
			this.userMemGroup.Size = new System.Drawing.Size(348, 52);
			this.userMemGroup.TabIndex = 9;
			this.userMemGroup.Text = "User Memory";
			// 
			// label24
			// 
			this.label24.Location = new System.Drawing.Point(8, 23);
			this.label24.AutoSize = true;
			this.label24.Name = "label24";
			this.label24.TabIndex = 0;
			this.label24.Text = "Addr";
			// 
			// memAddrText
			// 
			this.memAddrText.Location = new System.Drawing.Point(44, 20);
			this.memAddrText.Name = "memAddrText";
			this.memAddrText.Size = new System.Drawing.Size(40, 20);
			this.memAddrText.TabIndex = 1;
			// 
			// label25
			// 
			this.label25.Location = new System.Drawing.Point(90, 23);
			this.label25.AutoSize = true;
			this.label25.Name = "label25";
			this.label25.TabIndex = 2;
			this.label25.Text = "Data";
			// 
			// memDataText
			// 
			this.memDataText.Location = new System.Drawing.Point(126, 20);
			this.memDataText.Name = "memDataText";
			this.memDataText.Size = new System.Drawing.Size(60, 20);
			this.memDataText.TabIndex = 3;
			// 
			// memWriteBtn
			// 
			this.memWriteBtn.Location = new System.Drawing.Point(196, 18);
			this.memWriteBtn.Name = "memWriteBtn";
			this.memWriteBtn.Size = new System.Drawing.Size(68, 24);
			this.memWriteBtn.TabIndex = 4;
			this.memWriteBtn.Text = "Write";
			this.memWriteBtn.Click += new System.EventHandler(this.memWriteBtn_Click);
			// 
			// memReadBtn
			// 
			this.memReadBtn.Location = new System.Drawing.Point(270, 18);
			this.memReadBtn.Name = "memReadBtn";
			this.memReadBtn.Size = new System.Drawing.Size(68, 24);
			this.memReadBtn.TabIndex = 5;
			this.memReadBtn.Text = "Read";
			this.memReadBtn.Click += new System.EventHandler(this.memReadBtn_Click);
			// 
			// camSelGroup
			// 
			this.camSelGroup.Controls.Add(this.camSel1);
			this.camSelGroup.Controls.Add(this.camSel2);
			this.camSelGroup.Controls.Add(this.camSel3);
			this.camSelGroup.Controls.Add(this.camSel4);
			this.camSelGroup.Controls.Add(this.camSel5);
			this.camSelGroup.Controls.Add(this.camSel6);
			this.camSelGroup.Controls.Add(this.camSel7);
			this.camSelGroup.Location = new System.Drawing.Point(824, 184);
			this.camSelGroup.Name = "camSelGroup";
			this.camSelGroup.Size = new System.Drawing.Size(348, 50);
			this.camSelGroup.TabIndex = 10;
			this.camSelGroup.Text = "Camera Select";
			// 
			// camSel1
			// 
			this.camSel1.Location = new System.Drawing.Point(8, 20);
			this.camSel1.Name = "camSel1";
			this.camSel1.Size = new System.Drawing.Size(44, 24);
			this.camSel1.TabIndex = 0;
			this.camSel1.Text = "1";
			this.camSel1.Click += new System.EventHandler(this.camSel_Click);
			// 
			// camSel2
			// 
			this.camSel2.Location = new System.Drawing.Point(56, 20);
			this.camSel2.Name = "camSel2";
			this.camSel2.Size = new System.Drawing.Size(44, 24);
			this.camSel2.TabIndex = 1;
			this.camSel2.Text = "2";
			this.camSel2.Click += new System.EventHandler(this.camSel_Click);
			// 
			// camSel3
			// 
			this.camSel3.Location = new System.Drawing.Point(104, 20);
			this.camSel3.Name = "camSel3";
			this.camSel3.Size = new System.Drawing.Size(44, 24);
			this.camSel3.TabIndex = 2;
			this.camSel3.Text = "3";
			this.camSel3.Click += new System.EventHandler(this.camSel_Click);
			// 
			// camSel4
			// 
			this.camSel4.Location = new System.Drawing.Point(152, 20);
			this.camSel4.Name = "camSel4";
			this.camSel4.Size = new System.Drawing.Size(44, 24);
			this.camSel4.TabIndex = 3;
			this.camSel4.Text = "4";
			this.camSel4.Click += new System.EventHandler(this.camSel_Click);
			// 
			// camSel5
			// 
			this.camSel5.Location = new System.Drawing.Point(200, 20);
			this.camSel5.Name = "camSel5";
			this.camSel5.Size = new System.Drawing.Size(44, 24);
			this.camSel5.TabIndex = 4;
			this.camSel5.Text = "5";
			this.camSel5.Click += new System.EventHandler(this.camSel_Click);
			// 
			// camSel6
			// 
			this.camSel6.Location = new System.Drawing.Point(248, 20);
			this.camSel6.Name = "camSel6";
			this.camSel6.Size = new System.Drawing.Size(44, 24);
			this.camSel6.TabIndex = 5;
			this.camSel6.Text = "6";
			this.camSel6.Click += new System.EventHandler(this.camSel_Click);
			// 
			// camSel7
			// 
			this.camSel7.Location = new System.Drawing.Point(296, 20);
			this.camSel7.Name = "camSel7";
			this.camSel7.Size = new System.Drawing.Size(44, 24);
			this.camSel7.TabIndex = 6;
			this.camSel7.Text = "7";
			this.camSel7.Click += new System.EventHandler(this.camSel_Click);
			// 
			// commandGroup
			// 
			this.commandGroup.Controls.Add(this.label26);
			this.commandGroup.Controls.Add(this.directCommandBox);
			this.commandGroup.Controls.Add(this.label27);
			this.commandGroup.Controls.Add(this.commandView);
			this.commandGroup.Controls.Add(this.label28);
			this.commandGroup.Controls.Add(this.responseView);
			this.commandGroup.Controls.Add(this.clearTextBtn);
			this.commandGroup.Controls.Add(this.waitBtn);
			this.commandGroup.Location = new System.Drawing.Point(824, 238);
			this.commandGroup.Name = "commandGroup";
			this.commandGroup.Size = new System.Drawing.Size(348, 402);
			this.commandGroup.TabIndex = 11;
			this.commandGroup.Text = "Command";
			// 
			// label26
			// 
			this.label26.Location = new System.Drawing.Point(8, 20);
			this.label26.AutoSize = true;
			this.label26.Name = "label26";
			this.label26.TabIndex = 0;
			this.label26.Text = "Direct Command (hex, Enter sends)";
			// 
			// directCommandBox
			// 
			this.directCommandBox.Location = new System.Drawing.Point(8, 38);
			this.directCommandBox.Name = "directCommandBox";
			this.directCommandBox.Size = new System.Drawing.Size(332, 20);
			this.directCommandBox.TabIndex = 1;
			this.directCommandBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.directCommandBox_KeyDown);
			// 
			// label27
			// 
			this.label27.Location = new System.Drawing.Point(8, 66);
			this.label27.AutoSize = true;
			this.label27.Name = "label27";
			this.label27.TabIndex = 2;
			this.label27.Text = "Sent";
			// 
			// commandView
			// 
			this.commandView.Location = new System.Drawing.Point(8, 84);
			this.commandView.Multiline = true;
			this.commandView.ReadOnly = true;
			this.commandView.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.commandView.Name = "commandView";
			this.commandView.Size = new System.Drawing.Size(332, 130);
			this.commandView.TabIndex = 3;
			// 
			// label28
			// 
			this.label28.Location = new System.Drawing.Point(8, 220);
			this.label28.AutoSize = true;
			this.label28.Name = "label28";
			this.label28.TabIndex = 4;
			this.label28.Text = "Received";
			// 
			// responseView
			// 
			this.responseView.Location = new System.Drawing.Point(8, 238);
			this.responseView.Multiline = true;
			this.responseView.ReadOnly = true;
			this.responseView.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.responseView.Name = "responseView";
			this.responseView.Size = new System.Drawing.Size(332, 130);
			this.responseView.TabIndex = 5;
			// 
			// clearTextBtn
			// 
			this.clearTextBtn.Location = new System.Drawing.Point(8, 372);
			this.clearTextBtn.Name = "clearTextBtn";
			this.clearTextBtn.Size = new System.Drawing.Size(80, 24);
			this.clearTextBtn.TabIndex = 6;
			this.clearTextBtn.Text = "Clear";
			this.clearTextBtn.Click += new System.EventHandler(this.clearTextBtn_Click);
			// 
			// waitBtn
			// 
			this.waitBtn.Location = new System.Drawing.Point(96, 372);
			this.waitBtn.Name = "waitBtn";
			this.waitBtn.Size = new System.Drawing.Size(80, 24);
			this.waitBtn.TabIndex = 7;
			this.waitBtn.Text = "Wait...";
			this.waitBtn.Click += new System.EventHandler(this.waitBtn_Click);
			// 
			// mainDialog
			// 
			this.ClientSize = new System.Drawing.Size(1180, 648);
			this.Controls.Add(this.statusGroup);
			this.Controls.Add(this.zoomGroup);
			this.Controls.Add(this.DZoomGroup);
			this.Controls.Add(this.focusGroup);
			this.Controls.Add(this.exposureGroup);
			this.Controls.Add(this.WBGroup);
			this.Controls.Add(this.otherGroup);
			this.Controls.Add(this.memGroup);
			this.Controls.Add(this.userMemGroup);
			this.Controls.Add(this.camSelGroup);
			this.Controls.Add(this.commandGroup);
			this.Controls.Add(this.menuStrip1);
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "mainDialog";
			this.Text = "FCB_AtoC";
			this.Load += new System.EventHandler(this.mainDialog_Load);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.mainDialog_Paint);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.statusGroup.ResumeLayout(false);
			this.statusGroup.PerformLayout();
			this.zoomGroup.ResumeLayout(false);
			this.zoomGroup.PerformLayout();
			this.DZoomGroup.ResumeLayout(false);
			this.DZoomGroup.PerformLayout();
			this.focusGroup.ResumeLayout(false);
			this.focusGroup.PerformLayout();
			this.autoFocusGroup.ResumeLayout(false);
			this.autoFocusGroup.PerformLayout();
			this.exposureGroup.ResumeLayout(false);
			this.exposureGroup.PerformLayout();
			this.WBGroup.ResumeLayout(false);
			this.WBGroup.PerformLayout();
			this.otherGroup.ResumeLayout(false);
			this.otherGroup.PerformLayout();
			this.memGroup.ResumeLayout(false);
			this.memGroup.PerformLayout();
			this.userMemGroup.ResumeLayout(false);
			this.userMemGroup.PerformLayout();
			this.camSelGroup.ResumeLayout(false);
			this.camSelGroup.PerformLayout();
			this.commandGroup.ResumeLayout(false);
			this.commandGroup.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.wideSpeed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teleSpeed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.zoomSlider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DwideSpeed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DteleSpeed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nearSpeed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.farSpeed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.focusSlider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nearLimitSlider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.assLimitSlider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.irisBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gainBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.shutterBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.brightBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.expCompBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.AEResponseUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RGainBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.BGainBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.apertureBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.videoOutUpDown)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private System.IO.Ports.SerialPort comPort;
		private System.Windows.Forms.Timer queryTimer;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem fileMenu;
		private System.Windows.Forms.ToolStripMenuItem exitMenuItem;
		private System.Windows.Forms.ToolStripMenuItem AFMenu;
		private System.Windows.Forms.ToolStripMenuItem AFNormal;
		private System.Windows.Forms.ToolStripMenuItem AFInterval;
		private System.Windows.Forms.ToolStripMenuItem AFZoomTrigger;
		private System.Windows.Forms.ToolStripMenuItem AFSensLowMenuItem;
		private System.Windows.Forms.ToolStripMenuItem AEMenu;
		private System.Windows.Forms.ToolStripMenuItem AEFullAutoMenuItem;
		private System.Windows.Forms.ToolStripMenuItem AEManualMenuItem;
		private System.Windows.Forms.ToolStripMenuItem AEShutterPriorityMenuItem;
		private System.Windows.Forms.ToolStripMenuItem AEIrisPriorityMenuItem;
		private System.Windows.Forms.ToolStripMenuItem AEBrightMenuItem;
		private System.Windows.Forms.ToolStripMenuItem AESpotLightMenuItem;
		private System.Windows.Forms.ToolStripMenuItem AESpotMenu;
		private System.Windows.Forms.ToolStripMenuItem WBMenu;
		private System.Windows.Forms.ToolStripMenuItem WBAutoMenuItem;
		private System.Windows.Forms.ToolStripMenuItem WBIndoorMenuItem;
		private System.Windows.Forms.ToolStripMenuItem WBOutdoorMenuItem;
		private System.Windows.Forms.ToolStripMenuItem WBOnePushMenuItem;
		private System.Windows.Forms.ToolStripMenuItem WBATWMenuItem;
		private System.Windows.Forms.ToolStripMenuItem WBManualMenuItem;
		private System.Windows.Forms.ToolStripMenuItem pictureMenu;
		private System.Windows.Forms.ToolStripMenuItem pictureFlipMenuItem;
		private System.Windows.Forms.ToolStripMenuItem lRReverseMenuItem;
		private System.Windows.Forms.ToolStripMenuItem freezeMenuItem;
		private System.Windows.Forms.ToolStripMenuItem effectMenu;
		private System.Windows.Forms.ToolStripMenuItem effectOffMenuItem;
		private System.Windows.Forms.ToolStripMenuItem effectNegartMenuItem;
		private System.Windows.Forms.ToolStripMenuItem effectBlackWhiteMenuItem;
		private System.Windows.Forms.ToolStripMenuItem gammaMenu;
		private System.Windows.Forms.ToolStripMenuItem GammaNormalMenuItem;
		private System.Windows.Forms.ToolStripMenuItem GammaCinemaType1MenuItem;
		private System.Windows.Forms.ToolStripMenuItem GammaCinemaType2MenuItem;
		private System.Windows.Forms.ToolStripMenuItem dataScreenMenuItem;
		private System.Windows.Forms.ToolStripMenuItem installationMenu;
		private System.Windows.Forms.ToolStripMenuItem powerOnOffMenuItem;
		private System.Windows.Forms.ToolStripMenuItem iFClearMenuItem;
		private System.Windows.Forms.ToolStripMenuItem addressSetMenuItem;
		private System.Windows.Forms.ToolStripMenuItem muteMenuItem;
		private System.Windows.Forms.ToolStripMenuItem lensInitializeMenuItem;
		private System.Windows.Forms.ToolStripMenuItem compScanMenuItem;
		private System.Windows.Forms.ToolStripMenuItem iDWriteMenuItem;
		private System.Windows.Forms.ToolStripMenuItem factorySettingItem;
		private System.Windows.Forms.ToolStripMenuItem helpMenu;
		private System.Windows.Forms.ToolStripMenuItem versionMenuItem;
		private System.Windows.Forms.GroupBox statusGroup;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox modelText;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox formatText;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox brateText;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox camIDText;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox ViscaNoText;
		private System.Windows.Forms.CheckBox autoUpdateBtn;
		private System.Windows.Forms.GroupBox zoomGroup;
		private System.Windows.Forms.Button wideBtn;
		private System.Windows.Forms.NumericUpDown wideSpeed;
		private System.Windows.Forms.NumericUpDown teleSpeed;
		private System.Windows.Forms.Button teleBtn;
		private System.Windows.Forms.TrackBar zoomSlider;
		private System.Windows.Forms.TextBox zoomValText;
		private System.Windows.Forms.Button maxWideBtn;
		private System.Windows.Forms.Button maxTeleBtn;
		private System.Windows.Forms.GroupBox DZoomGroup;
		private System.Windows.Forms.CheckBox DZoomBtn;
		private System.Windows.Forms.CheckBox combineBtn;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox DZoomLimitText;
		private System.Windows.Forms.Button DwideBtn;
		private System.Windows.Forms.NumericUpDown DwideSpeed;
		private System.Windows.Forms.NumericUpDown DteleSpeed;
		private System.Windows.Forms.Button DteleBtn;
		private System.Windows.Forms.GroupBox focusGroup;
		private System.Windows.Forms.CheckBox autoFocusOn;
		private System.Windows.Forms.Button onePushAFBtn;
		private System.Windows.Forms.Button infiniteBtn;
		private System.Windows.Forms.Button nearBtn;
		private System.Windows.Forms.NumericUpDown nearSpeed;
		private System.Windows.Forms.NumericUpDown farSpeed;
		private System.Windows.Forms.Button farBtn;
		private System.Windows.Forms.TrackBar focusSlider;
		private System.Windows.Forms.TextBox focusValText;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TrackBar nearLimitSlider;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TrackBar assLimitSlider;
		private System.Windows.Forms.GroupBox autoFocusGroup;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox timerActivateText;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox timerIntervalText;
		private System.Windows.Forms.GroupBox exposureGroup;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Button irisCloseBtn;
		private System.Windows.Forms.TrackBar irisBar;
		private System.Windows.Forms.Button irisOpenBtn;
		private System.Windows.Forms.TextBox irisText;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Button gainLowBtn;
		private System.Windows.Forms.TrackBar gainBar;
		private System.Windows.Forms.Button gainHighBtn;
		private System.Windows.Forms.TextBox gainText;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Button shutterSlowBtn;
		private System.Windows.Forms.TrackBar shutterBar;
		private System.Windows.Forms.Button shutterFastBtn;
		private System.Windows.Forms.TextBox shutterText;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Button brightDownBtn;
		private System.Windows.Forms.TrackBar brightBar;
		private System.Windows.Forms.Button brightUpBtn;
		private System.Windows.Forms.TextBox brightText;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Button expCompDownBtn;
		private System.Windows.Forms.TrackBar expCompBar;
		private System.Windows.Forms.Button expCompUpBtn;
		private System.Windows.Forms.TextBox expCompText;
		private System.Windows.Forms.CheckBox expCompBtn;
		private System.Windows.Forms.CheckBox autoSlowShutterBtn;
		private System.Windows.Forms.CheckBox backLightBtn;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.NumericUpDown AEResponseUpDown;
		private System.Windows.Forms.GroupBox WBGroup;
		private System.Windows.Forms.Button onePushTriggerBtn;
		private System.Windows.Forms.Button resetGainBtn;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Button RGainDownBtn;
		private System.Windows.Forms.TrackBar RGainBar;
		private System.Windows.Forms.Button RGainUpBtn;
		private System.Windows.Forms.TextBox RGainText;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Button BGainDownBtn;
		private System.Windows.Forms.TrackBar BGainBar;
		private System.Windows.Forms.Button BGainUpBtn;
		private System.Windows.Forms.TextBox BGainText;
		private System.Windows.Forms.GroupBox otherGroup;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.TrackBar apertureBar;
		private System.Windows.Forms.CheckBox autoICRBtn;
		private System.Windows.Forms.CheckBox ICRBtn;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.TextBox ICRThreshText;
		private System.Windows.Forms.CheckBox keyLocked;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.NumericUpDown videoOutUpDown;
		private System.Windows.Forms.GroupBox memGroup;
		private System.Windows.Forms.RadioButton memSetCustom;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.RadioButton memRecall0;
		private System.Windows.Forms.RadioButton memRecall1;
		private System.Windows.Forms.RadioButton memRecall2;
		private System.Windows.Forms.RadioButton memRecall3;
		private System.Windows.Forms.RadioButton memRecall4;
		private System.Windows.Forms.RadioButton memRecall5;
		private System.Windows.Forms.RadioButton memRecallCustom;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.RadioButton memReset0;
		private System.Windows.Forms.RadioButton memReset1;
		private System.Windows.Forms.RadioButton memReset2;
		private System.Windows.Forms.RadioButton memReset3;
		private System.Windows.Forms.RadioButton memReset4;
		private System.Windows.Forms.RadioButton memReset5;
		private System.Windows.Forms.RadioButton memResetCustom;
		private System.Windows.Forms.GroupBox userMemGroup;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.TextBox memAddrText;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.TextBox memDataText;
		private System.Windows.Forms.Button memWriteBtn;
		private System.Windows.Forms.Button memReadBtn;
		private System.Windows.Forms.GroupBox camSelGroup;
		private System.Windows.Forms.RadioButton camSel1;
		private System.Windows.Forms.RadioButton camSel2;
		private System.Windows.Forms.RadioButton camSel3;
		private System.Windows.Forms.RadioButton camSel4;
		private System.Windows.Forms.RadioButton camSel5;
		private System.Windows.Forms.RadioButton camSel6;
		private System.Windows.Forms.RadioButton camSel7;
		private System.Windows.Forms.GroupBox commandGroup;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.TextBox directCommandBox;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.TextBox commandView;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.TextBox responseView;
		private System.Windows.Forms.Button clearTextBtn;
		private System.Windows.Forms.Button waitBtn;
	}
}
