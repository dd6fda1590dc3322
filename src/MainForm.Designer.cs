namespace gmousegui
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
            this.textBoxDriverStatus = new System.Windows.Forms.TextBox();
            this.labelDriverStatusHeading = new System.Windows.Forms.Label();
            this.textBoxBorder = new System.Windows.Forms.TextBox();
            this.labelBorder = new System.Windows.Forms.Label();
            this.checkBoxInfinitePan = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonApply = new System.Windows.Forms.Button();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageStatus = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.buttonResetTipCount = new System.Windows.Forms.Button();
            this.textBoxConnectionType = new System.Windows.Forms.TextBox();
            this.linkLabelReplaceStylus = new System.Windows.Forms.LinkLabel();
            this.labelStylusReplaceWarning = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.textBoxTipCount = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.linkLabelInternalSettings = new System.Windows.Forms.LinkLabel();
            this.buttonResetToDefaults = new System.Windows.Forms.Button();
            this.linkLabelTouchSpotSize = new System.Windows.Forms.LinkLabel();
            this.linkLabelMouseSpeed = new System.Windows.Forms.LinkLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelVersionNumber = new System.Windows.Forms.Label();
            this.tabPageInfinitePan = new System.Windows.Forms.TabPage();
            this.groupBoxFlickBoost = new System.Windows.Forms.GroupBox();
            this.textBoxFlickBoostThreshold = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxFlickBoostIterations = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.textBoxFlickBoostSampleCount = new System.Windows.Forms.TextBox();
            this.textBoxFlickBoostDamper = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPageFlicks = new System.Windows.Forms.TabPage();
            this.label18 = new System.Windows.Forms.Label();
            this.textBoxMaxFlickDeviation = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.textBoxFlickVelocityThreshold = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.textBoxMinFlickDistance = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.groupBoxMultipleFlicks = new System.Windows.Forms.GroupBox();
            this.textBoxMultipleFlickThreshold = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxMultipleFlickTime = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tabPageClicks = new System.Windows.Forms.TabPage();
            this.groupBoxWiggle = new System.Windows.Forms.GroupBox();
            this.checkBoxTouchUpWiggle = new System.Windows.Forms.CheckBox();
            this.label26 = new System.Windows.Forms.Label();
            this.textBoxTouchUpWiggleStepDelay = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.textBoxTouchUpWiggleSteps = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.textBoxTouchUpWiggleDistance = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxTouchUpThreshold = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.checkBoxTouchUpDelay = new System.Windows.Forms.CheckBox();
            this.tabPageMouseCreep = new System.Windows.Forms.TabPage();
            this.groupBoxBorders = new System.Windows.Forms.GroupBox();
            this.label40 = new System.Windows.Forms.Label();
            this.textBoxExtraMargin = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.textBoxBottomBorder = new System.Windows.Forms.TextBox();
            this.textBoxRightBorder = new System.Windows.Forms.TextBox();
            this.textBoxTopBorder = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.textBoxLeftBorder = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButtonReturnCursorToCentre = new System.Windows.Forms.RadioButton();
            this.radioButtonMouseCreepOff = new System.Windows.Forms.RadioButton();
            this.radioButtonReturnCursorToBorder = new System.Windows.Forms.RadioButton();
            this.checkBoxReturnCursorToFirstFlick = new System.Windows.Forms.CheckBox();
            this.groupBoxPostFlick = new System.Windows.Forms.GroupBox();
            this.checkBoxReturnMouseOnStop = new System.Windows.Forms.CheckBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.textBoxStopPanTimeout = new System.Windows.Forms.TextBox();
            this.textBoxPostFlickResetTime = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.tabPageDiagnostics = new System.Windows.Forms.TabPage();
            this.checkBoxLogToFile = new System.Windows.Forms.CheckBox();
            this.checkBoxUseSocket = new System.Windows.Forms.CheckBox();
            this.timerStatus = new System.Windows.Forms.Timer(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.editSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPageStatus.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            this.panel1.SuspendLayout();
            this.tabPageInfinitePan.SuspendLayout();
            this.groupBoxFlickBoost.SuspendLayout();
            this.tabPageFlicks.SuspendLayout();
            this.groupBoxMultipleFlicks.SuspendLayout();
            this.tabPageClicks.SuspendLayout();
            this.groupBoxWiggle.SuspendLayout();
            this.tabPageMouseCreep.SuspendLayout();
            this.groupBoxBorders.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBoxPostFlick.SuspendLayout();
            this.tabPageDiagnostics.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxDriverStatus
            // 
            this.textBoxDriverStatus.BackColor = System.Drawing.Color.LightGray;
            this.textBoxDriverStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxDriverStatus.Enabled = false;
            this.textBoxDriverStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxDriverStatus.Location = new System.Drawing.Point(55, 15);
            this.textBoxDriverStatus.Name = "textBoxDriverStatus";
            this.textBoxDriverStatus.Size = new System.Drawing.Size(80, 13);
            this.textBoxDriverStatus.TabIndex = 1;
            this.textBoxDriverStatus.Text = "Not Running";
            // 
            // labelDriverStatusHeading
            // 
            this.labelDriverStatusHeading.AutoSize = true;
            this.labelDriverStatusHeading.Location = new System.Drawing.Point(13, 15);
            this.labelDriverStatusHeading.Name = "labelDriverStatusHeading";
            this.labelDriverStatusHeading.Size = new System.Drawing.Size(38, 13);
            this.labelDriverStatusHeading.TabIndex = 0;
            this.labelDriverStatusHeading.Text = "Driver:";
            // 
            // textBoxBorder
            // 
            this.textBoxBorder.Location = new System.Drawing.Point(49, 46);
            this.textBoxBorder.Name = "textBoxBorder";
            this.textBoxBorder.Size = new System.Drawing.Size(43, 20);
            this.textBoxBorder.TabIndex = 2;
            this.toolTip.SetToolTip(this.textBoxBorder, "If a pan gesture starts within this many pixels\r\nof the edge of the screen it will wrap.");
            this.textBoxBorder.TextChanged += new System.EventHandler(this.textBoxNumeric_TextChanged);
            // 
            // labelBorder
            // 
            this.labelBorder.AutoSize = true;
            this.labelBorder.Location = new System.Drawing.Point(6, 50);
            this.labelBorder.Name = "labelBorder";
            this.labelBorder.Size = new System.Drawing.Size(41, 13);
            this.labelBorder.TabIndex = 1;
            this.labelBorder.Text = "Border:";
            // 
            // checkBoxInfinitePan
            // 
            this.checkBoxInfinitePan.AutoSize = true;
            this.checkBoxInfinitePan.Location = new System.Drawing.Point(11, 19);
            this.checkBoxInfinitePan.Name = "checkBoxInfinitePan";
            this.checkBoxInfinitePan.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.checkBoxInfinitePan.Size = new System.Drawing.Size(113, 17);
            this.checkBoxInfinitePan.TabIndex = 0;
            this.checkBoxInfinitePan.Text = "Enable infinite pan";
            this.toolTip.SetToolTip(this.checkBoxInfinitePan, "Allow panning past the end of the physical screen.");
            this.checkBoxInfinitePan.UseVisualStyleBackColor = true;
            this.checkBoxInfinitePan.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.buttonCancel);
            this.panel2.Controls.Add(this.buttonApply);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 376);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(524, 34);
            this.panel2.TabIndex = 3;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(433, 4);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Close";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonApply
            // 
            this.buttonApply.Location = new System.Drawing.Point(352, 4);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(75, 23);
            this.buttonApply.TabIndex = 1;
            this.buttonApply.Text = "Apply";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPageStatus);
            this.tabControl.Controls.Add(this.tabPageInfinitePan);
            this.tabControl.Controls.Add(this.tabPageFlicks);
            this.tabControl.Controls.Add(this.tabPageClicks);
            this.tabControl.Controls.Add(this.tabPageMouseCreep);
            this.tabControl.Controls.Add(this.tabPageDiagnostics);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(524, 376);
            this.tabControl.TabIndex = 4;
            // 
            // tabPageStatus
            // 
            this.tabPageStatus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.tabPageStatus.Controls.Add(this.panel3);
            this.tabPageStatus.Controls.Add(this.groupBox3);
            this.tabPageStatus.Controls.Add(this.panel1);
            this.tabPageStatus.Location = new System.Drawing.Point(4, 22);
            this.tabPageStatus.Name = "tabPageStatus";
            this.tabPageStatus.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageStatus.Size = new System.Drawing.Size(516, 350);
            this.tabPageStatus.TabIndex = 0;
            this.tabPageStatus.Text = "Status";
            this.tabPageStatus.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.LightGray;
            this.panel3.Controls.Add(this.textBoxDriverStatus);
            this.panel3.Controls.Add(this.labelDriverStatusHeading);
            this.panel3.Controls.Add(this.buttonResetTipCount);
            this.panel3.Controls.Add(this.textBoxConnectionType);
            this.panel3.Controls.Add(this.linkLabelReplaceStylus);
            this.panel3.Controls.Add(this.labelStylusReplaceWarning);
            this.panel3.Controls.Add(this.label30);
            this.panel3.Controls.Add(this.label29);
            this.panel3.Controls.Add(this.textBoxTipCount);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(510, 136);
            this.panel3.TabIndex = 18;
            // 
            // buttonResetTipCount
            // 
            this.buttonResetTipCount.Location = new System.Drawing.Point(269, 100);
            this.buttonResetTipCount.Name = "buttonResetTipCount";
            this.buttonResetTipCount.Size = new System.Drawing.Size(218, 23);
            this.buttonResetTipCount.TabIndex = 12;
            this.buttonResetTipCount.Text = "Click here when new stylus installed";
            this.buttonResetTipCount.UseVisualStyleBackColor = true;
            this.buttonResetTipCount.Click += new System.EventHandler(this.buttonResetTipCount_Click);
            // 
            // textBoxConnectionType
            // 
            this.textBoxConnectionType.BackColor = System.Drawing.Color.LightGray;
            this.textBoxConnectionType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxConnectionType.Enabled = false;
            this.textBoxConnectionType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxConnectionType.Location = new System.Drawing.Point(269, 15);
            this.textBoxConnectionType.Name = "textBoxConnectionType";
            this.textBoxConnectionType.Size = new System.Drawing.Size(100, 13);
            this.textBoxConnectionType.TabIndex = 6;
            this.textBoxConnectionType.Text = "Not Connected";
            // 
            // linkLabelReplaceStylus
            // 
            this.linkLabelReplaceStylus.AutoSize = true;
            this.linkLabelReplaceStylus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelReplaceStylus.LinkArea = new System.Windows.Forms.LinkArea(0, 48);
            this.linkLabelReplaceStylus.Location = new System.Drawing.Point(13, 105);
            this.linkLabelReplaceStylus.Name = "linkLabelReplaceStylus";
            this.linkLabelReplaceStylus.Size = new System.Drawing.Size(223, 13);
            this.linkLabelReplaceStylus.TabIndex = 10;
            this.linkLabelReplaceStylus.TabStop = true;
            this.linkLabelReplaceStylus.Text = "Click here for instructions to change the stylus";
            this.linkLabelReplaceStylus.Visible = false;
            this.linkLabelReplaceStylus.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelWeb_LinkClicked);
            // 
            // labelStylusReplaceWarning
            // 
            this.labelStylusReplaceWarning.AutoSize = true;
            this.labelStylusReplaceWarning.Location = new System.Drawing.Point(13, 75);
            this.labelStylusReplaceWarning.Name = "labelStylusReplaceWarning";
            this.labelStylusReplaceWarning.Size = new System.Drawing.Size(225, 13);
            this.labelStylusReplaceWarning.TabIndex = 11;
            this.labelStylusReplaceWarning.Text = "Install a new stylus tip after xxxx more gestures";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(186, 15);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(79, 13);
            this.label30.TabIndex = 5;
            this.label30.Text = "Connected via:";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(13, 45);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(166, 13);
            this.label29.TabIndex = 2;
            this.label29.Text = "Number of pan and flick gestures:";
            // 
            // textBoxTipCount
            // 
            this.textBoxTipCount.BackColor = System.Drawing.Color.LightGray;
            this.textBoxTipCount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxTipCount.Enabled = false;
            this.textBoxTipCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxTipCount.Location = new System.Drawing.Point(183, 45);
            this.textBoxTipCount.Name = "textBoxTipCount";
            this.textBoxTipCount.Size = new System.Drawing.Size(80, 13);
            this.textBoxTipCount.TabIndex = 3;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.pictureBoxLogo);
            this.groupBox3.Controls.Add(this.linkLabelInternalSettings);
            this.groupBox3.Controls.Add(this.buttonResetToDefaults);
            this.groupBox3.Controls.Add(this.linkLabelTouchSpotSize);
            this.groupBox3.Controls.Add(this.linkLabelMouseSpeed);
            this.groupBox3.Location = new System.Drawing.Point(11, 155);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(493, 148);
            this.groupBox3.TabIndex = 17;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Update Mouse Settings";
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxLogo.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBoxLogo.Image = global::gmousegui.Properties.Resources.TelbedexGT_Logo_Blue;
            this.pictureBoxLogo.InitialImage = null;
            this.pictureBoxLogo.Location = new System.Drawing.Point(271, 66);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new System.Drawing.Size(218, 76);
            this.pictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxLogo.TabIndex = 16;
            this.pictureBoxLogo.TabStop = false;
            this.pictureBoxLogo.DoubleClick += new System.EventHandler(this.pictureBoxLogo_DoubleClick);
            // 
            // linkLabelInternalSettings
            // 
            this.linkLabelInternalSettings.AutoSize = true;
            this.linkLabelInternalSettings.LinkArea = new System.Windows.Forms.LinkArea(0, 53);
            this.linkLabelInternalSettings.Location = new System.Drawing.Point(6, 28);
            this.linkLabelInternalSettings.Name = "linkLabelInternalSettings";
            this.linkLabelInternalSettings.Size = new System.Drawing.Size(261, 17);
            this.linkLabelInternalSettings.TabIndex = 7;
            this.linkLabelInternalSettings.TabStop = true;
            this.linkLabelInternalSettings.Text = "Click here to configure settings stored in the mouse";
            this.linkLabelInternalSettings.UseCompatibleTextRendering = true;
            this.linkLabelInternalSettings.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelWeb_LinkClicked);
            // 
            // buttonResetToDefaults
            // 
            this.buttonResetToDefaults.Location = new System.Drawing.Point(331, 19);
            this.buttonResetToDefaults.Name = "buttonResetToDefaults";
            this.buttonResetToDefaults.Size = new System.Drawing.Size(156, 23);
            this.buttonResetToDefaults.TabIndex = 14;
            this.buttonResetToDefaults.Text = "Reset to default settings";
            this.buttonResetToDefaults.UseVisualStyleBackColor = true;
            this.buttonResetToDefaults.Click += new System.EventHandler(this.buttonResetToDefaults_Click);
            // 
            // linkLabelTouchSpotSize
            // 
            this.linkLabelTouchSpotSize.AutoSize = true;
            this.linkLabelTouchSpotSize.LinkArea = new System.Windows.Forms.LinkArea(0, 44);
            this.linkLabelTouchSpotSize.Location = new System.Drawing.Point(6, 90);
            this.linkLabelTouchSpotSize.Name = "linkLabelTouchSpotSize";
            this.linkLabelTouchSpotSize.Size = new System.Drawing.Size(201, 17);
            this.linkLabelTouchSpotSize.TabIndex = 15;
            this.linkLabelTouchSpotSize.TabStop = true;
            this.linkLabelTouchSpotSize.Text = "Click here to modify the touch spot size";
            this.linkLabelTouchSpotSize.UseCompatibleTextRendering = true;
            this.linkLabelTouchSpotSize.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelTouchSpotSize_LinkClicked);
            // 
            // linkLabelMouseSpeed
            // 
            this.linkLabelMouseSpeed.AutoSize = true;
            this.linkLabelMouseSpeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelMouseSpeed.LinkArea = new System.Windows.Forms.LinkArea(0, 44);
            this.linkLabelMouseSpeed.Location = new System.Drawing.Point(6, 59);
            this.linkLabelMouseSpeed.Name = "linkLabelMouseSpeed";
            this.linkLabelMouseSpeed.Size = new System.Drawing.Size(231, 17);
            this.linkLabelMouseSpeed.TabIndex = 8;
            this.linkLabelMouseSpeed.TabStop = true;
            this.linkLabelMouseSpeed.Text = "Click here to modify the mouse pointer speed";
            this.linkLabelMouseSpeed.UseCompatibleTextRendering = true;
            this.linkLabelMouseSpeed.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelMouseSpeed_LinkClicked);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelVersionNumber);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(3, 322);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(510, 25);
            this.panel1.TabIndex = 4;
            // 
            // labelVersionNumber
            // 
            this.labelVersionNumber.AutoSize = true;
            this.labelVersionNumber.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelVersionNumber.Location = new System.Drawing.Point(431, 0);
            this.labelVersionNumber.Name = "labelVersionNumber";
            this.labelVersionNumber.Size = new System.Drawing.Size(79, 13);
            this.labelVersionNumber.TabIndex = 0;
            this.labelVersionNumber.Text = "version number";
            // 
            // tabPageInfinitePan
            // 
            this.tabPageInfinitePan.Controls.Add(this.groupBoxFlickBoost);
            this.tabPageInfinitePan.Controls.Add(this.label1);
            this.tabPageInfinitePan.Controls.Add(this.textBoxBorder);
            this.tabPageInfinitePan.Controls.Add(this.labelBorder);
            this.tabPageInfinitePan.Controls.Add(this.checkBoxInfinitePan);
            this.tabPageInfinitePan.Location = new System.Drawing.Point(4, 22);
            this.tabPageInfinitePan.Name = "tabPageInfinitePan";
            this.tabPageInfinitePan.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageInfinitePan.Size = new System.Drawing.Size(516, 350);
            this.tabPageInfinitePan.TabIndex = 1;
            this.tabPageInfinitePan.Text = "Infinite Pan";
            this.tabPageInfinitePan.UseVisualStyleBackColor = true;
            // 
            // groupBoxFlickBoost
            // 
            this.groupBoxFlickBoost.Controls.Add(this.textBoxFlickBoostThreshold);
            this.groupBoxFlickBoost.Controls.Add(this.label9);
            this.groupBoxFlickBoost.Controls.Add(this.textBoxFlickBoostIterations);
            this.groupBoxFlickBoost.Controls.Add(this.label8);
            this.groupBoxFlickBoost.Controls.Add(this.label15);
            this.groupBoxFlickBoost.Controls.Add(this.label11);
            this.groupBoxFlickBoost.Controls.Add(this.textBoxFlickBoostSampleCount);
            this.groupBoxFlickBoost.Controls.Add(this.textBoxFlickBoostDamper);
            this.groupBoxFlickBoost.Controls.Add(this.label10);
            this.groupBoxFlickBoost.Controls.Add(this.label13);
            this.groupBoxFlickBoost.Location = new System.Drawing.Point(9, 81);
            this.groupBoxFlickBoost.Name = "groupBoxFlickBoost";
            this.groupBoxFlickBoost.Size = new System.Drawing.Size(217, 146);
            this.groupBoxFlickBoost.TabIndex = 16;
            this.groupBoxFlickBoost.TabStop = false;
            this.groupBoxFlickBoost.Text = "Flick Boost";
            // 
            // textBoxFlickBoostThreshold
            // 
            this.textBoxFlickBoostThreshold.Location = new System.Drawing.Point(64, 21);
            this.textBoxFlickBoostThreshold.Name = "textBoxFlickBoostThreshold";
            this.textBoxFlickBoostThreshold.Size = new System.Drawing.Size(43, 20);
            this.textBoxFlickBoostThreshold.TabIndex = 5;
            this.toolTip.SetToolTip(this.textBoxFlickBoostThreshold, "If the pan has wrapped and has moved more than\r\nthis %age of the screen width or height, then the\r\nflick will be boosted.");
            this.textBoxFlickBoostThreshold.TextChanged += new System.EventHandler(this.textBoxNumeric_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 25);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(57, 13);
            this.label9.TabIndex = 4;
            this.label9.Text = "Threshold:";
            // 
            // textBoxFlickBoostIterations
            // 
            this.textBoxFlickBoostIterations.Location = new System.Drawing.Point(141, 109);
            this.textBoxFlickBoostIterations.Name = "textBoxFlickBoostIterations";
            this.textBoxFlickBoostIterations.Size = new System.Drawing.Size(43, 20);
            this.textBoxFlickBoostIterations.TabIndex = 14;
            this.toolTip.SetToolTip(this.textBoxFlickBoostIterations, "Number of events to inject when generating a boosted flick");
            this.textBoxFlickBoostIterations.TextChanged += new System.EventHandler(this.textBoxNumeric_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(112, 25);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(15, 13);
            this.label8.TabIndex = 6;
            this.label8.Text = "%";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 112);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(134, 13);
            this.label15.TabIndex = 13;
            this.label15.Text = "Number of events to inject:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 54);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(89, 13);
            this.label11.TabIndex = 7;
            this.label11.Text = "Event buffer size:";
            // 
            // textBoxFlickBoostSampleCount
            // 
            this.textBoxFlickBoostSampleCount.Location = new System.Drawing.Point(96, 51);
            this.textBoxFlickBoostSampleCount.Name = "textBoxFlickBoostSampleCount";
            this.textBoxFlickBoostSampleCount.Size = new System.Drawing.Size(43, 20);
            this.textBoxFlickBoostSampleCount.TabIndex = 8;
            this.toolTip.SetToolTip(this.textBoxFlickBoostSampleCount, "Number of events in the history buffer used\r\nfor flick boost.");
            this.textBoxFlickBoostSampleCount.TextChanged += new System.EventHandler(this.textBoxNumeric_TextChanged);
            // 
            // textBoxFlickBoostDamper
            // 
            this.textBoxFlickBoostDamper.Location = new System.Drawing.Point(54, 79);
            this.textBoxFlickBoostDamper.Name = "textBoxFlickBoostDamper";
            this.textBoxFlickBoostDamper.Size = new System.Drawing.Size(43, 20);
            this.textBoxFlickBoostDamper.TabIndex = 11;
            this.toolTip.SetToolTip(this.textBoxFlickBoostDamper, "Flick boost damper factor");
            this.textBoxFlickBoostDamper.TextChanged += new System.EventHandler(this.textBoxNumeric_TextChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(143, 54);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(39, 13);
            this.label10.TabIndex = 9;
            this.label10.Text = "events";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 83);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(47, 13);
            this.label13.TabIndex = 10;
            this.label13.Text = "Damper:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(98, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "pixels";
            // 
            // tabPageFlicks
            // 
            this.tabPageFlicks.Controls.Add(this.label18);
            this.tabPageFlicks.Controls.Add(this.textBoxMaxFlickDeviation);
            this.tabPageFlicks.Controls.Add(this.label19);
            this.tabPageFlicks.Controls.Add(this.label16);
            this.tabPageFlicks.Controls.Add(this.textBoxFlickVelocityThreshold);
            this.tabPageFlicks.Controls.Add(this.label17);
            this.tabPageFlicks.Controls.Add(this.label12);
            this.tabPageFlicks.Controls.Add(this.textBoxMinFlickDistance);
            this.tabPageFlicks.Controls.Add(this.label14);
            this.tabPageFlicks.Controls.Add(this.groupBoxMultipleFlicks);
            this.tabPageFlicks.Location = new System.Drawing.Point(4, 22);
            this.tabPageFlicks.Name = "tabPageFlicks";
            this.tabPageFlicks.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFlicks.Size = new System.Drawing.Size(516, 350);
            this.tabPageFlicks.TabIndex = 2;
            this.tabPageFlicks.Text = "Flick Detection";
            this.tabPageFlicks.UseVisualStyleBackColor = true;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 72);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(122, 13);
            this.label18.TabIndex = 20;
            this.label18.Text = "Maximum flick deviation:";
            // 
            // textBoxMaxFlickDeviation
            // 
            this.textBoxMaxFlickDeviation.Location = new System.Drawing.Point(128, 68);
            this.textBoxMaxFlickDeviation.Name = "textBoxMaxFlickDeviation";
            this.textBoxMaxFlickDeviation.Size = new System.Drawing.Size(43, 20);
            this.textBoxMaxFlickDeviation.TabIndex = 21;
            this.toolTip.SetToolTip(this.textBoxMaxFlickDeviation, "Minimum vertical movement (for a horizontal flick)\r\nor horizontal movement (for a vertical flick) for a\r\ngesture to be considered a flick");
            this.textBoxMaxFlickDeviation.TextChanged += new System.EventHandler(this.textBoxNumeric_TextChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(177, 72);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(33, 13);
            this.label19.TabIndex = 22;
            this.label19.Text = "pixels";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 44);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(112, 13);
            this.label16.TabIndex = 17;
            this.label16.Text = "Minimum flick velocity:";
            // 
            // textBoxFlickVelocityThreshold
            // 
            this.textBoxFlickVelocityThreshold.Location = new System.Drawing.Point(120, 40);
            this.textBoxFlickVelocityThreshold.Name = "textBoxFlickVelocityThreshold";
            this.textBoxFlickVelocityThreshold.Size = new System.Drawing.Size(43, 20);
            this.textBoxFlickVelocityThreshold.TabIndex = 18;
            this.toolTip.SetToolTip(this.textBoxFlickVelocityThreshold, "Minimum velocity for a gesture to be\r\nconsidered a flick");
            this.textBoxFlickVelocityThreshold.TextChanged += new System.EventHandler(this.textBoxNumeric_TextChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(169, 44);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(73, 13);
            this.label17.TabIndex = 19;
            this.label17.Text = "pixels/second";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 16);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(116, 13);
            this.label12.TabIndex = 14;
            this.label12.Text = "Minimum flick distance:";
            // 
            // textBoxMinFlickDistance
            // 
            this.textBoxMinFlickDistance.Location = new System.Drawing.Point(123, 12);
            this.textBoxMinFlickDistance.Name = "textBoxMinFlickDistance";
            this.textBoxMinFlickDistance.Size = new System.Drawing.Size(43, 20);
            this.textBoxMinFlickDistance.TabIndex = 15;
            this.toolTip.SetToolTip(this.textBoxMinFlickDistance, "Minimum number of pixels a gesture must move by\r\nto be considered a flick");
            this.textBoxMinFlickDistance.TextChanged += new System.EventHandler(this.textBoxNumeric_TextChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(171, 16);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(33, 13);
            this.label14.TabIndex = 16;
            this.label14.Text = "pixels";
            // 
            // groupBoxMultipleFlicks
            // 
            this.groupBoxMultipleFlicks.Controls.Add(this.textBoxMultipleFlickThreshold);
            this.groupBoxMultipleFlicks.Controls.Add(this.label6);
            this.groupBoxMultipleFlicks.Controls.Add(this.label5);
            this.groupBoxMultipleFlicks.Controls.Add(this.textBoxMultipleFlickTime);
            this.groupBoxMultipleFlicks.Controls.Add(this.label7);
            this.groupBoxMultipleFlicks.Controls.Add(this.label4);
            this.groupBoxMultipleFlicks.Location = new System.Drawing.Point(9, 103);
            this.groupBoxMultipleFlicks.Name = "groupBoxMultipleFlicks";
            this.groupBoxMultipleFlicks.Size = new System.Drawing.Size(301, 85);
            this.groupBoxMultipleFlicks.TabIndex = 13;
            this.groupBoxMultipleFlicks.TabStop = false;
            this.groupBoxMultipleFlicks.Text = "Multiple Flicks";
            // 
            // textBoxMultipleFlickThreshold
            // 
            this.textBoxMultipleFlickThreshold.Location = new System.Drawing.Point(193, 48);
            this.textBoxMultipleFlickThreshold.Name = "textBoxMultipleFlickThreshold";
            this.textBoxMultipleFlickThreshold.Size = new System.Drawing.Size(43, 20);
            this.textBoxMultipleFlickThreshold.TabIndex = 11;
            this.toolTip.SetToolTip(this.textBoxMultipleFlickThreshold, "Maximum movement allowed between\r\nconsecutive flicks for them to be\r\nconsidered part fo a group of multiple\r\nflicks");
            this.textBoxMultipleFlickThreshold.TextChanged += new System.EventHandler(this.textBoxNumeric_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(242, 52);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(33, 13);
            this.label6.TabIndex = 12;
            this.label6.Text = "pixels";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(11, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(147, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Maximum time between flicks:";
            // 
            // textBoxMultipleFlickTime
            // 
            this.textBoxMultipleFlickTime.Location = new System.Drawing.Point(164, 21);
            this.textBoxMultipleFlickTime.Name = "textBoxMultipleFlickTime";
            this.textBoxMultipleFlickTime.Size = new System.Drawing.Size(43, 20);
            this.textBoxMultipleFlickTime.TabIndex = 8;
            this.toolTip.SetToolTip(this.textBoxMultipleFlickTime, "Maximum time allowed between flicks for them\r\nto be considered a group of multiple flicks.");
            this.textBoxMultipleFlickTime.TextChanged += new System.EventHandler(this.textBoxNumeric_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(11, 52);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(176, 13);
            this.label7.TabIndex = 10;
            this.label7.Text = "Maxmimum distance between flicks:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(213, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(20, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "ms";
            // 
            // tabPageClicks
            // 
            this.tabPageClicks.Controls.Add(this.groupBoxWiggle);
            this.tabPageClicks.Controls.Add(this.label2);
            this.tabPageClicks.Controls.Add(this.textBoxTouchUpThreshold);
            this.tabPageClicks.Controls.Add(this.label3);
            this.tabPageClicks.Controls.Add(this.checkBoxTouchUpDelay);
            this.tabPageClicks.Location = new System.Drawing.Point(4, 22);
            this.tabPageClicks.Name = "tabPageClicks";
            this.tabPageClicks.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageClicks.Size = new System.Drawing.Size(516, 350);
            this.tabPageClicks.TabIndex = 3;
            this.tabPageClicks.Text = "Prevent False Mouse Clicks";
            this.tabPageClicks.UseVisualStyleBackColor = true;
            // 
            // groupBoxWiggle
            // 
            this.groupBoxWiggle.Controls.Add(this.checkBoxTouchUpWiggle);
            this.groupBoxWiggle.Controls.Add(this.label26);
            this.groupBoxWiggle.Controls.Add(this.textBoxTouchUpWiggleStepDelay);
            this.groupBoxWiggle.Controls.Add(this.label27);
            this.groupBoxWiggle.Controls.Add(this.textBoxTouchUpWiggleSteps);
            this.groupBoxWiggle.Controls.Add(this.label25);
            this.groupBoxWiggle.Controls.Add(this.label22);
            this.groupBoxWiggle.Controls.Add(this.textBoxTouchUpWiggleDistance);
            this.groupBoxWiggle.Controls.Add(this.label23);
            this.groupBoxWiggle.Location = new System.Drawing.Point(11, 81);
            this.groupBoxWiggle.Name = "groupBoxWiggle";
            this.groupBoxWiggle.Size = new System.Drawing.Size(380, 126);
            this.groupBoxWiggle.TabIndex = 11;
            this.groupBoxWiggle.TabStop = false;
            this.groupBoxWiggle.Text = "Nudge";
            // 
            // checkBoxTouchUpWiggle
            // 
            this.checkBoxTouchUpWiggle.AutoSize = true;
            this.checkBoxTouchUpWiggle.Location = new System.Drawing.Point(9, 19);
            this.checkBoxTouchUpWiggle.Name = "checkBoxTouchUpWiggle";
            this.checkBoxTouchUpWiggle.Size = new System.Drawing.Size(282, 17);
            this.checkBoxTouchUpWiggle.TabIndex = 19;
            this.checkBoxTouchUpWiggle.Text = "Inject a nudge if there is a touch up with no movement";
            this.toolTip.SetToolTip(this.checkBoxTouchUpWiggle, "When enabled, will inject a small amount of\r\nmovement after a touch up to prevent the\r\ngesture being interpreted by Windows as a\r\nright mouse click");
            this.checkBoxTouchUpWiggle.UseVisualStyleBackColor = true;
            this.checkBoxTouchUpWiggle.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(213, 98);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(20, 13);
            this.label26.TabIndex = 18;
            this.label26.Text = "ms";
            // 
            // textBoxTouchUpWiggleStepDelay
            // 
            this.textBoxTouchUpWiggleStepDelay.Location = new System.Drawing.Point(166, 95);
            this.textBoxTouchUpWiggleStepDelay.Name = "textBoxTouchUpWiggleStepDelay";
            this.textBoxTouchUpWiggleStepDelay.Size = new System.Drawing.Size(43, 20);
            this.textBoxTouchUpWiggleStepDelay.TabIndex = 17;
            this.toolTip.SetToolTip(this.textBoxTouchUpWiggleStepDelay, "Number of ms between the generated\r\n'nudge' events");
            this.textBoxTouchUpWiggleStepDelay.TextChanged += new System.EventHandler(this.textBoxNumeric_TextChanged);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(9, 97);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(156, 13);
            this.label27.TabIndex = 16;
            this.label27.Text = "Delay between injected events:";
            // 
            // textBoxTouchUpWiggleSteps
            // 
            this.textBoxTouchUpWiggleSteps.Location = new System.Drawing.Point(145, 69);
            this.textBoxTouchUpWiggleSteps.Name = "textBoxTouchUpWiggleSteps";
            this.textBoxTouchUpWiggleSteps.Size = new System.Drawing.Size(43, 20);
            this.textBoxTouchUpWiggleSteps.TabIndex = 14;
            this.toolTip.SetToolTip(this.textBoxTouchUpWiggleSteps, "Number of touch events to generate for a 'nudge'");
            this.textBoxTouchUpWiggleSteps.TextChanged += new System.EventHandler(this.textBoxNumeric_TextChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(9, 72);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(134, 13);
            this.label25.TabIndex = 13;
            this.label25.Text = "Number of events to inject:";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(144, 47);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(33, 13);
            this.label22.TabIndex = 12;
            this.label22.Text = "pixels";
            // 
            // textBoxTouchUpWiggleDistance
            // 
            this.textBoxTouchUpWiggleDistance.Location = new System.Drawing.Point(96, 44);
            this.textBoxTouchUpWiggleDistance.Name = "textBoxTouchUpWiggleDistance";
            this.textBoxTouchUpWiggleDistance.Size = new System.Drawing.Size(43, 20);
            this.textBoxTouchUpWiggleDistance.TabIndex = 11;
            this.toolTip.SetToolTip(this.textBoxTouchUpWiggleDistance, "Number of pixels to move for a 'nudge'");
            this.textBoxTouchUpWiggleDistance.TextChanged += new System.EventHandler(this.textBoxNumeric_TextChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(9, 47);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(85, 13);
            this.label23.TabIndex = 10;
            this.label23.Text = "Nudge distance:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(205, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "pixels";
            // 
            // textBoxTouchUpThreshold
            // 
            this.textBoxTouchUpThreshold.Location = new System.Drawing.Point(153, 48);
            this.textBoxTouchUpThreshold.Name = "textBoxTouchUpThreshold";
            this.textBoxTouchUpThreshold.Size = new System.Drawing.Size(43, 20);
            this.textBoxTouchUpThreshold.TabIndex = 5;
            this.toolTip.SetToolTip(this.textBoxTouchUpThreshold, "Amount of movement required before a delayed\r\ntouch gesture is processed normally");
            this.textBoxTouchUpThreshold.TextChanged += new System.EventHandler(this.textBoxNumeric_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(140, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Mouse movement threshold:";
            // 
            // checkBoxTouchUpDelay
            // 
            this.checkBoxTouchUpDelay.AutoSize = true;
            this.checkBoxTouchUpDelay.Location = new System.Drawing.Point(10, 24);
            this.checkBoxTouchUpDelay.Name = "checkBoxTouchUpDelay";
            this.checkBoxTouchUpDelay.Size = new System.Drawing.Size(232, 17);
            this.checkBoxTouchUpDelay.TabIndex = 0;
            this.checkBoxTouchUpDelay.Text = "Delay touch down event until mouse moves";
            this.toolTip.SetToolTip(this.checkBoxTouchUpDelay, "When enabled, touch events are delayed until\r\nthe mouse moves. If a touch up occurs and the\r\nmouse has not moved, then the gesture is ignored\r\n(unless 'Nudge' is enabled)");
            this.checkBoxTouchUpDelay.UseVisualStyleBackColor = true;
            this.checkBoxTouchUpDelay.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // tabPageMouseCreep
            // 
            this.tabPageMouseCreep.Controls.Add(this.groupBoxBorders);
            this.tabPageMouseCreep.Controls.Add(this.groupBox2);
            this.tabPageMouseCreep.Controls.Add(this.groupBoxPostFlick);
            this.tabPageMouseCreep.Location = new System.Drawing.Point(4, 22);
            this.tabPageMouseCreep.Name = "tabPageMouseCreep";
            this.tabPageMouseCreep.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMouseCreep.Size = new System.Drawing.Size(516, 350);
            this.tabPageMouseCreep.TabIndex = 4;
            this.tabPageMouseCreep.Text = "Mouse Creep";
            this.tabPageMouseCreep.UseVisualStyleBackColor = true;
            // 
            // groupBoxBorders
            // 
            this.groupBoxBorders.Controls.Add(this.label40);
            this.groupBoxBorders.Controls.Add(this.textBoxExtraMargin);
            this.groupBoxBorders.Controls.Add(this.label39);
            this.groupBoxBorders.Controls.Add(this.label38);
            this.groupBoxBorders.Controls.Add(this.label37);
            this.groupBoxBorders.Controls.Add(this.label36);
            this.groupBoxBorders.Controls.Add(this.textBoxBottomBorder);
            this.groupBoxBorders.Controls.Add(this.textBoxRightBorder);
            this.groupBoxBorders.Controls.Add(this.textBoxTopBorder);
            this.groupBoxBorders.Controls.Add(this.label35);
            this.groupBoxBorders.Controls.Add(this.textBoxLeftBorder);
            this.groupBoxBorders.Controls.Add(this.label34);
            this.groupBoxBorders.Controls.Add(this.label33);
            this.groupBoxBorders.Controls.Add(this.label32);
            this.groupBoxBorders.Controls.Add(this.label31);
            this.groupBoxBorders.Location = new System.Drawing.Point(6, 242);
            this.groupBoxBorders.Name = "groupBoxBorders";
            this.groupBoxBorders.Size = new System.Drawing.Size(417, 96);
            this.groupBoxBorders.TabIndex = 17;
            this.groupBoxBorders.TabStop = false;
            this.groupBoxBorders.Text = "Window \"no flick\" margins";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(128, 72);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(33, 13);
            this.label40.TabIndex = 24;
            this.label40.Text = "pixels";
            // 
            // textBoxExtraMargin
            // 
            this.textBoxExtraMargin.Location = new System.Drawing.Point(82, 68);
            this.textBoxExtraMargin.Name = "textBoxExtraMargin";
            this.textBoxExtraMargin.Size = new System.Drawing.Size(43, 20);
            this.textBoxExtraMargin.TabIndex = 23;
            this.toolTip.SetToolTip(this.textBoxExtraMargin, "Maximum time after a flick during which the mouse\r\ncursor will be reset if the mouse stops moving,\r\nwhen this feature is enabled");
            this.textBoxExtraMargin.TextChanged += new System.EventHandler(this.textBoxNumeric_TextChanged);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(8, 72);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(68, 13);
            this.label39.TabIndex = 22;
            this.label39.Text = "Extra margin:";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(312, 48);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(33, 13);
            this.label38.TabIndex = 21;
            this.label38.Text = "pixels";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(312, 25);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(33, 13);
            this.label37.TabIndex = 20;
            this.label37.Text = "pixels";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(128, 48);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(33, 13);
            this.label36.TabIndex = 19;
            this.label36.Text = "pixels";
            // 
            // textBoxBottomBorder
            // 
            this.textBoxBottomBorder.Location = new System.Drawing.Point(266, 44);
            this.textBoxBottomBorder.Name = "textBoxBottomBorder";
            this.textBoxBottomBorder.Size = new System.Drawing.Size(43, 20);
            this.textBoxBottomBorder.TabIndex = 18;
            this.toolTip.SetToolTip(this.textBoxBottomBorder, "Maximum time after a flick during which the mouse\r\ncursor will be reset if the mouse stops moving,\r\nwhen this feature is enabled");
            this.textBoxBottomBorder.TextChanged += new System.EventHandler(this.textBoxNumeric_TextChanged);
            // 
            // textBoxRightBorder
            // 
            this.textBoxRightBorder.Location = new System.Drawing.Point(266, 21);
            this.textBoxRightBorder.Name = "textBoxRightBorder";
            this.textBoxRightBorder.Size = new System.Drawing.Size(43, 20);
            this.textBoxRightBorder.TabIndex = 17;
            this.toolTip.SetToolTip(this.textBoxRightBorder, "Maximum time after a flick during which the mouse\r\ncursor will be reset if the mouse stops moving,\r\nwhen this feature is enabled");
            this.textBoxRightBorder.TextChanged += new System.EventHandler(this.textBoxNumeric_TextChanged);
            // 
            // textBoxTopBorder
            // 
            this.textBoxTopBorder.Location = new System.Drawing.Point(82, 44);
            this.textBoxTopBorder.Name = "textBoxTopBorder";
            this.textBoxTopBorder.Size = new System.Drawing.Size(43, 20);
            this.textBoxTopBorder.TabIndex = 16;
            this.toolTip.SetToolTip(this.textBoxTopBorder, "Maximum time after a flick during which the mouse\r\ncursor will be reset if the mouse stops moving,\r\nwhen this feature is enabled");
            this.textBoxTopBorder.TextChanged += new System.EventHandler(this.textBoxNumeric_TextChanged);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(128, 25);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(33, 13);
            this.label35.TabIndex = 15;
            this.label35.Text = "pixels";
            // 
            // textBoxLeftBorder
            // 
            this.textBoxLeftBorder.Location = new System.Drawing.Point(82, 21);
            this.textBoxLeftBorder.Name = "textBoxLeftBorder";
            this.textBoxLeftBorder.Size = new System.Drawing.Size(43, 20);
            this.textBoxLeftBorder.TabIndex = 14;
            this.toolTip.SetToolTip(this.textBoxLeftBorder, "Maximum time after a flick during which the mouse\r\ncursor will be reset if the mouse stops moving,\r\nwhen this feature is enabled");
            this.textBoxLeftBorder.TextChanged += new System.EventHandler(this.textBoxNumeric_TextChanged);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(187, 48);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(77, 13);
            this.label34.TabIndex = 3;
            this.label34.Text = "Bottom margin:";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(8, 48);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(63, 13);
            this.label33.TabIndex = 2;
            this.label33.Text = "Top margin:";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(187, 25);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(69, 13);
            this.label32.TabIndex = 1;
            this.label32.Text = "Right margin:";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(8, 25);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(62, 13);
            this.label31.TabIndex = 0;
            this.label31.Text = "Left margin:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.groupBox1);
            this.groupBox2.Controls.Add(this.checkBoxReturnCursorToFirstFlick);
            this.groupBox2.Location = new System.Drawing.Point(6, 18);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(417, 126);
            this.groupBox2.TabIndex = 16;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Prevent Mouse Creep";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButtonReturnCursorToCentre);
            this.groupBox1.Controls.Add(this.radioButtonMouseCreepOff);
            this.groupBox1.Controls.Add(this.radioButtonReturnCursorToBorder);
            this.groupBox1.Location = new System.Drawing.Point(14, 41);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(384, 72);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "When starting a touch or flick:";
            // 
            // radioButtonReturnCursorToCentre
            // 
            this.radioButtonReturnCursorToCentre.AutoSize = true;
            this.radioButtonReturnCursorToCentre.Location = new System.Drawing.Point(10, 18);
            this.radioButtonReturnCursorToCentre.Name = "radioButtonReturnCursorToCentre";
            this.radioButtonReturnCursorToCentre.Size = new System.Drawing.Size(255, 17);
            this.radioButtonReturnCursorToCentre.TabIndex = 1;
            this.radioButtonReturnCursorToCentre.TabStop = true;
            this.radioButtonReturnCursorToCentre.Text = "Return mouse cursor to the centre of the window";
            this.radioButtonReturnCursorToCentre.UseVisualStyleBackColor = true;
            this.radioButtonReturnCursorToCentre.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // radioButtonMouseCreepOff
            // 
            this.radioButtonMouseCreepOff.AutoSize = true;
            this.radioButtonMouseCreepOff.Location = new System.Drawing.Point(10, 52);
            this.radioButtonMouseCreepOff.Name = "radioButtonMouseCreepOff";
            this.radioButtonMouseCreepOff.Size = new System.Drawing.Size(153, 17);
            this.radioButtonMouseCreepOff.TabIndex = 2;
            this.radioButtonMouseCreepOff.TabStop = true;
            this.radioButtonMouseCreepOff.Text = "Do not return mouse cursor";
            this.radioButtonMouseCreepOff.UseVisualStyleBackColor = true;
            this.radioButtonMouseCreepOff.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // radioButtonReturnCursorToBorder
            // 
            this.radioButtonReturnCursorToBorder.AutoSize = true;
            this.radioButtonReturnCursorToBorder.Location = new System.Drawing.Point(10, 35);
            this.radioButtonReturnCursorToBorder.Name = "radioButtonReturnCursorToBorder";
            this.radioButtonReturnCursorToBorder.Size = new System.Drawing.Size(249, 17);
            this.radioButtonReturnCursorToBorder.TabIndex = 3;
            this.radioButtonReturnCursorToBorder.TabStop = true;
            this.radioButtonReturnCursorToBorder.Text = "Return mouse cursor to the edge of the window";
            this.radioButtonReturnCursorToBorder.UseVisualStyleBackColor = true;
            this.radioButtonReturnCursorToBorder.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBoxReturnCursorToFirstFlick
            // 
            this.checkBoxReturnCursorToFirstFlick.AutoSize = true;
            this.checkBoxReturnCursorToFirstFlick.Location = new System.Drawing.Point(14, 18);
            this.checkBoxReturnCursorToFirstFlick.Name = "checkBoxReturnCursorToFirstFlick";
            this.checkBoxReturnCursorToFirstFlick.Size = new System.Drawing.Size(322, 17);
            this.checkBoxReturnCursorToFirstFlick.TabIndex = 4;
            this.checkBoxReturnCursorToFirstFlick.Text = "Return mouse cursor to start of first flick after one or more flicks";
            this.checkBoxReturnCursorToFirstFlick.UseVisualStyleBackColor = true;
            this.checkBoxReturnCursorToFirstFlick.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // groupBoxPostFlick
            // 
            this.groupBoxPostFlick.Controls.Add(this.checkBoxReturnMouseOnStop);
            this.groupBoxPostFlick.Controls.Add(this.label24);
            this.groupBoxPostFlick.Controls.Add(this.label20);
            this.groupBoxPostFlick.Controls.Add(this.label28);
            this.groupBoxPostFlick.Controls.Add(this.textBoxStopPanTimeout);
            this.groupBoxPostFlick.Controls.Add(this.textBoxPostFlickResetTime);
            this.groupBoxPostFlick.Controls.Add(this.label21);
            this.groupBoxPostFlick.Location = new System.Drawing.Point(6, 148);
            this.groupBoxPostFlick.Name = "groupBoxPostFlick";
            this.groupBoxPostFlick.Size = new System.Drawing.Size(417, 90);
            this.groupBoxPostFlick.TabIndex = 15;
            this.groupBoxPostFlick.TabStop = false;
            this.groupBoxPostFlick.Text = "Post Flick";
            // 
            // checkBoxReturnMouseOnStop
            // 
            this.checkBoxReturnMouseOnStop.AutoSize = true;
            this.checkBoxReturnMouseOnStop.Location = new System.Drawing.Point(11, 40);
            this.checkBoxReturnMouseOnStop.Name = "checkBoxReturnMouseOnStop";
            this.checkBoxReturnMouseOnStop.Size = new System.Drawing.Size(310, 17);
            this.checkBoxReturnMouseOnStop.TabIndex = 11;
            this.checkBoxReturnMouseOnStop.Text = "Return mouse cursor when mouse stops moving, after a flick";
            this.toolTip.SetToolTip(this.checkBoxReturnMouseOnStop, "Return the mouse cursor to the start position of the\r\nfirst flick when the mouse stops moving after a flick\r\ngesture");
            this.checkBoxReturnMouseOnStop.UseVisualStyleBackColor = true;
            this.checkBoxReturnMouseOnStop.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(170, 66);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(20, 13);
            this.label24.TabIndex = 14;
            this.label24.Text = "ms";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(150, 16);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(20, 13);
            this.label20.TabIndex = 9;
            this.label20.Text = "ms";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(8, 66);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(113, 13);
            this.label28.TabIndex = 12;
            this.label28.Text = "Return mouse timeout:";
            // 
            // textBoxStopPanTimeout
            // 
            this.textBoxStopPanTimeout.Location = new System.Drawing.Point(101, 13);
            this.textBoxStopPanTimeout.Name = "textBoxStopPanTimeout";
            this.textBoxStopPanTimeout.Size = new System.Drawing.Size(43, 20);
            this.textBoxStopPanTimeout.TabIndex = 8;
            this.toolTip.SetToolTip(this.textBoxStopPanTimeout, "For this amount of time after a flick process\r\ntouch events immediately so that stop pan touch\r\ngestures are not missed");
            this.textBoxStopPanTimeout.TextChanged += new System.EventHandler(this.textBoxNumeric_TextChanged);
            // 
            // textBoxPostFlickResetTime
            // 
            this.textBoxPostFlickResetTime.Location = new System.Drawing.Point(121, 62);
            this.textBoxPostFlickResetTime.Name = "textBoxPostFlickResetTime";
            this.textBoxPostFlickResetTime.Size = new System.Drawing.Size(43, 20);
            this.textBoxPostFlickResetTime.TabIndex = 13;
            this.toolTip.SetToolTip(this.textBoxPostFlickResetTime, "Maximum time after a flick during which the mouse\r\ncursor will be reset if the mouse stops moving,\r\nwhen this feature is enabled");
            this.textBoxPostFlickResetTime.TextChanged += new System.EventHandler(this.textBoxNumeric_TextChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(9, 16);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(90, 13);
            this.label21.TabIndex = 7;
            this.label21.Text = "Stop pan timeout:";
            // 
            // tabPageDiagnostics
            // 
            this.tabPageDiagnostics.Controls.Add(this.checkBoxLogToFile);
            this.tabPageDiagnostics.Controls.Add(this.checkBoxUseSocket);
            this.tabPageDiagnostics.Location = new System.Drawing.Point(4, 22);
            this.tabPageDiagnostics.Name = "tabPageDiagnostics";
            this.tabPageDiagnostics.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDiagnostics.Size = new System.Drawing.Size(516, 350);
            this.tabPageDiagnostics.TabIndex = 5;
            this.tabPageDiagnostics.Text = "Diagnostics";
            this.tabPageDiagnostics.UseVisualStyleBackColor = true;
            // 
            // checkBoxLogToFile
            // 
            this.checkBoxLogToFile.AutoSize = true;
            this.checkBoxLogToFile.Location = new System.Drawing.Point(10, 43);
            this.checkBoxLogToFile.Name = "checkBoxLogToFile";
            this.checkBoxLogToFile.Size = new System.Drawing.Size(231, 17);
            this.checkBoxLogToFile.TabIndex = 13;
            this.checkBoxLogToFile.Text = "Enable logging to file c:\\temp\\touchapp.log";
            this.checkBoxLogToFile.UseVisualStyleBackColor = true;
            this.checkBoxLogToFile.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBoxUseSocket
            // 
            this.checkBoxUseSocket.AutoSize = true;
            this.checkBoxUseSocket.Location = new System.Drawing.Point(10, 20);
            this.checkBoxUseSocket.Name = "checkBoxUseSocket";
            this.checkBoxUseSocket.Size = new System.Drawing.Size(278, 17);
            this.checkBoxUseSocket.TabIndex = 12;
            this.checkBoxUseSocket.Text = "Enable connection for recording and replaying events";
            this.checkBoxUseSocket.UseVisualStyleBackColor = true;
            this.checkBoxUseSocket.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // timerStatus
            // 
            this.timerStatus.Interval = 2000;
            this.timerStatus.Tick += new System.EventHandler(this.timerStatus_Tick);
            // 
            // notifyIcon
            // 
            this.notifyIcon.ContextMenuStrip = this.contextMenuStrip;
            this.notifyIcon.Text = "Telbedex Gesture Technology";
            this.notifyIcon.Visible = true;
            this.notifyIcon.DoubleClick += new System.EventHandler(this.notifyIcon_DoubleClick);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editSettingsToolStripMenuItem,
            this.enableToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(195, 70);
            // 
            // editSettingsToolStripMenuItem
            // 
            this.editSettingsToolStripMenuItem.Name = "editSettingsToolStripMenuItem";
            this.editSettingsToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.editSettingsToolStripMenuItem.Text = "Edit settings";
            this.editSettingsToolStripMenuItem.Click += new System.EventHandler(this.editSettingsToolStripMenuItem_Click);
            // 
            // enableToolStripMenuItem
            // 
            this.enableToolStripMenuItem.Name = "enableToolStripMenuItem";
            this.enableToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.enableToolStripMenuItem.Text = "Turn ON Native Touch";
            this.enableToolStripMenuItem.Click += new System.EventHandler(this.enableToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Visible = false;
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(524, 410);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.panel2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.Text = "Telbedex Gesture Technology";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Resize += new System.EventHandler(this.MainForm_Resize);
            this.panel2.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.tabPageStatus.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabPageInfinitePan.ResumeLayout(false);
            this.tabPageInfinitePan.PerformLayout();
            this.groupBoxFlickBoost.ResumeLayout(false);
            this.groupBoxFlickBoost.PerformLayout();
            this.tabPageFlicks.ResumeLayout(false);
            this.tabPageFlicks.PerformLayout();
            this.groupBoxMultipleFlicks.ResumeLayout(false);
            this.groupBoxMultipleFlicks.PerformLayout();
            this.tabPageClicks.ResumeLayout(false);
            this.tabPageClicks.PerformLayout();
            this.groupBoxWiggle.ResumeLayout(false);
            this.groupBoxWiggle.PerformLayout();
            this.tabPageMouseCreep.ResumeLayout(false);
            this.groupBoxBorders.ResumeLayout(false);
            this.groupBoxBorders.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBoxPostFlick.ResumeLayout(false);
            this.groupBoxPostFlick.PerformLayout();
            this.tabPageDiagnostics.ResumeLayout(false);
            this.tabPageDiagnostics.PerformLayout();
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox textBoxDriverStatus;
        private System.Windows.Forms.Label labelDriverStatusHeading;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonApply;
        private System.Windows.Forms.TextBox textBoxBorder;
        private System.Windows.Forms.Label labelBorder;
        private System.Windows.Forms.CheckBox checkBoxInfinitePan;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPageStatus;
        private System.Windows.Forms.TabPage tabPageInfinitePan;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tabPageFlicks;
        private System.Windows.Forms.Timer timerStatus;
        private System.Windows.Forms.TabPage tabPageClicks;
        private System.Windows.Forms.CheckBox checkBoxTouchUpDelay;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxTouchUpThreshold;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBoxMultipleFlickThreshold;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxMultipleFlickTime;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBoxFlickBoost;
        private System.Windows.Forms.TextBox textBoxFlickBoostThreshold;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBoxFlickBoostIterations;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBoxFlickBoostSampleCount;
        private System.Windows.Forms.TextBox textBoxFlickBoostDamper;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TabPage tabPageMouseCreep;
        private System.Windows.Forms.GroupBox groupBoxMultipleFlicks;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBoxMinFlickDistance;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox textBoxFlickVelocityThreshold;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox textBoxMaxFlickDeviation;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox textBoxStopPanTimeout;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.CheckBox checkBoxReturnMouseOnStop;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox textBoxPostFlickResetTime;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.GroupBox groupBoxPostFlick;
        private System.Windows.Forms.GroupBox groupBoxWiggle;
        private System.Windows.Forms.CheckBox checkBoxTouchUpWiggle;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox textBoxTouchUpWiggleStepDelay;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox textBoxTouchUpWiggleSteps;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox textBoxTouchUpWiggleDistance;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TabPage tabPageDiagnostics;
        private System.Windows.Forms.CheckBox checkBoxUseSocket;
        private System.Windows.Forms.TextBox textBoxTipCount;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelVersionNumber;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem editSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.CheckBox checkBoxLogToFile;
        private System.Windows.Forms.ToolStripMenuItem enableToolStripMenuItem;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox textBoxConnectionType;
        private System.Windows.Forms.LinkLabel linkLabelInternalSettings;
        private System.Windows.Forms.LinkLabel linkLabelMouseSpeed;
        private System.Windows.Forms.LinkLabel linkLabelReplaceStylus;
        private System.Windows.Forms.Label labelStylusReplaceWarning;
        private System.Windows.Forms.Button buttonResetTipCount;
        private System.Windows.Forms.Button buttonResetToDefaults;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton radioButtonMouseCreepOff;
        private System.Windows.Forms.RadioButton radioButtonReturnCursorToCentre;
        private System.Windows.Forms.LinkLabel linkLabelTouchSpotSize;
        private System.Windows.Forms.RadioButton radioButtonReturnCursorToBorder;
        private System.Windows.Forms.GroupBox groupBoxBorders;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox textBoxBottomBorder;
        private System.Windows.Forms.TextBox textBoxRightBorder;
        private System.Windows.Forms.TextBox textBoxTopBorder;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox textBoxLeftBorder;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox textBoxExtraMargin;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.CheckBox checkBoxReturnCursorToFirstFlick;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.PictureBox pictureBoxLogo;
        private System.Windows.Forms.Panel panel3;
    }
}
