namespace PtzControllerV4
{
    public partial class frmMain {
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnIrisOpen = new Alderel.Share.Controls.ctlSkinButton();
            this.btnIrisClose = new Alderel.Share.Controls.ctlSkinButton();
            this.btnFocusNear = new Alderel.Share.Controls.ctlSkinButton();
            this.btnFocusFar = new Alderel.Share.Controls.ctlSkinButton();
            this.btnZoomIn = new Alderel.Share.Controls.ctlSkinButton();
            this.btnTiltDown = new Alderel.Share.Controls.ctlSkinButton();
            this.btnPanRight = new Alderel.Share.Controls.ctlSkinButton();
            this.btnZoomOut = new Alderel.Share.Controls.ctlSkinButton();
            this.btnPanLeft = new Alderel.Share.Controls.ctlSkinButton();
            this.btnTiltUp = new Alderel.Share.Controls.ctlSkinButton();
            this.ctlIrisSwitch = new Alderel.Share.Controls.ctlOnOffButton();
            this.ctlFocusSwitch = new Alderel.Share.Controls.ctlOnOffButton();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ctlZoomBar = new Alderel.Share.Controls.ctlAdvancedTrackBar();
            this.freeBox = new PtzControllerV4.Controls.ctlFreeMoveBox();
            this.ctlTiltBar = new Alderel.Share.Controls.ctlAdvancedTrackBar();
            this.ctlPanBar = new Alderel.Share.Controls.ctlAdvancedTrackBar();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.btnCustom12 = new Alderel.Share.Controls.ctlSkinButton();
            this.menuCustomFunctions = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemEditCustomFunction = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCustom11 = new Alderel.Share.Controls.ctlSkinButton();
            this.btnCustom7 = new Alderel.Share.Controls.ctlSkinButton();
            this.btnCustom10 = new Alderel.Share.Controls.ctlSkinButton();
            this.btnCustom8 = new Alderel.Share.Controls.ctlSkinButton();
            this.btnCustom9 = new Alderel.Share.Controls.ctlSkinButton();
            this.barStatus = new System.Windows.Forms.StatusStrip();
            this.lblSelectedCamera = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblCommandText = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblControlByMouse = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblControlByKeyboard = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblControlByJoystick = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btnCustom6 = new Alderel.Share.Controls.ctlSkinButton();
            this.btnCustom5 = new Alderel.Share.Controls.ctlSkinButton();
            this.btnCustom4 = new Alderel.Share.Controls.ctlSkinButton();
            this.btnCustom3 = new Alderel.Share.Controls.ctlSkinButton();
            this.btnCustom2 = new Alderel.Share.Controls.ctlSkinButton();
            this.btnCustom1 = new Alderel.Share.Controls.ctlSkinButton();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.lstLogs = new Alderel.Share.Controls.ctlColorListBox();
            this.barMainMenu = new System.Windows.Forms.MenuStrip();
            this.settingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cameraManagerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cameraSetupWizardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.autoScanSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.auxFunctionsSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.customziedFunctionSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reloadDefaultSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.exportSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.joystickToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.connectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disconnectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.joystickSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.calibrateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.normalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.compactToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.miniToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.minimizeToTrayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.auxWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendFeedbackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.lstPresets = new System.Windows.Forms.ListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.menuPresets = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemSetPreset = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemGotoPreset = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemRenamePreset = new System.Windows.Forms.ToolStripMenuItem();
            this.btnGoPreset = new Alderel.Share.Controls.ctlSkinButton();
            this.btnRename = new Alderel.Share.Controls.ctlSkinButton();
            this.btnSetPreset = new Alderel.Share.Controls.ctlSkinButton();
            this.gbPresets = new System.Windows.Forms.GroupBox();
            this.btnPreset1 = new Alderel.Share.Controls.ctlSkinButton();
            this.btnPreset16 = new Alderel.Share.Controls.ctlSkinButton();
            this.btnPreset14 = new Alderel.Share.Controls.ctlSkinButton();
            this.btnPreset15 = new Alderel.Share.Controls.ctlSkinButton();
            this.btnPreset12 = new Alderel.Share.Controls.ctlSkinButton();
            this.btnPreset13 = new Alderel.Share.Controls.ctlSkinButton();
            this.btnPreset10 = new Alderel.Share.Controls.ctlSkinButton();
            this.btnPreset11 = new Alderel.Share.Controls.ctlSkinButton();
            this.btnPreset2 = new Alderel.Share.Controls.ctlSkinButton();
            this.btnPreset9 = new Alderel.Share.Controls.ctlSkinButton();
            this.btnPreset5 = new Alderel.Share.Controls.ctlSkinButton();
            this.btnPreset6 = new Alderel.Share.Controls.ctlSkinButton();
            this.btnPreset4 = new Alderel.Share.Controls.ctlSkinButton();
            this.btnPreset7 = new Alderel.Share.Controls.ctlSkinButton();
            this.btnPreset8 = new Alderel.Share.Controls.ctlSkinButton();
            this.btnPreset3 = new Alderel.Share.Controls.ctlSkinButton();
            this.timerJoystick = new System.Windows.Forms.Timer(this.components);
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.lstCameras = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.menuCameras = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuCameraEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.btnLivePreview = new Alderel.Share.Controls.ctlSkinButton();
            this.btnCameraSetting = new Alderel.Share.Controls.ctlSkinButton();
            this.iconImagesList = new System.Windows.Forms.ImageList(this.components);
            this.btnAutoScan = new Alderel.Share.Controls.ctlSkinButton();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this._trayIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this._trayPopUpMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.showPTZControllerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.menuCustomFunctions.SuspendLayout();
            this.barStatus.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.barMainMenu.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.menuPresets.SuspendLayout();
            this.gbPresets.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.menuCameras.SuspendLayout();
            this._trayPopUpMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAutoScan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLivePreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCameraSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPreset1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPreset16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPreset14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPreset15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPreset12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPreset13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPreset10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPreset11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPreset2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPreset9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPreset5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPreset6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPreset4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPreset7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPreset8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPreset3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGoPreset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRename)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSetPreset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCustom12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCustom11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCustom7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCustom10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCustom8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCustom9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnIrisOpen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnIrisClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFocusNear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFocusFar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnZoomIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTiltDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPanRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnZoomOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPanLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTiltUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCustom6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCustom5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCustom4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCustom3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCustom2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCustom1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnIrisOpen);
            this.groupBox1.Controls.Add(this.btnIrisClose);
            this.groupBox1.Controls.Add(this.btnFocusNear);
            this.groupBox1.Controls.Add(this.btnFocusFar);
            this.groupBox1.Controls.Add(this.btnZoomIn);
            this.groupBox1.Controls.Add(this.btnTiltDown);
            this.groupBox1.Controls.Add(this.btnPanRight);
            this.groupBox1.Controls.Add(this.btnZoomOut);
            this.groupBox1.Controls.Add(this.btnPanLeft);
            this.groupBox1.Controls.Add(this.btnTiltUp);
            this.groupBox1.Controls.Add(this.ctlIrisSwitch);
            this.groupBox1.Controls.Add(this.ctlFocusSwitch);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.ctlZoomBar);
            this.groupBox1.Controls.Add(this.freeBox);
            this.groupBox1.Controls.Add(this.ctlTiltBar);
            this.groupBox1.Controls.Add(this.ctlPanBar);
            this.groupBox1.Location = new System.Drawing.Point(12, 25);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(331, 304);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // btnIrisOpen
            // 
            this.btnIrisOpen.Caption = null;
            this.btnIrisOpen.Disable = global::PtzControllerV4.Properties.Resources.btn_irs_open_dis;
            this.btnIrisOpen.Hint = null;
            this.btnIrisOpen.Hover = global::PtzControllerV4.Properties.Resources.btn_irs_open_hover;
            this.btnIrisOpen.Image = global::PtzControllerV4.Properties.Resources.btn_irs_open_normal;
            this.btnIrisOpen.LastEnterTime = new System.DateTime(0L);
            this.btnIrisOpen.Location = new System.Drawing.Point(287, 268);
            this.btnIrisOpen.Name = "btnIrisOpen";
            this.btnIrisOpen.Normal = global::PtzControllerV4.Properties.Resources.btn_irs_open_normal;
            this.btnIrisOpen.PressButton = false;
            this.btnIrisOpen.Pressed = global::PtzControllerV4.Properties.Resources.btn_irs_open_press;
            this.btnIrisOpen.PressedFlag = false;
            this.btnIrisOpen.Size = new System.Drawing.Size(26, 26);
            this.btnIrisOpen.TabIndex = 47;
            this.btnIrisOpen.TabStop = false;
            this.btnIrisOpen.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnIrisOpen.TextColor = System.Drawing.Color.Black;
            this.btnIrisOpen.TextFont = null;
            this.btnIrisOpen.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnIrisOpen_MouseDown);
            this.btnIrisOpen.MouseEnter += new System.EventHandler(this.btnIrisOpen_MouseEnter);
            this.btnIrisOpen.MouseLeave += new System.EventHandler(this.ctrl_MouseLeave);
            this.btnIrisOpen.MouseUp += new System.Windows.Forms.MouseEventHandler(this.iris_MouseUp);
            // 
            // btnIrisClose
            // 
            this.btnIrisClose.Caption = null;
            this.btnIrisClose.Disable = global::PtzControllerV4.Properties.Resources.btn_irs_close_dis;
            this.btnIrisClose.Hint = null;
            this.btnIrisClose.Hover = global::PtzControllerV4.Properties.Resources.btn_irs_close_hover;
            this.btnIrisClose.Image = global::PtzControllerV4.Properties.Resources.btn_irs_close_normal;
            this.btnIrisClose.LastEnterTime = new System.DateTime(0L);
            this.btnIrisClose.Location = new System.Drawing.Point(255, 268);
            this.btnIrisClose.Name = "btnIrisClose";
            this.btnIrisClose.Normal = global::PtzControllerV4.Properties.Resources.btn_irs_close_normal;
            this.btnIrisClose.PressButton = false;
            this.btnIrisClose.Pressed = global::PtzControllerV4.Properties.Resources.btn_irs_close_press;
            this.btnIrisClose.PressedFlag = false;
            this.btnIrisClose.Size = new System.Drawing.Size(26, 26);
            this.btnIrisClose.TabIndex = 47;
            this.btnIrisClose.TabStop = false;
            this.btnIrisClose.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnIrisClose.TextColor = System.Drawing.Color.Black;
            this.btnIrisClose.TextFont = null;
            this.btnIrisClose.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnIrisClose_MouseDown);
            this.btnIrisClose.MouseEnter += new System.EventHandler(this.btnIrisClose_MouseEnter);
            this.btnIrisClose.MouseLeave += new System.EventHandler(this.ctrl_MouseLeave);
            this.btnIrisClose.MouseUp += new System.Windows.Forms.MouseEventHandler(this.iris_MouseUp);
            // 
            // btnFocusNear
            // 
            this.btnFocusNear.Caption = null;
            this.btnFocusNear.Disable = global::PtzControllerV4.Properties.Resources.btn_focus_near_dis;
            this.btnFocusNear.Hint = null;
            this.btnFocusNear.Hover = global::PtzControllerV4.Properties.Resources.btn_focus_near_hover;
            this.btnFocusNear.Image = global::PtzControllerV4.Properties.Resources.btn_focus_near_normal;
            this.btnFocusNear.LastEnterTime = new System.DateTime(0L);
            this.btnFocusNear.Location = new System.Drawing.Point(130, 268);
            this.btnFocusNear.Name = "btnFocusNear";
            this.btnFocusNear.Normal = global::PtzControllerV4.Properties.Resources.btn_focus_near_normal;
            this.btnFocusNear.PressButton = false;
            this.btnFocusNear.Pressed = global::PtzControllerV4.Properties.Resources.btn_focus_near_press;
            this.btnFocusNear.PressedFlag = false;
            this.btnFocusNear.Size = new System.Drawing.Size(26, 26);
            this.btnFocusNear.TabIndex = 47;
            this.btnFocusNear.TabStop = false;
            this.btnFocusNear.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnFocusNear.TextColor = System.Drawing.Color.Black;
            this.btnFocusNear.TextFont = null;
            this.btnFocusNear.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnFocusNear_MouseDown);
            this.btnFocusNear.MouseEnter += new System.EventHandler(this.btnFocusNear_MouseEnter);
            this.btnFocusNear.MouseLeave += new System.EventHandler(this.ctrl_MouseLeave);
            this.btnFocusNear.MouseUp += new System.Windows.Forms.MouseEventHandler(this.focus_MouseUp);
            // 
            // btnFocusFar
            // 
            this.btnFocusFar.Caption = null;
            this.btnFocusFar.Disable = global::PtzControllerV4.Properties.Resources.btn_focus_far_dis;
            this.btnFocusFar.Hint = null;
            this.btnFocusFar.Hover = global::PtzControllerV4.Properties.Resources.btn_focus_far_hover;
            this.btnFocusFar.Image = global::PtzControllerV4.Properties.Resources.btn_focus_far_normal;
            this.btnFocusFar.LastEnterTime = new System.DateTime(0L);
            this.btnFocusFar.Location = new System.Drawing.Point(98, 268);
            this.btnFocusFar.Name = "btnFocusFar";
            this.btnFocusFar.Normal = global::PtzControllerV4.Properties.Resources.btn_focus_far_normal;
            this.btnFocusFar.PressButton = false;
            this.btnFocusFar.Pressed = global::PtzControllerV4.Properties.Resources.btn_focus_far_press;
            this.btnFocusFar.PressedFlag = false;
            this.btnFocusFar.Size = new System.Drawing.Size(26, 26);
            this.btnFocusFar.TabIndex = 47;
            this.btnFocusFar.TabStop = false;
            this.btnFocusFar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnFocusFar.TextColor = System.Drawing.Color.Black;
            this.btnFocusFar.TextFont = null;
            this.btnFocusFar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnFocusFar_MouseDown);
            this.btnFocusFar.MouseEnter += new System.EventHandler(this.btnFocusFar_MouseEnter);
            this.btnFocusFar.MouseLeave += new System.EventHandler(this.ctrl_MouseLeave);
            this.btnFocusFar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.focus_MouseUp);
            // 
            // btnZoomIn
            // 
            this.btnZoomIn.Caption = null;
            this.btnZoomIn.Disable = global::PtzControllerV4.Properties.Resources.btn_plus_dis;
            this.btnZoomIn.Hint = null;
            this.btnZoomIn.Hover = global::PtzControllerV4.Properties.Resources.btn_plus_hover;
            this.btnZoomIn.Image = global::PtzControllerV4.Properties.Resources.btn_plus_normal;
            this.btnZoomIn.LastEnterTime = new System.DateTime(0L);
            this.btnZoomIn.Location = new System.Drawing.Point(281, 194);
            this.btnZoomIn.Name = "btnZoomIn";
            this.btnZoomIn.Normal = global::PtzControllerV4.Properties.Resources.btn_plus_normal;
            this.btnZoomIn.PressButton = false;
            this.btnZoomIn.Pressed = global::PtzControllerV4.Properties.Resources.btn_plus_press;
            this.btnZoomIn.PressedFlag = false;
            this.btnZoomIn.Size = new System.Drawing.Size(26, 26);
            this.btnZoomIn.TabIndex = 46;
            this.btnZoomIn.TabStop = false;
            this.btnZoomIn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnZoomIn.TextColor = System.Drawing.Color.Black;
            this.btnZoomIn.TextFont = null;
            this.btnZoomIn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnZoomIn_MouseDown);
            this.btnZoomIn.MouseEnter += new System.EventHandler(this.btnZoomIn_MouseEnter);
            this.btnZoomIn.MouseLeave += new System.EventHandler(this.ctrl_MouseLeave);
            this.btnZoomIn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.zoom_MouseUp);
            // 
            // btnTiltDown
            // 
            this.btnTiltDown.Caption = null;
            this.btnTiltDown.Disable = global::PtzControllerV4.Properties.Resources.btn_down_dis;
            this.btnTiltDown.Hint = null;
            this.btnTiltDown.Hover = global::PtzControllerV4.Properties.Resources.btn_down_hover;
            this.btnTiltDown.Image = global::PtzControllerV4.Properties.Resources.btn_down_normal;
            this.btnTiltDown.LastEnterTime = new System.DateTime(0L);
            this.btnTiltDown.Location = new System.Drawing.Point(22, 194);
            this.btnTiltDown.Name = "btnTiltDown";
            this.btnTiltDown.Normal = global::PtzControllerV4.Properties.Resources.btn_down_normal;
            this.btnTiltDown.PressButton = false;
            this.btnTiltDown.Pressed = global::PtzControllerV4.Properties.Resources.btn_down_press;
            this.btnTiltDown.PressedFlag = false;
            this.btnTiltDown.Size = new System.Drawing.Size(26, 26);
            this.btnTiltDown.TabIndex = 46;
            this.btnTiltDown.TabStop = false;
            this.btnTiltDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnTiltDown.TextColor = System.Drawing.Color.Black;
            this.btnTiltDown.TextFont = null;
            this.btnTiltDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnTiltDown_MouseDown);
            this.btnTiltDown.MouseEnter += new System.EventHandler(this.btnTiltDown_MouseEnter);
            this.btnTiltDown.MouseLeave += new System.EventHandler(this.ctrl_MouseLeave);
            this.btnTiltDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panTilt_MouseUp);
            // 
            // btnPanRight
            // 
            this.btnPanRight.Caption = null;
            this.btnPanRight.Disable = global::PtzControllerV4.Properties.Resources.btn_right_dis;
            this.btnPanRight.Hint = null;
            this.btnPanRight.Hover = global::PtzControllerV4.Properties.Resources.btn_right_hove;
            this.btnPanRight.Image = global::PtzControllerV4.Properties.Resources.btn_right_normal;
            this.btnPanRight.LastEnterTime = new System.DateTime(0L);
            this.btnPanRight.Location = new System.Drawing.Point(243, 229);
            this.btnPanRight.Name = "btnPanRight";
            this.btnPanRight.Normal = global::PtzControllerV4.Properties.Resources.btn_right_normal;
            this.btnPanRight.PressButton = false;
            this.btnPanRight.Pressed = global::PtzControllerV4.Properties.Resources.btn_right_press;
            this.btnPanRight.PressedFlag = false;
            this.btnPanRight.Size = new System.Drawing.Size(26, 26);
            this.btnPanRight.TabIndex = 45;
            this.btnPanRight.TabStop = false;
            this.btnPanRight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnPanRight.TextColor = System.Drawing.Color.Black;
            this.btnPanRight.TextFont = null;
            this.btnPanRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPanRight_MouseDown);
            this.btnPanRight.MouseEnter += new System.EventHandler(this.btnPanRight_MouseEnter);
            this.btnPanRight.MouseLeave += new System.EventHandler(this.ctrl_MouseLeave);
            this.btnPanRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panTilt_MouseUp);
            // 
            // btnZoomOut
            // 
            this.btnZoomOut.Caption = null;
            this.btnZoomOut.Disable = global::PtzControllerV4.Properties.Resources.btn_minus_dis;
            this.btnZoomOut.Hint = null;
            this.btnZoomOut.Hover = global::PtzControllerV4.Properties.Resources.btn_minus_hover;
            this.btnZoomOut.Image = global::PtzControllerV4.Properties.Resources.btn_minus_normal;
            this.btnZoomOut.LastEnterTime = new System.DateTime(0L);
            this.btnZoomOut.Location = new System.Drawing.Point(281, 29);
            this.btnZoomOut.Name = "btnZoomOut";
            this.btnZoomOut.Normal = global::PtzControllerV4.Properties.Resources.btn_minus_normal;
            this.btnZoomOut.PressButton = false;
            this.btnZoomOut.Pressed = global::PtzControllerV4.Properties.Resources.btn_minus_press;
            this.btnZoomOut.PressedFlag = false;
            this.btnZoomOut.Size = new System.Drawing.Size(26, 26);
            this.btnZoomOut.TabIndex = 43;
            this.btnZoomOut.TabStop = false;
            this.btnZoomOut.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnZoomOut.TextColor = System.Drawing.Color.Black;
            this.btnZoomOut.TextFont = null;
            this.btnZoomOut.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnZoomOut_MouseDown);
            this.btnZoomOut.MouseEnter += new System.EventHandler(this.btnZoomOut_MouseEnter);
            this.btnZoomOut.MouseLeave += new System.EventHandler(this.ctrl_MouseLeave);
            this.btnZoomOut.MouseUp += new System.Windows.Forms.MouseEventHandler(this.zoom_MouseUp);
            // 
            // btnPanLeft
            // 
            this.btnPanLeft.Caption = null;
            this.btnPanLeft.Disable = global::PtzControllerV4.Properties.Resources.btn_left_dis;
            this.btnPanLeft.Hint = null;
            this.btnPanLeft.Hover = global::PtzControllerV4.Properties.Resources.btn_left_hover;
            this.btnPanLeft.Image = global::PtzControllerV4.Properties.Resources.btn_left_normal;
            this.btnPanLeft.LastEnterTime = new System.DateTime(0L);
            this.btnPanLeft.Location = new System.Drawing.Point(61, 229);
            this.btnPanLeft.Name = "btnPanLeft";
            this.btnPanLeft.Normal = global::PtzControllerV4.Properties.Resources.btn_left_normal;
            this.btnPanLeft.PressButton = false;
            this.btnPanLeft.Pressed = global::PtzControllerV4.Properties.Resources.btn_left_press;
            this.btnPanLeft.PressedFlag = false;
            this.btnPanLeft.Size = new System.Drawing.Size(26, 26);
            this.btnPanLeft.TabIndex = 44;
            this.btnPanLeft.TabStop = false;
            this.btnPanLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnPanLeft.TextColor = System.Drawing.Color.Black;
            this.btnPanLeft.TextFont = null;
            this.btnPanLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPanLeft_MouseDown);
            this.btnPanLeft.MouseEnter += new System.EventHandler(this.btnPanLeft_MouseEnter);
            this.btnPanLeft.MouseLeave += new System.EventHandler(this.ctrl_MouseLeave);
            this.btnPanLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panTilt_MouseUp);
            // 
            // btnTiltUp
            // 
            this.btnTiltUp.Caption = null;
            this.btnTiltUp.Disable = global::PtzControllerV4.Properties.Resources.btn_up_dis;
            this.btnTiltUp.Hint = null;
            this.btnTiltUp.Hover = global::PtzControllerV4.Properties.Resources.btn_up_hover;
            this.btnTiltUp.Image = global::PtzControllerV4.Properties.Resources.btn_up_normal;
            this.btnTiltUp.LastEnterTime = new System.DateTime(0L);
            this.btnTiltUp.Location = new System.Drawing.Point(22, 29);
            this.btnTiltUp.Name = "btnTiltUp";
            this.btnTiltUp.Normal = global::PtzControllerV4.Properties.Resources.btn_up_normal;
            this.btnTiltUp.PressButton = false;
            this.btnTiltUp.Pressed = global::PtzControllerV4.Properties.Resources.btn_up_press;
            this.btnTiltUp.PressedFlag = false;
            this.btnTiltUp.Size = new System.Drawing.Size(26, 26);
            this.btnTiltUp.TabIndex = 43;
            this.btnTiltUp.TabStop = false;
            this.btnTiltUp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnTiltUp.TextColor = System.Drawing.Color.Black;
            this.btnTiltUp.TextFont = null;
            this.btnTiltUp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnTiltUp_MouseDown);
            this.btnTiltUp.MouseEnter += new System.EventHandler(this.btnTiltUp_MouseEnter);
            this.btnTiltUp.MouseLeave += new System.EventHandler(this.ctrl_MouseLeave);
            this.btnTiltUp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panTilt_MouseUp);
            // 
            // ctlIrisSwitch
            // 
            this.ctlIrisSwitch.AnimationTime = 50;
            this.ctlIrisSwitch.DisabledImage = global::PtzControllerV4.Properties.Resources.btn_AM_M_dis;
            this.ctlIrisSwitch.Location = new System.Drawing.Point(202, 269);
            this.ctlIrisSwitch.Margin = new System.Windows.Forms.Padding(4);
            this.ctlIrisSwitch.MiddleImage = global::PtzControllerV4.Properties.Resources.btn_AM_middle;
            this.ctlIrisSwitch.Name = "ctlIrisSwitch";
            this.ctlIrisSwitch.OffImage = global::PtzControllerV4.Properties.Resources.btn_AM_M;
            this.ctlIrisSwitch.OnImage = global::PtzControllerV4.Properties.Resources.btn_AM_A;
            this.ctlIrisSwitch.Size = new System.Drawing.Size(46, 24);
            this.ctlIrisSwitch.State = Alderel.Share.Controls.ctlOnOffButton.ButtonState.Off;
            this.ctlIrisSwitch.TabIndex = 42;
            this.ctlIrisSwitch.StatusChanged += new System.EventHandler(this.ctlIrisSwitch_StatusChanged);
            // 
            // ctlFocusSwitch
            // 
            this.ctlFocusSwitch.AnimationTime = 50;
            this.ctlFocusSwitch.DisabledImage = global::PtzControllerV4.Properties.Resources.btn_AM_M_dis;
            this.ctlFocusSwitch.Location = new System.Drawing.Point(45, 269);
            this.ctlFocusSwitch.Margin = new System.Windows.Forms.Padding(4);
            this.ctlFocusSwitch.MiddleImage = global::PtzControllerV4.Properties.Resources.btn_AM_middle;
            this.ctlFocusSwitch.Name = "ctlFocusSwitch";
            this.ctlFocusSwitch.OffImage = global::PtzControllerV4.Properties.Resources.btn_AM_M;
            this.ctlFocusSwitch.OnImage = global::PtzControllerV4.Properties.Resources.btn_AM_A;
            this.ctlFocusSwitch.Size = new System.Drawing.Size(46, 24);
            this.ctlFocusSwitch.State = Alderel.Share.Controls.ctlOnOffButton.ButtonState.Off;
            this.ctlFocusSwitch.TabIndex = 41;
            this.ctlFocusSwitch.StatusChanged += new System.EventHandler(this.ctlFocusSwitch_StatusChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(277, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 13);
            this.label3.TabIndex = 40;
            this.label3.Text = "Zoom";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(179, 275);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(20, 13);
            this.label5.TabIndex = 40;
            this.label5.Text = "Iris";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 275);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(36, 13);
            this.label4.TabIndex = 40;
            this.label4.Text = "Focus";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(32, 236);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 13);
            this.label2.TabIndex = 40;
            this.label2.Text = "Pan";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(21, 13);
            this.label1.TabIndex = 40;
            this.label1.Text = "Tilt";
            // 
            // ctlZoomBar
            // 
            this.ctlZoomBar.Location = new System.Drawing.Point(273, 60);
            this.ctlZoomBar.Margin = new System.Windows.Forms.Padding(4);
            this.ctlZoomBar.MaxValue = 10;
            this.ctlZoomBar.Name = "ctlZoomBar";
            this.ctlZoomBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.ctlZoomBar.Size = new System.Drawing.Size(43, 131);
            this.ctlZoomBar.TabIndex = 0;
            this.ctlZoomBar.ValueChanged += new System.EventHandler(this.ctlZoomBar_ValueChanged);
            // 
            // freeBox
            // 
            this.freeBox.Image = global::PtzControllerV4.Properties.Resources.img_pantilt;
            this.freeBox.IsReadKbState = false;
            this.freeBox.IsScanKeyboard = false;
            this.freeBox.JoystickControlling = false;
            this.freeBox.Location = new System.Drawing.Point(61, 29);
            this.freeBox.Margin = new System.Windows.Forms.Padding(4);
            this.freeBox.MousePanTilt = false;
            this.freeBox.MouseZoom = false;
            this.freeBox.Name = "freeBox";
            this.freeBox.ReversedPan = false;
            this.freeBox.ReversedTilt = false;
            this.freeBox.Size = new System.Drawing.Size(208, 191);
            this.freeBox.TabIndex = 0;
            // 
            // ctlTiltBar
            // 
            this.ctlTiltBar.Location = new System.Drawing.Point(14, 60);
            this.ctlTiltBar.Margin = new System.Windows.Forms.Padding(4);
            this.ctlTiltBar.MaxValue = 10;
            this.ctlTiltBar.Name = "ctlTiltBar";
            this.ctlTiltBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.ctlTiltBar.Size = new System.Drawing.Size(43, 131);
            this.ctlTiltBar.TabIndex = 1;
            this.ctlTiltBar.ValueChanged += new System.EventHandler(this.ctlTiltBar_ValueChanged);
            // 
            // ctlPanBar
            // 
            this.ctlPanBar.Location = new System.Drawing.Point(89, 224);
            this.ctlPanBar.Margin = new System.Windows.Forms.Padding(4);
            this.ctlPanBar.MaxValue = 10;
            this.ctlPanBar.Name = "ctlPanBar";
            this.ctlPanBar.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.ctlPanBar.Size = new System.Drawing.Size(152, 37);
            this.ctlPanBar.TabIndex = 2;
            this.ctlPanBar.ValueChanged += new System.EventHandler(this.ctlPanBar_ValueChanged);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.btnCustom12);
            this.groupBox6.Controls.Add(this.btnCustom11);
            this.groupBox6.Controls.Add(this.btnCustom7);
            this.groupBox6.Controls.Add(this.btnCustom10);
            this.groupBox6.Controls.Add(this.btnCustom8);
            this.groupBox6.Controls.Add(this.btnCustom9);
            this.groupBox6.Location = new System.Drawing.Point(12, 425);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(515, 78);
            this.groupBox6.TabIndex = 20;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Custom Functions 2";
            // 
            // btnCustom12
            // 
            this.btnCustom12.Caption = "Func 6";
            this.btnCustom12.ContextMenuStrip = this.menuCustomFunctions;
            this.btnCustom12.Disable = global::PtzControllerV4.Properties.Resources.btn_normal_dis;
            this.btnCustom12.Hint = null;
            this.btnCustom12.Hover = global::PtzControllerV4.Properties.Resources.btn_normal_hover;
            this.btnCustom12.Image = global::PtzControllerV4.Properties.Resources.btn_normal_normal;
            this.btnCustom12.LastEnterTime = new System.DateTime(0L);
            this.btnCustom12.Location = new System.Drawing.Point(422, 19);
            this.btnCustom12.Name = "btnCustom12";
            this.btnCustom12.Normal = global::PtzControllerV4.Properties.Resources.btn_normal_normal;
            this.btnCustom12.PressButton = false;
            this.btnCustom12.Pressed = global::PtzControllerV4.Properties.Resources.btn_normal_press;
            this.btnCustom12.PressedFlag = false;
            this.btnCustom12.Size = new System.Drawing.Size(75, 44);
            this.btnCustom12.TabIndex = 3;
            this.btnCustom12.TabStop = false;
            this.btnCustom12.Tag = "12";
            this.btnCustom12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnCustom12.TextColor = System.Drawing.Color.White;
            this.btnCustom12.TextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCustom12.Click += new System.EventHandler(this.customFunction_Clicked);
            this.btnCustom12.MouseEnter += new System.EventHandler(this.customFuncButton_MouseEnter);
            this.btnCustom12.MouseLeave += new System.EventHandler(this.customFuncButton_MouseLeave);
            // 
            // menuCustomFunctions
            // 
            this.menuCustomFunctions.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuCustomFunctions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemEditCustomFunction});
            this.menuCustomFunctions.Name = "contextMenuStrip1";
            this.menuCustomFunctions.ShowImageMargin = false;
            this.menuCustomFunctions.Size = new System.Drawing.Size(83, 26);
            // 
            // toolStripMenuItemEditCustomFunction
            // 
            this.toolStripMenuItemEditCustomFunction.Name = "toolStripMenuItemEditCustomFunction";
            this.toolStripMenuItemEditCustomFunction.Size = new System.Drawing.Size(82, 22);
            this.toolStripMenuItemEditCustomFunction.Text = "Edit...";
            this.toolStripMenuItemEditCustomFunction.Click += new System.EventHandler(this.toolStripMenuItemEditCustomFunction_Click);
            // 
            // btnCustom11
            // 
            this.btnCustom11.Caption = "Func 5";
            this.btnCustom11.ContextMenuStrip = this.menuCustomFunctions;
            this.btnCustom11.Disable = global::PtzControllerV4.Properties.Resources.btn_normal_dis;
            this.btnCustom11.Hint = null;
            this.btnCustom11.Hover = global::PtzControllerV4.Properties.Resources.btn_normal_hover;
            this.btnCustom11.Image = global::PtzControllerV4.Properties.Resources.btn_normal_normal;
            this.btnCustom11.LastEnterTime = new System.DateTime(0L);
            this.btnCustom11.Location = new System.Drawing.Point(341, 19);
            this.btnCustom11.Name = "btnCustom11";
            this.btnCustom11.Normal = global::PtzControllerV4.Properties.Resources.btn_normal_normal;
            this.btnCustom11.PressButton = false;
            this.btnCustom11.Pressed = global::PtzControllerV4.Properties.Resources.btn_normal_press;
            this.btnCustom11.PressedFlag = false;
            this.btnCustom11.Size = new System.Drawing.Size(75, 44);
            this.btnCustom11.TabIndex = 3;
            this.btnCustom11.TabStop = false;
            this.btnCustom11.Tag = "11";
            this.btnCustom11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnCustom11.TextColor = System.Drawing.Color.White;
            this.btnCustom11.TextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCustom11.Click += new System.EventHandler(this.customFunction_Clicked);
            this.btnCustom11.MouseEnter += new System.EventHandler(this.customFuncButton_MouseEnter);
            this.btnCustom11.MouseLeave += new System.EventHandler(this.customFuncButton_MouseLeave);
            // 
            // btnCustom7
            // 
            this.btnCustom7.Caption = "Func 1";
            this.btnCustom7.ContextMenuStrip = this.menuCustomFunctions;
            this.btnCustom7.Disable = global::PtzControllerV4.Properties.Resources.btn_normal_dis;
            this.btnCustom7.Hint = null;
            this.btnCustom7.Hover = global::PtzControllerV4.Properties.Resources.btn_normal_hover;
            this.btnCustom7.Image = global::PtzControllerV4.Properties.Resources.btn_normal_normal;
            this.btnCustom7.LastEnterTime = new System.DateTime(0L);
            this.btnCustom7.Location = new System.Drawing.Point(17, 19);
            this.btnCustom7.Name = "btnCustom7";
            this.btnCustom7.Normal = global::PtzControllerV4.Properties.Resources.btn_normal_normal;
            this.btnCustom7.PressButton = false;
            this.btnCustom7.Pressed = global::PtzControllerV4.Properties.Resources.btn_normal_press;
            this.btnCustom7.PressedFlag = false;
            this.btnCustom7.Size = new System.Drawing.Size(75, 44);
            this.btnCustom7.TabIndex = 3;
            this.btnCustom7.TabStop = false;
            this.btnCustom7.Tag = "7";
            this.btnCustom7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnCustom7.TextColor = System.Drawing.Color.White;
            this.btnCustom7.TextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCustom7.Click += new System.EventHandler(this.customFunction_Clicked);
            this.btnCustom7.MouseEnter += new System.EventHandler(this.customFuncButton_MouseEnter);
            this.btnCustom7.MouseLeave += new System.EventHandler(this.customFuncButton_MouseLeave);
            // 
            // btnCustom10
            // 
            this.btnCustom10.Caption = "Func 4";
            this.btnCustom10.ContextMenuStrip = this.menuCustomFunctions;
            this.btnCustom10.Disable = global::PtzControllerV4.Properties.Resources.btn_normal_dis;
            this.btnCustom10.Hint = null;
            this.btnCustom10.Hover = global::PtzControllerV4.Properties.Resources.btn_normal_hover;
            this.btnCustom10.Image = global::PtzControllerV4.Properties.Resources.btn_normal_normal;
            this.btnCustom10.LastEnterTime = new System.DateTime(0L);
            this.btnCustom10.Location = new System.Drawing.Point(260, 19);
            this.btnCustom10.Name = "btnCustom10";
            this.btnCustom10.Normal = global::PtzControllerV4.Properties.Resources.btn_normal_normal;
            this.btnCustom10.PressButton = false;
            this.btnCustom10.Pressed = global::PtzControllerV4.Properties.Resources.btn_normal_press;
            this.btnCustom10.PressedFlag = false;
            this.btnCustom10.Size = new System.Drawing.Size(75, 44);
            this.btnCustom10.TabIndex = 3;
            this.btnCustom10.TabStop = false;
            this.btnCustom10.Tag = "10";
            this.btnCustom10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnCustom10.TextColor = System.Drawing.Color.White;
            this.btnCustom10.TextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCustom10.Click += new System.EventHandler(this.customFunction_Clicked);
            this.btnCustom10.MouseEnter += new System.EventHandler(this.customFuncButton_MouseEnter);
            this.btnCustom10.MouseLeave += new System.EventHandler(this.customFuncButton_MouseLeave);
            // 
            // btnCustom8
            // 
            this.btnCustom8.Caption = "Func 2";
            this.btnCustom8.ContextMenuStrip = this.menuCustomFunctions;
            this.btnCustom8.Disable = global::PtzControllerV4.Properties.Resources.btn_normal_dis;
            this.btnCustom8.Hint = null;
            this.btnCustom8.Hover = global::PtzControllerV4.Properties.Resources.btn_normal_hover;
            this.btnCustom8.Image = global::PtzControllerV4.Properties.Resources.btn_normal_normal;
            this.btnCustom8.LastEnterTime = new System.DateTime(0L);
            this.btnCustom8.Location = new System.Drawing.Point(98, 19);
            this.btnCustom8.Name = "btnCustom8";
            this.btnCustom8.Normal = global::PtzControllerV4.Properties.Resources.btn_normal_normal;
            this.btnCustom8.PressButton = false;
            this.btnCustom8.Pressed = global::PtzControllerV4.Properties.Resources.btn_normal_press;
            this.btnCustom8.PressedFlag = false;
            this.btnCustom8.Size = new System.Drawing.Size(75, 44);
            this.btnCustom8.TabIndex = 3;
            this.btnCustom8.TabStop = false;
            this.btnCustom8.Tag = "8";
            this.btnCustom8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnCustom8.TextColor = System.Drawing.Color.White;
            this.btnCustom8.TextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCustom8.Click += new System.EventHandler(this.customFunction_Clicked);
            this.btnCustom8.MouseEnter += new System.EventHandler(this.customFuncButton_MouseEnter);
            this.btnCustom8.MouseLeave += new System.EventHandler(this.customFuncButton_MouseLeave);
            // 
            // btnCustom9
            // 
            this.btnCustom9.Caption = "Func 3";
            this.btnCustom9.ContextMenuStrip = this.menuCustomFunctions;
            this.btnCustom9.Disable = global::PtzControllerV4.Properties.Resources.btn_normal_dis;
            this.btnCustom9.Hint = null;
            this.btnCustom9.Hover = global::PtzControllerV4.Properties.Resources.btn_normal_hover;
            this.btnCustom9.Image = global::PtzControllerV4.Properties.Resources.btn_normal_normal;
            this.btnCustom9.LastEnterTime = new System.DateTime(0L);
            this.btnCustom9.Location = new System.Drawing.Point(179, 19);
            this.btnCustom9.Name = "btnCustom9";
            this.btnCustom9.Normal = global::PtzControllerV4.Properties.Resources.btn_normal_normal;
            this.btnCustom9.PressButton = false;
            this.btnCustom9.Pressed = global::PtzControllerV4.Properties.Resources.btn_normal_press;
            this.btnCustom9.PressedFlag = false;
            this.btnCustom9.Size = new System.Drawing.Size(75, 44);
            this.btnCustom9.TabIndex = 3;
            this.btnCustom9.TabStop = false;
            this.btnCustom9.Tag = "9";
            this.btnCustom9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnCustom9.TextColor = System.Drawing.Color.White;
            this.btnCustom9.TextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCustom9.Click += new System.EventHandler(this.customFunction_Clicked);
            this.btnCustom9.MouseEnter += new System.EventHandler(this.customFuncButton_MouseEnter);
            this.btnCustom9.MouseLeave += new System.EventHandler(this.customFuncButton_MouseLeave);
            // 
            // barStatus
            // 
            this.barStatus.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.barStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblSelectedCamera,
            this.lblCommandText,
            this.lblControlByMouse,
            this.lblControlByKeyboard,
            this.lblControlByJoystick});
            this.barStatus.Location = new System.Drawing.Point(0, 599);
            this.barStatus.Name = "barStatus";
            this.barStatus.Size = new System.Drawing.Size(884, 26);
            this.barStatus.TabIndex = 21;
            this.barStatus.Text = "statusStrip1";
            // 
            // lblSelectedCamera
            // 
            this.lblSelectedCamera.Name = "lblSelectedCamera";
            this.lblSelectedCamera.Size = new System.Drawing.Size(409, 21);
            this.lblSelectedCamera.Spring = true;
            this.lblSelectedCamera.Text = "Camera 1 : Com1: 9600: Pelco D";
            this.lblSelectedCamera.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCommandText
            // 
            this.lblCommandText.Name = "lblCommandText";
            this.lblCommandText.Size = new System.Drawing.Size(409, 21);
            this.lblCommandText.Spring = true;
            this.lblCommandText.Text = "toolStripStatusLabel2";
            this.lblCommandText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblControlByMouse
            // 
            this.lblControlByMouse.AutoSize = false;
            this.lblControlByMouse.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.lblControlByMouse.Name = "lblControlByMouse";
            this.lblControlByMouse.Size = new System.Drawing.Size(17, 21);
            // 
            // lblControlByKeyboard
            // 
            this.lblControlByKeyboard.AutoSize = false;
            this.lblControlByKeyboard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.lblControlByKeyboard.Name = "lblControlByKeyboard";
            this.lblControlByKeyboard.Size = new System.Drawing.Size(17, 21);
            // 
            // lblControlByJoystick
            // 
            this.lblControlByJoystick.AutoSize = false;
            this.lblControlByJoystick.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.lblControlByJoystick.Name = "lblControlByJoystick";
            this.lblControlByJoystick.Size = new System.Drawing.Size(17, 21);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.btnCustom6);
            this.groupBox5.Controls.Add(this.btnCustom5);
            this.groupBox5.Controls.Add(this.btnCustom4);
            this.groupBox5.Controls.Add(this.btnCustom3);
            this.groupBox5.Controls.Add(this.btnCustom2);
            this.groupBox5.Controls.Add(this.btnCustom1);
            this.groupBox5.Location = new System.Drawing.Point(12, 341);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(515, 78);
            this.groupBox5.TabIndex = 22;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Custom Functions 1";
            // 
            // btnCustom6
            // 
            this.btnCustom6.Caption = "Aux 6";
            this.btnCustom6.ContextMenuStrip = this.menuCustomFunctions;
            this.btnCustom6.Disable = global::PtzControllerV4.Properties.Resources.btn_normal_dis;
            this.btnCustom6.Hint = null;
            this.btnCustom6.Hover = global::PtzControllerV4.Properties.Resources.btn_normal_hover;
            this.btnCustom6.Image = global::PtzControllerV4.Properties.Resources.btn_normal_normal;
            this.btnCustom6.LastEnterTime = new System.DateTime(0L);
            this.btnCustom6.Location = new System.Drawing.Point(422, 19);
            this.btnCustom6.Name = "btnCustom6";
            this.btnCustom6.Normal = global::PtzControllerV4.Properties.Resources.btn_normal_normal;
            this.btnCustom6.PressButton = false;
            this.btnCustom6.Pressed = global::PtzControllerV4.Properties.Resources.btn_normal_press;
            this.btnCustom6.PressedFlag = false;
            this.btnCustom6.Size = new System.Drawing.Size(75, 44);
            this.btnCustom6.TabIndex = 3;
            this.btnCustom6.TabStop = false;
            this.btnCustom6.Tag = "6";
            this.btnCustom6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnCustom6.TextColor = System.Drawing.Color.White;
            this.btnCustom6.TextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCustom6.Click += new System.EventHandler(this.customFunction_Clicked);
            this.btnCustom6.MouseEnter += new System.EventHandler(this.customFuncButton_MouseEnter);
            this.btnCustom6.MouseLeave += new System.EventHandler(this.customFuncButton_MouseLeave);
            // 
            // btnCustom5
            // 
            this.btnCustom5.Caption = "Aux 5";
            this.btnCustom5.ContextMenuStrip = this.menuCustomFunctions;
            this.btnCustom5.Disable = global::PtzControllerV4.Properties.Resources.btn_normal_dis;
            this.btnCustom5.Hint = null;
            this.btnCustom5.Hover = global::PtzControllerV4.Properties.Resources.btn_normal_hover;
            this.btnCustom5.Image = global::PtzControllerV4.Properties.Resources.btn_normal_normal;
            this.btnCustom5.LastEnterTime = new System.DateTime(0L);
            this.btnCustom5.Location = new System.Drawing.Point(341, 19);
            this.btnCustom5.Name = "btnCustom5";
            this.btnCustom5.Normal = global::PtzControllerV4.Properties.Resources.btn_normal_normal;
            this.btnCustom5.PressButton = false;
            this.btnCustom5.Pressed = global::PtzControllerV4.Properties.Resources.btn_normal_press;
            this.btnCustom5.PressedFlag = false;
            this.btnCustom5.Size = new System.Drawing.Size(75, 44);
            this.btnCustom5.TabIndex = 3;
            this.btnCustom5.TabStop = false;
            this.btnCustom5.Tag = "5";
            this.btnCustom5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnCustom5.TextColor = System.Drawing.Color.White;
            this.btnCustom5.TextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCustom5.Click += new System.EventHandler(this.customFunction_Clicked);
            this.btnCustom5.MouseEnter += new System.EventHandler(this.customFuncButton_MouseEnter);
            this.btnCustom5.MouseLeave += new System.EventHandler(this.customFuncButton_MouseLeave);
            // 
            // btnCustom4
            // 
            this.btnCustom4.Caption = "Aux 4";
            this.btnCustom4.ContextMenuStrip = this.menuCustomFunctions;
            this.btnCustom4.Disable = global::PtzControllerV4.Properties.Resources.btn_normal_dis;
            this.btnCustom4.Hint = null;
            this.btnCustom4.Hover = global::PtzControllerV4.Properties.Resources.btn_normal_hover;
            this.btnCustom4.Image = global::PtzControllerV4.Properties.Resources.btn_normal_normal;
            this.btnCustom4.LastEnterTime = new System.DateTime(0L);
            this.btnCustom4.Location = new System.Drawing.Point(260, 19);
            this.btnCustom4.Name = "btnCustom4";
            this.btnCustom4.Normal = global::PtzControllerV4.Properties.Resources.btn_normal_normal;
            this.btnCustom4.PressButton = false;
            this.btnCustom4.Pressed = global::PtzControllerV4.Properties.Resources.btn_normal_press;
            this.btnCustom4.PressedFlag = false;
            this.btnCustom4.Size = new System.Drawing.Size(75, 44);
            this.btnCustom4.TabIndex = 3;
            this.btnCustom4.TabStop = false;
            this.btnCustom4.Tag = "4";
            this.btnCustom4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnCustom4.TextColor = System.Drawing.Color.White;
            this.btnCustom4.TextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCustom4.Click += new System.EventHandler(this.customFunction_Clicked);
            this.btnCustom4.MouseEnter += new System.EventHandler(this.customFuncButton_MouseEnter);
            this.btnCustom4.MouseLeave += new System.EventHandler(this.customFuncButton_MouseLeave);
            // 
            // btnCustom3
            // 
            this.btnCustom3.Caption = "Aux 3";
            this.btnCustom3.ContextMenuStrip = this.menuCustomFunctions;
            this.btnCustom3.Disable = global::PtzControllerV4.Properties.Resources.btn_normal_dis;
            this.btnCustom3.Hint = null;
            this.btnCustom3.Hover = global::PtzControllerV4.Properties.Resources.btn_normal_hover;
            this.btnCustom3.Image = global::PtzControllerV4.Properties.Resources.btn_normal_normal;
            this.btnCustom3.LastEnterTime = new System.DateTime(0L);
            this.btnCustom3.Location = new System.Drawing.Point(179, 19);
            this.btnCustom3.Name = "btnCustom3";
            this.btnCustom3.Normal = global::PtzControllerV4.Properties.Resources.btn_normal_normal;
            this.btnCustom3.PressButton = false;
            this.btnCustom3.Pressed = global::PtzControllerV4.Properties.Resources.btn_normal_press;
            this.btnCustom3.PressedFlag = false;
            this.btnCustom3.Size = new System.Drawing.Size(75, 44);
            this.btnCustom3.TabIndex = 3;
            this.btnCustom3.TabStop = false;
            this.btnCustom3.Tag = "3";
            this.btnCustom3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnCustom3.TextColor = System.Drawing.Color.White;
            this.btnCustom3.TextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCustom3.Click += new System.EventHandler(this.customFunction_Clicked);
            this.btnCustom3.MouseEnter += new System.EventHandler(this.customFuncButton_MouseEnter);
            this.btnCustom3.MouseLeave += new System.EventHandler(this.customFuncButton_MouseLeave);
            // 
            // btnCustom2
            // 
            this.btnCustom2.Caption = "Aux 2";
            this.btnCustom2.ContextMenuStrip = this.menuCustomFunctions;
            this.btnCustom2.Disable = global::PtzControllerV4.Properties.Resources.btn_normal_dis;
            this.btnCustom2.Hint = null;
            this.btnCustom2.Hover = global::PtzControllerV4.Properties.Resources.btn_normal_hover;
            this.btnCustom2.Image = global::PtzControllerV4.Properties.Resources.btn_normal_normal;
            this.btnCustom2.LastEnterTime = new System.DateTime(0L);
            this.btnCustom2.Location = new System.Drawing.Point(98, 19);
            this.btnCustom2.Name = "btnCustom2";
            this.btnCustom2.Normal = global::PtzControllerV4.Properties.Resources.btn_normal_normal;
            this.btnCustom2.PressButton = false;
            this.btnCustom2.Pressed = global::PtzControllerV4.Properties.Resources.btn_normal_press;
            this.btnCustom2.PressedFlag = false;
            this.btnCustom2.Size = new System.Drawing.Size(75, 44);
            this.btnCustom2.TabIndex = 3;
            this.btnCustom2.TabStop = false;
            this.btnCustom2.Tag = "2";
            this.btnCustom2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnCustom2.TextColor = System.Drawing.Color.White;
            this.btnCustom2.TextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCustom2.Click += new System.EventHandler(this.customFunction_Clicked);
            this.btnCustom2.MouseEnter += new System.EventHandler(this.customFuncButton_MouseEnter);
            this.btnCustom2.MouseLeave += new System.EventHandler(this.customFuncButton_MouseLeave);
            // 
            // btnCustom1
            // 
            this.btnCustom1.Caption = "Aux 1";
            this.btnCustom1.ContextMenuStrip = this.menuCustomFunctions;
            this.btnCustom1.Disable = global::PtzControllerV4.Properties.Resources.btn_normal_dis;
            this.btnCustom1.Hint = null;
            this.btnCustom1.Hover = global::PtzControllerV4.Properties.Resources.btn_normal_hover;
            this.btnCustom1.Image = global::PtzControllerV4.Properties.Resources.btn_normal_normal;
            this.btnCustom1.LastEnterTime = new System.DateTime(0L);
            this.btnCustom1.Location = new System.Drawing.Point(17, 19);
            this.btnCustom1.Name = "btnCustom1";
            this.btnCustom1.Normal = global::PtzControllerV4.Properties.Resources.btn_normal_normal;
            this.btnCustom1.PressButton = false;
            this.btnCustom1.Pressed = global::PtzControllerV4.Properties.Resources.btn_normal_press;
            this.btnCustom1.PressedFlag = false;
            this.btnCustom1.Size = new System.Drawing.Size(75, 44);
            this.btnCustom1.TabIndex = 3;
            this.btnCustom1.TabStop = false;
            this.btnCustom1.Tag = "1";
            this.btnCustom1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnCustom1.TextColor = System.Drawing.Color.White;
            this.btnCustom1.TextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCustom1.Click += new System.EventHandler(this.customFunction_Clicked);
            this.btnCustom1.MouseEnter += new System.EventHandler(this.customFuncButton_MouseEnter);
            this.btnCustom1.MouseLeave += new System.EventHandler(this.customFuncButton_MouseLeave);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.lstLogs);
            this.groupBox7.Location = new System.Drawing.Point(12, 507);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(515, 90);
            this.groupBox7.TabIndex = 23;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Log";
            // 
            // lstLogs
            // 
            this.lstLogs.ItemColors = ((System.Collections.Generic.List<System.Drawing.Color>)(resources.GetObject("lstLogs.ItemColors")));
            this.lstLogs.Location = new System.Drawing.Point(7, 15);
            this.lstLogs.Margin = new System.Windows.Forms.Padding(4);
            this.lstLogs.Name = "lstLogs";
            this.lstLogs.SelectedIndex = -1;
            this.lstLogs.Size = new System.Drawing.Size(500, 69);
            this.lstLogs.TabIndex = 0;
            // 
            // barMainMenu
            // 
            this.barMainMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.barMainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingToolStripMenuItem,
            this.joystickToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.barMainMenu.Location = new System.Drawing.Point(0, 0);
            this.barMainMenu.Name = "barMainMenu";
            this.barMainMenu.Size = new System.Drawing.Size(884, 25);
            this.barMainMenu.TabIndex = 24;
            this.barMainMenu.Text = "menuStrip1";
            // 
            // settingToolStripMenuItem
            // 
            this.settingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cameraManagerToolStripMenuItem,
            this.cameraSetupWizardToolStripMenuItem,
            this.autoScanSettingToolStripMenuItem,
            this.toolStripMenuItem3,
            this.auxFunctionsSettingToolStripMenuItem,
            this.customziedFunctionSettingToolStripMenuItem,
            this.toolStripMenuItem2,
            this.optionsToolStripMenuItem,
            this.reloadDefaultSettingToolStripMenuItem,
            this.toolStripMenuItem1,
            this.exportSettingToolStripMenuItem,
            this.importSettingToolStripMenuItem,
            this.toolStripMenuItem4,
            this.exitToolStripMenuItem});
            this.settingToolStripMenuItem.Name = "settingToolStripMenuItem";
            this.settingToolStripMenuItem.Size = new System.Drawing.Size(60, 21);
            this.settingToolStripMenuItem.Text = "&Setting";
            // 
            // cameraManagerToolStripMenuItem
            // 
            this.cameraManagerToolStripMenuItem.Name = "cameraManagerToolStripMenuItem";
            this.cameraManagerToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.cameraManagerToolStripMenuItem.Text = "&Camera Manager...";
            this.cameraManagerToolStripMenuItem.Click += new System.EventHandler(this.cameraManagerToolStripMenuItem_Click);
            // 
            // cameraSetupWizardToolStripMenuItem
            // 
            this.cameraSetupWizardToolStripMenuItem.Name = "cameraSetupWizardToolStripMenuItem";
            this.cameraSetupWizardToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.cameraSetupWizardToolStripMenuItem.Text = "Camera &Setup Wizard...";
            this.cameraSetupWizardToolStripMenuItem.Click += new System.EventHandler(this.cameraSetupWizardToolStripMenuItem_Click);
            // 
            // autoScanSettingToolStripMenuItem
            // 
            this.autoScanSettingToolStripMenuItem.Name = "autoScanSettingToolStripMenuItem";
            this.autoScanSettingToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.autoScanSettingToolStripMenuItem.Text = "&Auto Scan Manager...";
            this.autoScanSettingToolStripMenuItem.Click += new System.EventHandler(this.autoScanSettingToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(239, 6);
            // 
            // auxFunctionsSettingToolStripMenuItem
            // 
            this.auxFunctionsSettingToolStripMenuItem.Name = "auxFunctionsSettingToolStripMenuItem";
            this.auxFunctionsSettingToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.auxFunctionsSettingToolStripMenuItem.Text = "Custom Functions &1 Setting...";
            this.auxFunctionsSettingToolStripMenuItem.Click += new System.EventHandler(this.auxFunctionsSettingToolStripMenuItem_Click);
            // 
            // customziedFunctionSettingToolStripMenuItem
            // 
            this.customziedFunctionSettingToolStripMenuItem.Name = "customziedFunctionSettingToolStripMenuItem";
            this.customziedFunctionSettingToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.customziedFunctionSettingToolStripMenuItem.Text = "Custom Functions &2 Setting...";
            this.customziedFunctionSettingToolStripMenuItem.Click += new System.EventHandler(this.customziedFunctionSettingToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(239, 6);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.optionsToolStripMenuItem.Text = "&Options...";
            this.optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
            // 
            // reloadDefaultSettingToolStripMenuItem
            // 
            this.reloadDefaultSettingToolStripMenuItem.Name = "reloadDefaultSettingToolStripMenuItem";
            this.reloadDefaultSettingToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.reloadDefaultSettingToolStripMenuItem.Text = "Reload Default Setting";
            this.reloadDefaultSettingToolStripMenuItem.Click += new System.EventHandler(this.reloadDefaultSettingToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(239, 6);
            // 
            // exportSettingToolStripMenuItem
            // 
            this.exportSettingToolStripMenuItem.Name = "exportSettingToolStripMenuItem";
            this.exportSettingToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.exportSettingToolStripMenuItem.Text = "&Export Setting...";
            this.exportSettingToolStripMenuItem.Click += new System.EventHandler(this.exportSettingToolStripMenuItem_Click);
            // 
            // importSettingToolStripMenuItem
            // 
            this.importSettingToolStripMenuItem.Name = "importSettingToolStripMenuItem";
            this.importSettingToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.importSettingToolStripMenuItem.Text = "&Import Setting...";
            this.importSettingToolStripMenuItem.Click += new System.EventHandler(this.importSettingToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(239, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // joystickToolStripMenuItem
            // 
            this.joystickToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.connectToolStripMenuItem,
            this.disconnectToolStripMenuItem,
            this.joystickSettingToolStripMenuItem,
            this.calibrateToolStripMenuItem});
            this.joystickToolStripMenuItem.Name = "joystickToolStripMenuItem";
            this.joystickToolStripMenuItem.Size = new System.Drawing.Size(65, 21);
            this.joystickToolStripMenuItem.Text = "&Joystick";
            // 
            // connectToolStripMenuItem
            // 
            this.connectToolStripMenuItem.Enabled = false;
            this.connectToolStripMenuItem.Name = "connectToolStripMenuItem";
            this.connectToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.connectToolStripMenuItem.Text = "&Connect";
            this.connectToolStripMenuItem.Click += new System.EventHandler(this.connectToolStripMenuItem_Click);
            // 
            // disconnectToolStripMenuItem
            // 
            this.disconnectToolStripMenuItem.Enabled = false;
            this.disconnectToolStripMenuItem.Name = "disconnectToolStripMenuItem";
            this.disconnectToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.disconnectToolStripMenuItem.Text = "&Disconnect";
            this.disconnectToolStripMenuItem.Click += new System.EventHandler(this.disconnectToolStripMenuItem_Click);
            // 
            // joystickSettingToolStripMenuItem
            // 
            this.joystickSettingToolStripMenuItem.Name = "joystickSettingToolStripMenuItem";
            this.joystickSettingToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.joystickSettingToolStripMenuItem.Text = "Con&figuration...";
            this.joystickSettingToolStripMenuItem.Click += new System.EventHandler(this.joystickSettingToolStripMenuItem_Click);
            // 
            // calibrateToolStripMenuItem
            // 
            this.calibrateToolStripMenuItem.Name = "calibrateToolStripMenuItem";
            this.calibrateToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.calibrateToolStripMenuItem.Text = "Ca&librate...";
            this.calibrateToolStripMenuItem.Click += new System.EventHandler(this.calibrateToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.normalToolStripMenuItem,
            this.compactToolStripMenuItem,
            this.miniToolStripMenuItem,
            this.minimizeToTrayToolStripMenuItem,
            this.windowsToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(47, 21);
            this.viewToolStripMenuItem.Text = "&View";
            // 
            // normalToolStripMenuItem
            // 
            this.normalToolStripMenuItem.Name = "normalToolStripMenuItem";
            this.normalToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.normalToolStripMenuItem.Tag = "1";
            this.normalToolStripMenuItem.Text = "&Normal";
            this.normalToolStripMenuItem.Click += new System.EventHandler(this.viewModeToolStripMenuItem_Click);
            // 
            // compactToolStripMenuItem
            // 
            this.compactToolStripMenuItem.Name = "compactToolStripMenuItem";
            this.compactToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.compactToolStripMenuItem.Tag = "2";
            this.compactToolStripMenuItem.Text = "&Compact";
            this.compactToolStripMenuItem.Click += new System.EventHandler(this.viewModeToolStripMenuItem_Click);
            // 
            // miniToolStripMenuItem
            // 
            this.miniToolStripMenuItem.Name = "miniToolStripMenuItem";
            this.miniToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.miniToolStripMenuItem.Tag = "3";
            this.miniToolStripMenuItem.Text = "&Mini";
            this.miniToolStripMenuItem.Click += new System.EventHandler(this.viewModeToolStripMenuItem_Click);
            // 
            // minimizeToTrayToolStripMenuItem
            // 
            this.minimizeToTrayToolStripMenuItem.Name = "minimizeToTrayToolStripMenuItem";
            this.minimizeToTrayToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.minimizeToTrayToolStripMenuItem.Text = "Minimize to &Tray";
            this.minimizeToTrayToolStripMenuItem.Visible = false;
            // 
            // windowsToolStripMenuItem
            // 
            this.windowsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.auxWindowToolStripMenuItem,
            this.menuWindowToolStripMenuItem});
            this.windowsToolStripMenuItem.Name = "windowsToolStripMenuItem";
            this.windowsToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.windowsToolStripMenuItem.Text = "&Windows";
            this.windowsToolStripMenuItem.Visible = false;
            // 
            // auxWindowToolStripMenuItem
            // 
            this.auxWindowToolStripMenuItem.Name = "auxWindowToolStripMenuItem";
            this.auxWindowToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
            this.auxWindowToolStripMenuItem.Text = "AUX";
            // 
            // menuWindowToolStripMenuItem
            // 
            this.menuWindowToolStripMenuItem.Name = "menuWindowToolStripMenuItem";
            this.menuWindowToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
            this.menuWindowToolStripMenuItem.Text = "Menu";
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem,
            this.registerToolStripMenuItem,
            this.sendFeedbackToolStripMenuItem,
            this.helpToolStripMenuItem1});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(47, 21);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.aboutToolStripMenuItem.Text = "&About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // registerToolStripMenuItem
            // 
            this.registerToolStripMenuItem.Name = "registerToolStripMenuItem";
            this.registerToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.registerToolStripMenuItem.Text = "&Register";
            this.registerToolStripMenuItem.Click += new System.EventHandler(this.registerToolStripMenuItem_Click);
            // 
            // sendFeedbackToolStripMenuItem
            // 
            this.sendFeedbackToolStripMenuItem.Name = "sendFeedbackToolStripMenuItem";
            this.sendFeedbackToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.sendFeedbackToolStripMenuItem.Text = "&Feedback...";
            this.sendFeedbackToolStripMenuItem.Click += new System.EventHandler(this.sendFeedbackToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.Size = new System.Drawing.Size(141, 22);
            this.helpToolStripMenuItem1.Text = "&Help";
            this.helpToolStripMenuItem1.Click += new System.EventHandler(this.helpToolStripMenuItem1_Click);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.btnGoPreset);
            this.groupBox9.Controls.Add(this.btnRename);
            this.groupBox9.Controls.Add(this.btnSetPreset);
            this.groupBox9.Controls.Add(this.lstPresets);
            this.groupBox9.Location = new System.Drawing.Point(537, 25);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(338, 304);
            this.groupBox9.TabIndex = 25;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Presets";
            // 
            // lstPresets
            // 
            this.lstPresets.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader5});
            this.lstPresets.ContextMenuStrip = this.menuPresets;
            this.lstPresets.FullRowSelect = true;
            this.lstPresets.GridLines = true;
            this.lstPresets.HideSelection = false;
            this.lstPresets.Location = new System.Drawing.Point(10, 18);
            this.lstPresets.MultiSelect = false;
            this.lstPresets.Name = "lstPresets";
            this.lstPresets.Size = new System.Drawing.Size(318, 247);
            this.lstPresets.TabIndex = 0;
            this.lstPresets.UseCompatibleStateImageBehavior = false;
            this.lstPresets.View = System.Windows.Forms.View.Details;
            this.lstPresets.SelectedIndexChanged += new System.EventHandler(this.lstPresets_SelectedIndexChanged);
            this.lstPresets.DoubleClick += new System.EventHandler(this.lstPresets_DoubleClick);
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Position";
            this.columnHeader4.Width = 107;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Name";
            this.columnHeader5.Width = 175;
            // 
            // menuPresets
            // 
            this.menuPresets.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuPresets.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemSetPreset,
            this.toolStripMenuItemGotoPreset,
            this.toolStripMenuItemRenamePreset});
            this.menuPresets.Name = "contextMenuStrip1";
            this.menuPresets.ShowImageMargin = false;
            this.menuPresets.Size = new System.Drawing.Size(108, 70);
            // 
            // toolStripMenuItemSetPreset
            // 
            this.toolStripMenuItemSetPreset.Name = "toolStripMenuItemSetPreset";
            this.toolStripMenuItemSetPreset.Size = new System.Drawing.Size(107, 22);
            this.toolStripMenuItemSetPreset.Text = "Set";
            this.toolStripMenuItemSetPreset.Click += new System.EventHandler(this.btnSetPreset_Click);
            // 
            // toolStripMenuItemGotoPreset
            // 
            this.toolStripMenuItemGotoPreset.Name = "toolStripMenuItemGotoPreset";
            this.toolStripMenuItemGotoPreset.Size = new System.Drawing.Size(107, 22);
            this.toolStripMenuItemGotoPreset.Text = "Go To";
            this.toolStripMenuItemGotoPreset.Click += new System.EventHandler(this.btnGoPreset_Click);
            // 
            // toolStripMenuItemRenamePreset
            // 
            this.toolStripMenuItemRenamePreset.Name = "toolStripMenuItemRenamePreset";
            this.toolStripMenuItemRenamePreset.Size = new System.Drawing.Size(107, 22);
            this.toolStripMenuItemRenamePreset.Text = "Rename...";
            this.toolStripMenuItemRenamePreset.Click += new System.EventHandler(this.btnRename_Click);
            // 
            // btnGoPreset
            // 
            this.btnGoPreset.BackColor = System.Drawing.Color.Transparent;
            this.btnGoPreset.Caption = "Go To";
            this.btnGoPreset.Disable = ((System.Drawing.Image)(resources.GetObject("btnGoPreset.Disable")));
            this.btnGoPreset.Hint = null;
            this.btnGoPreset.Hover = ((System.Drawing.Image)(resources.GetObject("btnGoPreset.Hover")));
            this.btnGoPreset.Image = ((System.Drawing.Image)(resources.GetObject("btnGoPreset.Image")));
            this.btnGoPreset.LastEnterTime = new System.DateTime(0L);
            this.btnGoPreset.Location = new System.Drawing.Point(168, 271);
            this.btnGoPreset.Name = "btnGoPreset";
            this.btnGoPreset.Normal = ((System.Drawing.Image)(resources.GetObject("btnGoPreset.Normal")));
            this.btnGoPreset.PressButton = false;
            this.btnGoPreset.Pressed = ((System.Drawing.Image)(resources.GetObject("btnGoPreset.Pressed")));
            this.btnGoPreset.PressedFlag = false;
            this.btnGoPreset.Size = new System.Drawing.Size(77, 24);
            this.btnGoPreset.TabIndex = 38;
            this.btnGoPreset.TabStop = false;
            this.btnGoPreset.Tag = "1";
            this.btnGoPreset.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnGoPreset.TextColor = System.Drawing.Color.White;
            this.btnGoPreset.TextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGoPreset.Click += new System.EventHandler(this.btnGoPreset_Click);
            this.btnGoPreset.MouseEnter += new System.EventHandler(this.btnGoPreset_MouseEnter);
            this.btnGoPreset.MouseLeave += new System.EventHandler(this.ctrl_MouseLeave);
            // 
            // btnRename
            // 
            this.btnRename.BackColor = System.Drawing.Color.Transparent;
            this.btnRename.Caption = "Rename";
            this.btnRename.Disable = ((System.Drawing.Image)(resources.GetObject("btnRename.Disable")));
            this.btnRename.Hint = null;
            this.btnRename.Hover = ((System.Drawing.Image)(resources.GetObject("btnRename.Hover")));
            this.btnRename.Image = ((System.Drawing.Image)(resources.GetObject("btnRename.Image")));
            this.btnRename.LastEnterTime = new System.DateTime(0L);
            this.btnRename.Location = new System.Drawing.Point(251, 271);
            this.btnRename.Name = "btnRename";
            this.btnRename.Normal = ((System.Drawing.Image)(resources.GetObject("btnRename.Normal")));
            this.btnRename.PressButton = false;
            this.btnRename.Pressed = ((System.Drawing.Image)(resources.GetObject("btnRename.Pressed")));
            this.btnRename.PressedFlag = false;
            this.btnRename.Size = new System.Drawing.Size(77, 24);
            this.btnRename.TabIndex = 38;
            this.btnRename.TabStop = false;
            this.btnRename.Tag = "1";
            this.btnRename.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnRename.TextColor = System.Drawing.Color.White;
            this.btnRename.TextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRename.Click += new System.EventHandler(this.btnRename_Click);
            this.btnRename.MouseEnter += new System.EventHandler(this.btnRename_MouseEnter);
            this.btnRename.MouseLeave += new System.EventHandler(this.ctrl_MouseLeave);
            // 
            // btnSetPreset
            // 
            this.btnSetPreset.BackColor = System.Drawing.Color.Transparent;
            this.btnSetPreset.Caption = "Set";
            this.btnSetPreset.Disable = ((System.Drawing.Image)(resources.GetObject("btnSetPreset.Disable")));
            this.btnSetPreset.Hint = null;
            this.btnSetPreset.Hover = ((System.Drawing.Image)(resources.GetObject("btnSetPreset.Hover")));
            this.btnSetPreset.Image = ((System.Drawing.Image)(resources.GetObject("btnSetPreset.Image")));
            this.btnSetPreset.LastEnterTime = new System.DateTime(0L);
            this.btnSetPreset.Location = new System.Drawing.Point(85, 271);
            this.btnSetPreset.Name = "btnSetPreset";
            this.btnSetPreset.Normal = ((System.Drawing.Image)(resources.GetObject("btnSetPreset.Normal")));
            this.btnSetPreset.PressButton = false;
            this.btnSetPreset.Pressed = ((System.Drawing.Image)(resources.GetObject("btnSetPreset.Pressed")));
            this.btnSetPreset.PressedFlag = false;
            this.btnSetPreset.Size = new System.Drawing.Size(77, 24);
            this.btnSetPreset.TabIndex = 38;
            this.btnSetPreset.TabStop = false;
            this.btnSetPreset.Tag = "1";
            this.btnSetPreset.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnSetPreset.TextColor = System.Drawing.Color.White;
            this.btnSetPreset.TextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSetPreset.Click += new System.EventHandler(this.btnSetPreset_Click);
            this.btnSetPreset.MouseEnter += new System.EventHandler(this.btnSetPreset_MouseEnter);
            this.btnSetPreset.MouseLeave += new System.EventHandler(this.ctrl_MouseLeave);
            // 
            // gbPresets
            // 
            this.gbPresets.Controls.Add(this.btnPreset1);
            this.gbPresets.Controls.Add(this.btnPreset16);
            this.gbPresets.Controls.Add(this.btnPreset14);
            this.gbPresets.Controls.Add(this.btnPreset15);
            this.gbPresets.Controls.Add(this.btnPreset12);
            this.gbPresets.Controls.Add(this.btnPreset13);
            this.gbPresets.Controls.Add(this.btnPreset10);
            this.gbPresets.Controls.Add(this.btnPreset11);
            this.gbPresets.Controls.Add(this.btnPreset2);
            this.gbPresets.Controls.Add(this.btnPreset9);
            this.gbPresets.Controls.Add(this.btnPreset5);
            this.gbPresets.Controls.Add(this.btnPreset6);
            this.gbPresets.Controls.Add(this.btnPreset4);
            this.gbPresets.Controls.Add(this.btnPreset7);
            this.gbPresets.Controls.Add(this.btnPreset8);
            this.gbPresets.Controls.Add(this.btnPreset3);
            this.gbPresets.Location = new System.Drawing.Point(349, 25);
            this.gbPresets.Name = "gbPresets";
            this.gbPresets.Size = new System.Drawing.Size(178, 241);
            this.gbPresets.TabIndex = 2;
            this.gbPresets.TabStop = false;
            this.gbPresets.Text = "Go To Preset";
            // 
            // btnPreset1
            // 
            this.btnPreset1.BackColor = System.Drawing.Color.Transparent;
            this.btnPreset1.Caption = "1";
            this.btnPreset1.Disable = ((System.Drawing.Image)(resources.GetObject("btnPreset1.Disable")));
            this.btnPreset1.Hint = null;
            this.btnPreset1.Hover = ((System.Drawing.Image)(resources.GetObject("btnPreset1.Hover")));
            this.btnPreset1.Image = ((System.Drawing.Image)(resources.GetObject("btnPreset1.Image")));
            this.btnPreset1.LastEnterTime = new System.DateTime(0L);
            this.btnPreset1.Location = new System.Drawing.Point(9, 20);
            this.btnPreset1.Name = "btnPreset1";
            this.btnPreset1.Normal = ((System.Drawing.Image)(resources.GetObject("btnPreset1.Normal")));
            this.btnPreset1.PressButton = false;
            this.btnPreset1.Pressed = ((System.Drawing.Image)(resources.GetObject("btnPreset1.Pressed")));
            this.btnPreset1.PressedFlag = false;
            this.btnPreset1.Size = new System.Drawing.Size(77, 24);
            this.btnPreset1.TabIndex = 37;
            this.btnPreset1.TabStop = false;
            this.btnPreset1.Tag = "1";
            this.btnPreset1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnPreset1.TextColor = System.Drawing.Color.White;
            this.btnPreset1.TextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPreset1.Click += new System.EventHandler(this.btnPreset_Click);
            this.btnPreset1.MouseEnter += new System.EventHandler(this.btnPreset_MouseEnter);
            this.btnPreset1.MouseLeave += new System.EventHandler(this.btnPreset_MouseLeave);
            // 
            // btnPreset16
            // 
            this.btnPreset16.BackColor = System.Drawing.Color.Transparent;
            this.btnPreset16.Caption = "16";
            this.btnPreset16.Disable = ((System.Drawing.Image)(resources.GetObject("btnPreset16.Disable")));
            this.btnPreset16.Hint = null;
            this.btnPreset16.Hover = ((System.Drawing.Image)(resources.GetObject("btnPreset16.Hover")));
            this.btnPreset16.Image = ((System.Drawing.Image)(resources.GetObject("btnPreset16.Image")));
            this.btnPreset16.LastEnterTime = new System.DateTime(0L);
            this.btnPreset16.Location = new System.Drawing.Point(92, 208);
            this.btnPreset16.Name = "btnPreset16";
            this.btnPreset16.Normal = ((System.Drawing.Image)(resources.GetObject("btnPreset16.Normal")));
            this.btnPreset16.PressButton = false;
            this.btnPreset16.Pressed = ((System.Drawing.Image)(resources.GetObject("btnPreset16.Pressed")));
            this.btnPreset16.PressedFlag = false;
            this.btnPreset16.Size = new System.Drawing.Size(77, 24);
            this.btnPreset16.TabIndex = 37;
            this.btnPreset16.TabStop = false;
            this.btnPreset16.Tag = "16";
            this.btnPreset16.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnPreset16.TextColor = System.Drawing.Color.White;
            this.btnPreset16.TextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPreset16.Click += new System.EventHandler(this.btnPreset_Click);
            this.btnPreset16.MouseEnter += new System.EventHandler(this.btnPreset_MouseEnter);
            this.btnPreset16.MouseLeave += new System.EventHandler(this.btnPreset_MouseLeave);
            // 
            // btnPreset14
            // 
            this.btnPreset14.BackColor = System.Drawing.Color.Transparent;
            this.btnPreset14.Caption = "14";
            this.btnPreset14.Disable = ((System.Drawing.Image)(resources.GetObject("btnPreset14.Disable")));
            this.btnPreset14.Hint = null;
            this.btnPreset14.Hover = ((System.Drawing.Image)(resources.GetObject("btnPreset14.Hover")));
            this.btnPreset14.Image = ((System.Drawing.Image)(resources.GetObject("btnPreset14.Image")));
            this.btnPreset14.LastEnterTime = new System.DateTime(0L);
            this.btnPreset14.Location = new System.Drawing.Point(92, 181);
            this.btnPreset14.Name = "btnPreset14";
            this.btnPreset14.Normal = ((System.Drawing.Image)(resources.GetObject("btnPreset14.Normal")));
            this.btnPreset14.PressButton = false;
            this.btnPreset14.Pressed = ((System.Drawing.Image)(resources.GetObject("btnPreset14.Pressed")));
            this.btnPreset14.PressedFlag = false;
            this.btnPreset14.Size = new System.Drawing.Size(77, 24);
            this.btnPreset14.TabIndex = 37;
            this.btnPreset14.TabStop = false;
            this.btnPreset14.Tag = "14";
            this.btnPreset14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnPreset14.TextColor = System.Drawing.Color.White;
            this.btnPreset14.TextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPreset14.Click += new System.EventHandler(this.btnPreset_Click);
            this.btnPreset14.MouseEnter += new System.EventHandler(this.btnPreset_MouseEnter);
            this.btnPreset14.MouseLeave += new System.EventHandler(this.btnPreset_MouseLeave);
            // 
            // btnPreset15
            // 
            this.btnPreset15.BackColor = System.Drawing.Color.Transparent;
            this.btnPreset15.Caption = "15";
            this.btnPreset15.Disable = ((System.Drawing.Image)(resources.GetObject("btnPreset15.Disable")));
            this.btnPreset15.Hint = null;
            this.btnPreset15.Hover = ((System.Drawing.Image)(resources.GetObject("btnPreset15.Hover")));
            this.btnPreset15.Image = ((System.Drawing.Image)(resources.GetObject("btnPreset15.Image")));
            this.btnPreset15.LastEnterTime = new System.DateTime(0L);
            this.btnPreset15.Location = new System.Drawing.Point(9, 209);
            this.btnPreset15.Name = "btnPreset15";
            this.btnPreset15.Normal = ((System.Drawing.Image)(resources.GetObject("btnPreset15.Normal")));
            this.btnPreset15.PressButton = false;
            this.btnPreset15.Pressed = ((System.Drawing.Image)(resources.GetObject("btnPreset15.Pressed")));
            this.btnPreset15.PressedFlag = false;
            this.btnPreset15.Size = new System.Drawing.Size(77, 24);
            this.btnPreset15.TabIndex = 37;
            this.btnPreset15.TabStop = false;
            this.btnPreset15.Tag = "15";
            this.btnPreset15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnPreset15.TextColor = System.Drawing.Color.White;
            this.btnPreset15.TextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPreset15.Click += new System.EventHandler(this.btnPreset_Click);
            this.btnPreset15.MouseEnter += new System.EventHandler(this.btnPreset_MouseEnter);
            this.btnPreset15.MouseLeave += new System.EventHandler(this.btnPreset_MouseLeave);
            // 
            // btnPreset12
            // 
            this.btnPreset12.BackColor = System.Drawing.Color.Transparent;
            this.btnPreset12.Caption = "12";
            this.btnPreset12.Disable = ((System.Drawing.Image)(resources.GetObject("btnPreset12.Disable")));
            this.btnPreset12.Hint = null;
            this.btnPreset12.Hover = ((System.Drawing.Image)(resources.GetObject("btnPreset12.Hover")));
            this.btnPreset12.Image = ((System.Drawing.Image)(resources.GetObject("btnPreset12.Image")));
            this.btnPreset12.LastEnterTime = new System.DateTime(0L);
            this.btnPreset12.Location = new System.Drawing.Point(92, 154);
            this.btnPreset12.Name = "btnPreset12";
            this.btnPreset12.Normal = ((System.Drawing.Image)(resources.GetObject("btnPreset12.Normal")));
            this.btnPreset12.PressButton = false;
            this.btnPreset12.Pressed = ((System.Drawing.Image)(resources.GetObject("btnPreset12.Pressed")));
            this.btnPreset12.PressedFlag = false;
            this.btnPreset12.Size = new System.Drawing.Size(77, 24);
            this.btnPreset12.TabIndex = 37;
            this.btnPreset12.TabStop = false;
            this.btnPreset12.Tag = "12";
            this.btnPreset12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnPreset12.TextColor = System.Drawing.Color.White;
            this.btnPreset12.TextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPreset12.Click += new System.EventHandler(this.btnPreset_Click);
            this.btnPreset12.MouseEnter += new System.EventHandler(this.btnPreset_MouseEnter);
            this.btnPreset12.MouseLeave += new System.EventHandler(this.btnPreset_MouseLeave);
            // 
            // btnPreset13
            // 
            this.btnPreset13.BackColor = System.Drawing.Color.Transparent;
            this.btnPreset13.Caption = "13";
            this.btnPreset13.Disable = ((System.Drawing.Image)(resources.GetObject("btnPreset13.Disable")));
            this.btnPreset13.Hint = null;
            this.btnPreset13.Hover = ((System.Drawing.Image)(resources.GetObject("btnPreset13.Hover")));
            this.btnPreset13.Image = ((System.Drawing.Image)(resources.GetObject("btnPreset13.Image")));
            this.btnPreset13.LastEnterTime = new System.DateTime(0L);
            this.btnPreset13.Location = new System.Drawing.Point(9, 182);
            this.btnPreset13.Name = "btnPreset13";
            this.btnPreset13.Normal = ((System.Drawing.Image)(resources.GetObject("btnPreset13.Normal")));
            this.btnPreset13.PressButton = false;
            this.btnPreset13.Pressed = ((System.Drawing.Image)(resources.GetObject("btnPreset13.Pressed")));
            this.btnPreset13.PressedFlag = false;
            this.btnPreset13.Size = new System.Drawing.Size(77, 24);
            this.btnPreset13.TabIndex = 37;
            this.btnPreset13.TabStop = false;
            this.btnPreset13.Tag = "13";
            this.btnPreset13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnPreset13.TextColor = System.Drawing.Color.White;
            this.btnPreset13.TextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPreset13.Click += new System.EventHandler(this.btnPreset_Click);
            this.btnPreset13.MouseEnter += new System.EventHandler(this.btnPreset_MouseEnter);
            this.btnPreset13.MouseLeave += new System.EventHandler(this.btnPreset_MouseLeave);
            // 
            // btnPreset10
            // 
            this.btnPreset10.BackColor = System.Drawing.Color.Transparent;
            this.btnPreset10.Caption = "10";
            this.btnPreset10.Disable = ((System.Drawing.Image)(resources.GetObject("btnPreset10.Disable")));
            this.btnPreset10.Hint = null;
            this.btnPreset10.Hover = ((System.Drawing.Image)(resources.GetObject("btnPreset10.Hover")));
            this.btnPreset10.Image = ((System.Drawing.Image)(resources.GetObject("btnPreset10.Image")));
            this.btnPreset10.LastEnterTime = new System.DateTime(0L);
            this.btnPreset10.Location = new System.Drawing.Point(92, 127);
            this.btnPreset10.Name = "btnPreset10";
            this.btnPreset10.Normal = ((System.Drawing.Image)(resources.GetObject("btnPreset10.Normal")));
            this.btnPreset10.PressButton = false;
            this.btnPreset10.Pressed = ((System.Drawing.Image)(resources.GetObject("btnPreset10.Pressed")));
            this.btnPreset10.PressedFlag = false;
            this.btnPreset10.Size = new System.Drawing.Size(77, 24);
            this.btnPreset10.TabIndex = 37;
            this.btnPreset10.TabStop = false;
            this.btnPreset10.Tag = "10";
            this.btnPreset10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnPreset10.TextColor = System.Drawing.Color.White;
            this.btnPreset10.TextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPreset10.Click += new System.EventHandler(this.btnPreset_Click);
            this.btnPreset10.MouseEnter += new System.EventHandler(this.btnPreset_MouseEnter);
            this.btnPreset10.MouseLeave += new System.EventHandler(this.btnPreset_MouseLeave);
            // 
            // btnPreset11
            // 
            this.btnPreset11.BackColor = System.Drawing.Color.Transparent;
            this.btnPreset11.Caption = "11";
            this.btnPreset11.Disable = ((System.Drawing.Image)(resources.GetObject("btnPreset11.Disable")));
            this.btnPreset11.Hint = null;
            this.btnPreset11.Hover = ((System.Drawing.Image)(resources.GetObject("btnPreset11.Hover")));
            this.btnPreset11.Image = ((System.Drawing.Image)(resources.GetObject("btnPreset11.Image")));
            this.btnPreset11.LastEnterTime = new System.DateTime(0L);
            this.btnPreset11.Location = new System.Drawing.Point(9, 155);
            this.btnPreset11.Name = "btnPreset11";
            this.btnPreset11.Normal = ((System.Drawing.Image)(resources.GetObject("btnPreset11.Normal")));
            this.btnPreset11.PressButton = false;
            this.btnPreset11.Pressed = ((System.Drawing.Image)(resources.GetObject("btnPreset11.Pressed")));
            this.btnPreset11.PressedFlag = false;
            this.btnPreset11.Size = new System.Drawing.Size(77, 24);
            this.btnPreset11.TabIndex = 37;
            this.btnPreset11.TabStop = false;
            this.btnPreset11.Tag = "11";
            this.btnPreset11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnPreset11.TextColor = System.Drawing.Color.White;
            this.btnPreset11.TextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPreset11.Click += new System.EventHandler(this.btnPreset_Click);
            this.btnPreset11.MouseEnter += new System.EventHandler(this.btnPreset_MouseEnter);
            this.btnPreset11.MouseLeave += new System.EventHandler(this.btnPreset_MouseLeave);
            // 
            // btnPreset2
            // 
            this.btnPreset2.BackColor = System.Drawing.Color.Transparent;
            this.btnPreset2.Caption = "2";
            this.btnPreset2.Disable = ((System.Drawing.Image)(resources.GetObject("btnPreset2.Disable")));
            this.btnPreset2.Hint = null;
            this.btnPreset2.Hover = ((System.Drawing.Image)(resources.GetObject("btnPreset2.Hover")));
            this.btnPreset2.Image = ((System.Drawing.Image)(resources.GetObject("btnPreset2.Image")));
            this.btnPreset2.LastEnterTime = new System.DateTime(0L);
            this.btnPreset2.Location = new System.Drawing.Point(92, 19);
            this.btnPreset2.Name = "btnPreset2";
            this.btnPreset2.Normal = ((System.Drawing.Image)(resources.GetObject("btnPreset2.Normal")));
            this.btnPreset2.PressButton = false;
            this.btnPreset2.Pressed = ((System.Drawing.Image)(resources.GetObject("btnPreset2.Pressed")));
            this.btnPreset2.PressedFlag = false;
            this.btnPreset2.Size = new System.Drawing.Size(77, 24);
            this.btnPreset2.TabIndex = 37;
            this.btnPreset2.TabStop = false;
            this.btnPreset2.Tag = "2";
            this.btnPreset2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnPreset2.TextColor = System.Drawing.Color.White;
            this.btnPreset2.TextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPreset2.Click += new System.EventHandler(this.btnPreset_Click);
            this.btnPreset2.MouseEnter += new System.EventHandler(this.btnPreset_MouseEnter);
            this.btnPreset2.MouseLeave += new System.EventHandler(this.btnPreset_MouseLeave);
            // 
            // btnPreset9
            // 
            this.btnPreset9.BackColor = System.Drawing.Color.Transparent;
            this.btnPreset9.Caption = "9";
            this.btnPreset9.Disable = ((System.Drawing.Image)(resources.GetObject("btnPreset9.Disable")));
            this.btnPreset9.Hint = null;
            this.btnPreset9.Hover = ((System.Drawing.Image)(resources.GetObject("btnPreset9.Hover")));
            this.btnPreset9.Image = ((System.Drawing.Image)(resources.GetObject("btnPreset9.Image")));
            this.btnPreset9.LastEnterTime = new System.DateTime(0L);
            this.btnPreset9.Location = new System.Drawing.Point(9, 128);
            this.btnPreset9.Name = "btnPreset9";
            this.btnPreset9.Normal = ((System.Drawing.Image)(resources.GetObject("btnPreset9.Normal")));
            this.btnPreset9.PressButton = false;
            this.btnPreset9.Pressed = ((System.Drawing.Image)(resources.GetObject("btnPreset9.Pressed")));
            this.btnPreset9.PressedFlag = false;
            this.btnPreset9.Size = new System.Drawing.Size(77, 24);
            this.btnPreset9.TabIndex = 37;
            this.btnPreset9.TabStop = false;
            this.btnPreset9.Tag = "9";
            this.btnPreset9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnPreset9.TextColor = System.Drawing.Color.White;
            this.btnPreset9.TextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPreset9.Click += new System.EventHandler(this.btnPreset_Click);
            this.btnPreset9.MouseEnter += new System.EventHandler(this.btnPreset_MouseEnter);
            this.btnPreset9.MouseLeave += new System.EventHandler(this.btnPreset_MouseLeave);
            // 
            // btnPreset5
            // 
            this.btnPreset5.BackColor = System.Drawing.Color.Transparent;
            this.btnPreset5.Caption = "5";
            this.btnPreset5.Disable = ((System.Drawing.Image)(resources.GetObject("btnPreset5.Disable")));
            this.btnPreset5.Hint = null;
            this.btnPreset5.Hover = ((System.Drawing.Image)(resources.GetObject("btnPreset5.Hover")));
            this.btnPreset5.Image = ((System.Drawing.Image)(resources.GetObject("btnPreset5.Image")));
            this.btnPreset5.LastEnterTime = new System.DateTime(0L);
            this.btnPreset5.Location = new System.Drawing.Point(9, 74);
            this.btnPreset5.Name = "btnPreset5";
            this.btnPreset5.Normal = ((System.Drawing.Image)(resources.GetObject("btnPreset5.Normal")));
            this.btnPreset5.PressButton = false;
            this.btnPreset5.Pressed = ((System.Drawing.Image)(resources.GetObject("btnPreset5.Pressed")));
            this.btnPreset5.PressedFlag = false;
            this.btnPreset5.Size = new System.Drawing.Size(77, 24);
            this.btnPreset5.TabIndex = 37;
            this.btnPreset5.TabStop = false;
            this.btnPreset5.Tag = "5";
            this.btnPreset5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnPreset5.TextColor = System.Drawing.Color.White;
            this.btnPreset5.TextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPreset5.Click += new System.EventHandler(this.btnPreset_Click);
            this.btnPreset5.MouseEnter += new System.EventHandler(this.btnPreset_MouseEnter);
            this.btnPreset5.MouseLeave += new System.EventHandler(this.btnPreset_MouseLeave);
            // 
            // btnPreset6
            // 
            this.btnPreset6.BackColor = System.Drawing.Color.Transparent;
            this.btnPreset6.Caption = "6";
            this.btnPreset6.Disable = ((System.Drawing.Image)(resources.GetObject("btnPreset6.Disable")));
            this.btnPreset6.Hint = null;
            this.btnPreset6.Hover = ((System.Drawing.Image)(resources.GetObject("btnPreset6.Hover")));
            this.btnPreset6.Image = ((System.Drawing.Image)(resources.GetObject("btnPreset6.Image")));
            this.btnPreset6.LastEnterTime = new System.DateTime(0L);
            this.btnPreset6.Location = new System.Drawing.Point(92, 73);
            this.btnPreset6.Name = "btnPreset6";
            this.btnPreset6.Normal = ((System.Drawing.Image)(resources.GetObject("btnPreset6.Normal")));
            this.btnPreset6.PressButton = false;
            this.btnPreset6.Pressed = ((System.Drawing.Image)(resources.GetObject("btnPreset6.Pressed")));
            this.btnPreset6.PressedFlag = false;
            this.btnPreset6.Size = new System.Drawing.Size(77, 24);
            this.btnPreset6.TabIndex = 37;
            this.btnPreset6.TabStop = false;
            this.btnPreset6.Tag = "6";
            this.btnPreset6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnPreset6.TextColor = System.Drawing.Color.White;
            this.btnPreset6.TextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPreset6.Click += new System.EventHandler(this.btnPreset_Click);
            this.btnPreset6.MouseEnter += new System.EventHandler(this.btnPreset_MouseEnter);
            this.btnPreset6.MouseLeave += new System.EventHandler(this.btnPreset_MouseLeave);
            // 
            // btnPreset4
            // 
            this.btnPreset4.BackColor = System.Drawing.Color.Transparent;
            this.btnPreset4.Caption = "4";
            this.btnPreset4.Disable = ((System.Drawing.Image)(resources.GetObject("btnPreset4.Disable")));
            this.btnPreset4.Hint = null;
            this.btnPreset4.Hover = ((System.Drawing.Image)(resources.GetObject("btnPreset4.Hover")));
            this.btnPreset4.Image = ((System.Drawing.Image)(resources.GetObject("btnPreset4.Image")));
            this.btnPreset4.LastEnterTime = new System.DateTime(0L);
            this.btnPreset4.Location = new System.Drawing.Point(92, 46);
            this.btnPreset4.Name = "btnPreset4";
            this.btnPreset4.Normal = ((System.Drawing.Image)(resources.GetObject("btnPreset4.Normal")));
            this.btnPreset4.PressButton = false;
            this.btnPreset4.Pressed = ((System.Drawing.Image)(resources.GetObject("btnPreset4.Pressed")));
            this.btnPreset4.PressedFlag = false;
            this.btnPreset4.Size = new System.Drawing.Size(77, 24);
            this.btnPreset4.TabIndex = 37;
            this.btnPreset4.TabStop = false;
            this.btnPreset4.Tag = "4";
            this.btnPreset4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnPreset4.TextColor = System.Drawing.Color.White;
            this.btnPreset4.TextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPreset4.Click += new System.EventHandler(this.btnPreset_Click);
            this.btnPreset4.MouseEnter += new System.EventHandler(this.btnPreset_MouseEnter);
            this.btnPreset4.MouseLeave += new System.EventHandler(this.btnPreset_MouseLeave);
            // 
            // btnPreset7
            // 
            this.btnPreset7.BackColor = System.Drawing.Color.Transparent;
            this.btnPreset7.Caption = "7";
            this.btnPreset7.Disable = ((System.Drawing.Image)(resources.GetObject("btnPreset7.Disable")));
            this.btnPreset7.Hint = null;
            this.btnPreset7.Hover = ((System.Drawing.Image)(resources.GetObject("btnPreset7.Hover")));
            this.btnPreset7.Image = ((System.Drawing.Image)(resources.GetObject("btnPreset7.Image")));
            this.btnPreset7.LastEnterTime = new System.DateTime(0L);
            this.btnPreset7.Location = new System.Drawing.Point(9, 101);
            this.btnPreset7.Name = "btnPreset7";
            this.btnPreset7.Normal = ((System.Drawing.Image)(resources.GetObject("btnPreset7.Normal")));
            this.btnPreset7.PressButton = false;
            this.btnPreset7.Pressed = ((System.Drawing.Image)(resources.GetObject("btnPreset7.Pressed")));
            this.btnPreset7.PressedFlag = false;
            this.btnPreset7.Size = new System.Drawing.Size(77, 24);
            this.btnPreset7.TabIndex = 37;
            this.btnPreset7.TabStop = false;
            this.btnPreset7.Tag = "7";
            this.btnPreset7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnPreset7.TextColor = System.Drawing.Color.White;
            this.btnPreset7.TextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPreset7.Click += new System.EventHandler(this.btnPreset_Click);
            this.btnPreset7.MouseEnter += new System.EventHandler(this.btnPreset_MouseEnter);
            this.btnPreset7.MouseLeave += new System.EventHandler(this.btnPreset_MouseLeave);
            // 
            // btnPreset8
            // 
            this.btnPreset8.BackColor = System.Drawing.Color.Transparent;
            this.btnPreset8.Caption = "8";
            this.btnPreset8.Disable = ((System.Drawing.Image)(resources.GetObject("btnPreset8.Disable")));
            this.btnPreset8.Hint = null;
            this.btnPreset8.Hover = ((System.Drawing.Image)(resources.GetObject("btnPreset8.Hover")));
            this.btnPreset8.Image = ((System.Drawing.Image)(resources.GetObject("btnPreset8.Image")));
            this.btnPreset8.LastEnterTime = new System.DateTime(0L);
            this.btnPreset8.Location = new System.Drawing.Point(92, 100);
            this.btnPreset8.Name = "btnPreset8";
            this.btnPreset8.Normal = ((System.Drawing.Image)(resources.GetObject("btnPreset8.Normal")));
            this.btnPreset8.PressButton = false;
            this.btnPreset8.Pressed = ((System.Drawing.Image)(resources.GetObject("btnPreset8.Pressed")));
            this.btnPreset8.PressedFlag = false;
            this.btnPreset8.Size = new System.Drawing.Size(77, 24);
            this.btnPreset8.TabIndex = 37;
            this.btnPreset8.TabStop = false;
            this.btnPreset8.Tag = "8";
            this.btnPreset8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnPreset8.TextColor = System.Drawing.Color.White;
            this.btnPreset8.TextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPreset8.Click += new System.EventHandler(this.btnPreset_Click);
            this.btnPreset8.MouseEnter += new System.EventHandler(this.btnPreset_MouseEnter);
            this.btnPreset8.MouseLeave += new System.EventHandler(this.btnPreset_MouseLeave);
            // 
            // btnPreset3
            // 
            this.btnPreset3.BackColor = System.Drawing.Color.Transparent;
            this.btnPreset3.Caption = "3";
            this.btnPreset3.Disable = ((System.Drawing.Image)(resources.GetObject("btnPreset3.Disable")));
            this.btnPreset3.Hint = null;
            this.btnPreset3.Hover = ((System.Drawing.Image)(resources.GetObject("btnPreset3.Hover")));
            this.btnPreset3.Image = ((System.Drawing.Image)(resources.GetObject("btnPreset3.Image")));
            this.btnPreset3.LastEnterTime = new System.DateTime(0L);
            this.btnPreset3.Location = new System.Drawing.Point(9, 47);
            this.btnPreset3.Name = "btnPreset3";
            this.btnPreset3.Normal = ((System.Drawing.Image)(resources.GetObject("btnPreset3.Normal")));
            this.btnPreset3.PressButton = false;
            this.btnPreset3.Pressed = ((System.Drawing.Image)(resources.GetObject("btnPreset3.Pressed")));
            this.btnPreset3.PressedFlag = false;
            this.btnPreset3.Size = new System.Drawing.Size(77, 24);
            this.btnPreset3.TabIndex = 37;
            this.btnPreset3.TabStop = false;
            this.btnPreset3.Tag = "3";
            this.btnPreset3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnPreset3.TextColor = System.Drawing.Color.White;
            this.btnPreset3.TextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPreset3.Click += new System.EventHandler(this.btnPreset_Click);
            this.btnPreset3.MouseEnter += new System.EventHandler(this.btnPreset_MouseEnter);
            this.btnPreset3.MouseLeave += new System.EventHandler(this.btnPreset_MouseLeave);
            // 
            // timerJoystick
            // 
            this.timerJoystick.Interval = 50;
            this.timerJoystick.Tick += new System.EventHandler(this.timerJoystick_Tick);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.btnLivePreview);
            this.groupBox8.Controls.Add(this.btnCameraSetting);
            this.groupBox8.Controls.Add(this.lstCameras);
            this.groupBox8.Location = new System.Drawing.Point(537, 341);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(338, 256);
            this.groupBox8.TabIndex = 26;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Cameras";
            // 
            // lstCameras
            // 
            this.lstCameras.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader3,
            this.columnHeader2});
            this.lstCameras.ContextMenuStrip = this.menuCameras;
            this.lstCameras.FullRowSelect = true;
            this.lstCameras.GridLines = true;
            this.lstCameras.HideSelection = false;
            this.lstCameras.Location = new System.Drawing.Point(10, 18);
            this.lstCameras.MultiSelect = false;
            this.lstCameras.Name = "lstCameras";
            this.lstCameras.Size = new System.Drawing.Size(318, 202);
            this.lstCameras.SmallImageList = this.iconImagesList;
            this.lstCameras.TabIndex = 0;
            this.lstCameras.UseCompatibleStateImageBehavior = false;
            this.lstCameras.View = System.Windows.Forms.View.Details;
            this.lstCameras.SelectedIndexChanged += new System.EventHandler(this.lstCameras_SelectedIndexChanged);
            this.lstCameras.DoubleClick += new System.EventHandler(this.lstCameras_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Name";
            this.columnHeader1.Width = 75;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Type";
            this.columnHeader3.Width = 79;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Connection Param";
            this.columnHeader2.Width = 150;
            // 
            // menuCameras
            // 
            this.menuCameras.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuCameras.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuCameraEdit});
            this.menuCameras.Name = "menuCameras";
            this.menuCameras.ShowImageMargin = false;
            this.menuCameras.Size = new System.Drawing.Size(83, 26);
            // 
            // toolStripMenuCameraEdit
            // 
            this.toolStripMenuCameraEdit.Name = "toolStripMenuCameraEdit";
            this.toolStripMenuCameraEdit.Size = new System.Drawing.Size(82, 22);
            this.toolStripMenuCameraEdit.Text = "Edit...";
            this.toolStripMenuCameraEdit.Click += new System.EventHandler(this.lstCameras_DoubleClick);
            // 
            // btnLivePreview
            // 
            this.btnLivePreview.BackColor = System.Drawing.Color.Transparent;
            this.btnLivePreview.Caption = "Preview";
            this.btnLivePreview.Disable = ((System.Drawing.Image)(resources.GetObject("btnLivePreview.Disable")));
            this.btnLivePreview.Hint = null;
            this.btnLivePreview.Hover = ((System.Drawing.Image)(resources.GetObject("btnLivePreview.Hover")));
            this.btnLivePreview.Image = ((System.Drawing.Image)(resources.GetObject("btnLivePreview.Image")));
            this.btnLivePreview.LastEnterTime = new System.DateTime(0L);
            this.btnLivePreview.Location = new System.Drawing.Point(135, 226);
            this.btnLivePreview.Name = "btnLivePreview";
            this.btnLivePreview.Normal = ((System.Drawing.Image)(resources.GetObject("btnLivePreview.Normal")));
            this.btnLivePreview.PressButton = false;
            this.btnLivePreview.Pressed = ((System.Drawing.Image)(resources.GetObject("btnLivePreview.Pressed")));
            this.btnLivePreview.PressedFlag = false;
            this.btnLivePreview.Size = new System.Drawing.Size(77, 24);
            this.btnLivePreview.TabIndex = 39;
            this.btnLivePreview.TabStop = false;
            this.btnLivePreview.Tag = "1";
            this.btnLivePreview.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnLivePreview.TextColor = System.Drawing.Color.White;
            this.btnLivePreview.TextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLivePreview.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnLivePreview_MouseDown);
            // 
            // btnCameraSetting
            // 
            this.btnCameraSetting.BackColor = System.Drawing.Color.Transparent;
            this.btnCameraSetting.Caption = "    Settings...";
            this.btnCameraSetting.Disable = global::PtzControllerV4.Properties.Resources.btn_setting_dis;
            this.btnCameraSetting.Hint = "Camera Manager";
            this.btnCameraSetting.Hover = global::PtzControllerV4.Properties.Resources.btn_setting_hover;
            this.btnCameraSetting.Image = global::PtzControllerV4.Properties.Resources.btn_setting_normal;
            this.btnCameraSetting.LastEnterTime = new System.DateTime(0L);
            this.btnCameraSetting.Location = new System.Drawing.Point(218, 226);
            this.btnCameraSetting.Name = "btnCameraSetting";
            this.btnCameraSetting.Normal = global::PtzControllerV4.Properties.Resources.btn_setting_normal;
            this.btnCameraSetting.PressButton = false;
            this.btnCameraSetting.Pressed = global::PtzControllerV4.Properties.Resources.btn_setting_press;
            this.btnCameraSetting.PressedFlag = false;
            this.btnCameraSetting.Size = new System.Drawing.Size(110, 24);
            this.btnCameraSetting.TabIndex = 38;
            this.btnCameraSetting.TabStop = false;
            this.btnCameraSetting.Tag = "1";
            this.btnCameraSetting.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnCameraSetting.TextColor = System.Drawing.Color.White;
            this.btnCameraSetting.TextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCameraSetting.Click += new System.EventHandler(this.btnCameraSetting_Click);
            this.btnCameraSetting.MouseEnter += new System.EventHandler(this.btnCameraSetting_MouseEnter);
            this.btnCameraSetting.MouseLeave += new System.EventHandler(this.ctrl_MouseLeave);
            // 
            // btnAutoScan
            // 
            this.btnAutoScan.Caption = "Auto Scan";
            this.btnAutoScan.Disable = global::PtzControllerV4.Properties.Resources.btn_big_dis;
            this.btnAutoScan.Hint = null;
            this.btnAutoScan.Hover = global::PtzControllerV4.Properties.Resources.btn_big_hover;
            this.btnAutoScan.Image = global::PtzControllerV4.Properties.Resources.btn_big_normal;
            this.btnAutoScan.LastEnterTime = new System.DateTime(0L);
            this.btnAutoScan.Location = new System.Drawing.Point(348, 272);
            this.btnAutoScan.Name = "btnAutoScan";
            this.btnAutoScan.Normal = global::PtzControllerV4.Properties.Resources.btn_big_normal;
            this.btnAutoScan.PressButton = false;
            this.btnAutoScan.Pressed = global::PtzControllerV4.Properties.Resources.btn_big_press;
            this.btnAutoScan.PressedFlag = false;
            this.btnAutoScan.Size = new System.Drawing.Size(179, 57);
            this.btnAutoScan.TabIndex = 27;
            this.btnAutoScan.TabStop = false;
            this.btnAutoScan.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnAutoScan.TextColor = System.Drawing.Color.White;
            this.btnAutoScan.TextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btnAutoScan.Click += new System.EventHandler(this.btnAutoScan_Click);
            this.btnAutoScan.MouseEnter += new System.EventHandler(this.btnAutoScan_MouseEnter);
            this.btnAutoScan.MouseLeave += new System.EventHandler(this.ctrl_MouseLeave);
            // 
            // iconImagesList
            // 
            this.iconImagesList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("iconImagesList.ImageStream")));
            this.iconImagesList.TransparentColor = System.Drawing.Color.Transparent;
            this.iconImagesList.Images.SetKeyName(0, "img_unavailable.png");
            // 
            // _trayIcon
            // 
            this._trayIcon.Text = "notifyIcon1";
            this._trayIcon.Visible = true;
            this._trayIcon.DoubleClick += new System.EventHandler(this._trayIcon_DoubleClick);
            this._trayIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(this._trayIcon_MouseClick);
            // 
            // _trayPopUpMenu
            // 
            this._trayPopUpMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this._trayPopUpMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator2,
            this.showPTZControllerToolStripMenuItem,
            this.toolStripSeparator3,
            this.toolStripMenuItem5});
            this._trayPopUpMenu.Name = "_trayPopUpMenu";
            this._trayPopUpMenu.ShowImageMargin = false;
            this._trayPopUpMenu.Size = new System.Drawing.Size(164, 60);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(160, 6);
            // 
            // showPTZControllerToolStripMenuItem
            // 
            this.showPTZControllerToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.showPTZControllerToolStripMenuItem.Name = "showPTZControllerToolStripMenuItem";
            this.showPTZControllerToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.showPTZControllerToolStripMenuItem.Text = "&Show PTZ Controller";
            this.showPTZControllerToolStripMenuItem.Click += new System.EventHandler(this.showPTZControllerToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(160, 6);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(163, 22);
            this.toolStripMenuItem5.Text = "&Exit";
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(884, 625);
            this.Controls.Add(this.btnAutoScan);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.gbPresets);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.barStatus);
            this.Controls.Add(this.barMainMenu);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox5);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.barMainMenu;
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.helpProvider1.SetShowHelp(this, true);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PTZ Controller 4.0";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.SizeChanged += new System.EventHandler(this.frmMain_SizeChanged);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.menuCustomFunctions.ResumeLayout(false);
            this.barStatus.ResumeLayout(false);
            this.barStatus.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.barMainMenu.ResumeLayout(false);
            this.barMainMenu.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.menuPresets.ResumeLayout(false);
            this.gbPresets.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.menuCameras.ResumeLayout(false);
            this._trayPopUpMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnAutoScan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLivePreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCameraSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPreset1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPreset16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPreset14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPreset15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPreset12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPreset13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPreset10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPreset11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPreset2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPreset9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPreset5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPreset6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPreset4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPreset7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPreset8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPreset3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGoPreset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRename)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSetPreset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCustom12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCustom11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCustom7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCustom10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCustom8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCustom9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnIrisOpen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnIrisClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFocusNear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFocusFar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnZoomIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTiltDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPanRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnZoomOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPanLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTiltUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCustom6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCustom5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCustom4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCustom3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCustom2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCustom1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private Alderel.Share.Controls.ctlSkinButton btnIrisOpen;
        private Alderel.Share.Controls.ctlSkinButton btnIrisClose;
        private Alderel.Share.Controls.ctlSkinButton btnFocusNear;
        private Alderel.Share.Controls.ctlSkinButton btnFocusFar;
        private Alderel.Share.Controls.ctlSkinButton btnZoomIn;
        private Alderel.Share.Controls.ctlSkinButton btnTiltDown;
        private Alderel.Share.Controls.ctlSkinButton btnPanRight;
        private Alderel.Share.Controls.ctlSkinButton btnZoomOut;
        private Alderel.Share.Controls.ctlSkinButton btnPanLeft;
        private Alderel.Share.Controls.ctlSkinButton btnTiltUp;
        private Alderel.Share.Controls.ctlOnOffButton ctlIrisSwitch;
        private Alderel.Share.Controls.ctlOnOffButton ctlFocusSwitch;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Alderel.Share.Controls.ctlAdvancedTrackBar ctlZoomBar;
        private PtzControllerV4.Controls.ctlFreeMoveBox freeBox;
        private Alderel.Share.Controls.ctlAdvancedTrackBar ctlTiltBar;
        private Alderel.Share.Controls.ctlAdvancedTrackBar ctlPanBar;
        private System.Windows.Forms.GroupBox groupBox6;
        private Alderel.Share.Controls.ctlSkinButton btnCustom12;
        private System.Windows.Forms.ContextMenuStrip menuCustomFunctions;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEditCustomFunction;
        private Alderel.Share.Controls.ctlSkinButton btnCustom11;
        private Alderel.Share.Controls.ctlSkinButton btnCustom7;
        private Alderel.Share.Controls.ctlSkinButton btnCustom10;
        private Alderel.Share.Controls.ctlSkinButton btnCustom8;
        private Alderel.Share.Controls.ctlSkinButton btnCustom9;
        private System.Windows.Forms.StatusStrip barStatus;
        private System.Windows.Forms.ToolStripStatusLabel lblSelectedCamera;
        private System.Windows.Forms.ToolStripStatusLabel lblCommandText;
        private System.Windows.Forms.ToolStripStatusLabel lblControlByMouse;
        private System.Windows.Forms.ToolStripStatusLabel lblControlByKeyboard;
        private System.Windows.Forms.ToolStripStatusLabel lblControlByJoystick;
        private System.Windows.Forms.GroupBox groupBox5;
        private Alderel.Share.Controls.ctlSkinButton btnCustom6;
        private Alderel.Share.Controls.ctlSkinButton btnCustom5;
        private Alderel.Share.Controls.ctlSkinButton btnCustom4;
        private Alderel.Share.Controls.ctlSkinButton btnCustom3;
        private Alderel.Share.Controls.ctlSkinButton btnCustom2;
        private Alderel.Share.Controls.ctlSkinButton btnCustom1;
        private System.Windows.Forms.GroupBox groupBox7;
        private Alderel.Share.Controls.ctlColorListBox lstLogs;
        private System.Windows.Forms.MenuStrip barMainMenu;
        private System.Windows.Forms.ToolStripMenuItem settingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cameraManagerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cameraSetupWizardToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem autoScanSettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem auxFunctionsSettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem customziedFunctionSettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reloadDefaultSettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem exportSettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importSettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem joystickToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem connectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem disconnectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem joystickSettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem calibrateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem normalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem compactToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem miniToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem minimizeToTrayToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem windowsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem auxWindowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuWindowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem registerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sendFeedbackToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.ListView lstPresets;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ContextMenuStrip menuPresets;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSetPreset;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemGotoPreset;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRenamePreset;
        private Alderel.Share.Controls.ctlSkinButton btnGoPreset;
        private Alderel.Share.Controls.ctlSkinButton btnRename;
        private Alderel.Share.Controls.ctlSkinButton btnSetPreset;
        private System.Windows.Forms.GroupBox gbPresets;
        private Alderel.Share.Controls.ctlSkinButton btnPreset1;
        private Alderel.Share.Controls.ctlSkinButton btnPreset16;
        private Alderel.Share.Controls.ctlSkinButton btnPreset14;
        private Alderel.Share.Controls.ctlSkinButton btnPreset15;
        private Alderel.Share.Controls.ctlSkinButton btnPreset12;
        private Alderel.Share.Controls.ctlSkinButton btnPreset13;
        private Alderel.Share.Controls.ctlSkinButton btnPreset10;
        private Alderel.Share.Controls.ctlSkinButton btnPreset11;
        private Alderel.Share.Controls.ctlSkinButton btnPreset2;
        private Alderel.Share.Controls.ctlSkinButton btnPreset9;
        private Alderel.Share.Controls.ctlSkinButton btnPreset5;
        private Alderel.Share.Controls.ctlSkinButton btnPreset6;
        private Alderel.Share.Controls.ctlSkinButton btnPreset4;
        private Alderel.Share.Controls.ctlSkinButton btnPreset7;
        private Alderel.Share.Controls.ctlSkinButton btnPreset8;
        private Alderel.Share.Controls.ctlSkinButton btnPreset3;
        private System.Windows.Forms.Timer timerJoystick;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.ListView lstCameras;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ContextMenuStrip menuCameras;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuCameraEdit;
        private Alderel.Share.Controls.ctlSkinButton btnLivePreview;
        private Alderel.Share.Controls.ctlSkinButton btnCameraSetting;
        private System.Windows.Forms.ImageList iconImagesList;
        private Alderel.Share.Controls.ctlSkinButton btnAutoScan;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private System.Windows.Forms.NotifyIcon _trayIcon;
        private System.Windows.Forms.ContextMenuStrip _trayPopUpMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem showPTZControllerToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
    }
}
