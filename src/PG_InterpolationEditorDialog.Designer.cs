namespace P_GUI
{
    public sealed partial class PG_InterpolationEditorDialog : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PG_InterpolationEditorDialog));
            this.frameworkTabControl = new System.Windows.Forms.TabControl();
            this.interpolationTabPage = new System.Windows.Forms.TabPage();
            this.interpolationOpenInExplorerButton = new System.Windows.Forms.Button();
            this.snapToIntegersCheckBox = new System.Windows.Forms.CheckBox();
            this.currentGroupBox = new System.Windows.Forms.GroupBox();
            this.currentTValueLabel = new System.Windows.Forms.Label();
            this.currentXValueLabel = new System.Windows.Forms.Label();
            this.currentTLabel = new System.Windows.Forms.Label();
            this.currentXLabel = new System.Windows.Forms.Label();
            this.selectedGroupBox = new System.Windows.Forms.GroupBox();
            this.selectedTValueLabel = new System.Windows.Forms.Label();
            this.selectedZValueLabel = new System.Windows.Forms.Label();
            this.selectedYValueLabel = new System.Windows.Forms.Label();
            this.selectedXValueLabel = new System.Windows.Forms.Label();
            this.selectedTLabel = new System.Windows.Forms.Label();
            this.selectedZLabel = new System.Windows.Forms.Label();
            this.selectedYLabel = new System.Windows.Forms.Label();
            this.selectedXLabel = new System.Windows.Forms.Label();
            this.zoomExtendsButton = new System.Windows.Forms.Button();
            this.endTimeTextBox = new System.Windows.Forms.TextBox();
            this.endTimeLabel = new System.Windows.Forms.Label();
            this.startTimeTextBox = new System.Windows.Forms.TextBox();
            this.startTimeLabel = new System.Windows.Forms.Label();
            this.debugStringTextBox = new System.Windows.Forms.TextBox();
            this.splineZCheckBox = new System.Windows.Forms.CheckBox();
            this.splineYCheckBox = new System.Windows.Forms.CheckBox();
            this.splineXCheckBox = new System.Windows.Forms.CheckBox();
            this.saveButton = new System.Windows.Forms.Button();
            this.interpolationComboBox = new System.Windows.Forms.ComboBox();
            this.cameraTabPage = new System.Windows.Forms.TabPage();
            this.cameraNewGroupBox = new System.Windows.Forms.GroupBox();
            this.samplePosButton4 = new System.Windows.Forms.Button();
            this.samplePosButton3 = new System.Windows.Forms.Button();
            this.samplePosButton2 = new System.Windows.Forms.Button();
            this.samplePosButton1 = new System.Windows.Forms.Button();
            this.timeSlicingTextBox = new System.Windows.Forms.TextBox();
            this.timeSlicingLabel = new System.Windows.Forms.Label();
            this.cameraCreateButton = new System.Windows.Forms.Button();
            this.cameraNewTargetEndPosTextBox = new System.Windows.Forms.TextBox();
            this.cameraNewTargetEndPosLabel = new System.Windows.Forms.Label();
            this.cameraNewTargetStartPosTextBox = new System.Windows.Forms.TextBox();
            this.cameraNewTargetStartPosLabel = new System.Windows.Forms.Label();
            this.cameraNewEndPosTextBox = new System.Windows.Forms.TextBox();
            this.cameraNewEndPosLabel = new System.Windows.Forms.Label();
            this.cameraNewStartPosTextBox = new System.Windows.Forms.TextBox();
            this.cameraNewStartPosLabel = new System.Windows.Forms.Label();
            this.cameraNewEndTimeTextBox = new System.Windows.Forms.TextBox();
            this.cameraNewEndTimeLabel = new System.Windows.Forms.Label();
            this.cameraNewStartTimeTextBox = new System.Windows.Forms.TextBox();
            this.cameraNewStartTimeLabel = new System.Windows.Forms.Label();
            this.cameraInterpolationComboBox = new System.Windows.Forms.ComboBox();
            this.cameraSaveButton = new System.Windows.Forms.Button();
            this.cameraDeleteButton = new System.Windows.Forms.Button();
            this.cameraZoomExtendsButton = new System.Windows.Forms.Button();
            this.cameraEndTimeTextBox = new System.Windows.Forms.TextBox();
            this.cameraEndTimeLabel = new System.Windows.Forms.Label();
            this.cameraStartTimeTextBox = new System.Windows.Forms.TextBox();
            this.cameraStartTimeLabel = new System.Windows.Forms.Label();
            this.cameraDebugStringTextBox = new System.Windows.Forms.TextBox();
            this.cameraComboBox = new System.Windows.Forms.ComboBox();
            this.demoControlTabPage = new System.Windows.Forms.TabPage();
            this.demoControlsGroupBoxCameraAndTime = new System.Windows.Forms.GroupBox();
            this.demoControlsButtonNextScene = new System.Windows.Forms.Button();
            this.demoControlsButtonPrevScene = new System.Windows.Forms.Button();
            this.demoControlsButtonPrevCam = new System.Windows.Forms.Button();
            this.demoControlsButtonNextCam = new System.Windows.Forms.Button();
            this.demoControlsButtonRewind = new System.Windows.Forms.Button();
            this.demoControlsButtonForward = new System.Windows.Forms.Button();
            this.demoControlsGroupBoxSpline = new System.Windows.Forms.GroupBox();
            this.demoControlsButtonPlaceCP = new System.Windows.Forms.Button();
            this.demoControlsButtonUnhideAll = new System.Windows.Forms.Button();
            this.demoControlsButtonHideSelected = new System.Windows.Forms.Button();
            this.demoControlsButtonNextCP = new System.Windows.Forms.Button();
            this.demoControlsButtonPrevCP = new System.Windows.Forms.Button();
            this.demoControlsGroupBoxMisc = new System.Windows.Forms.GroupBox();
            this.demoControlsButtonSaveFiles = new System.Windows.Forms.Button();
            this.demoControlsButtonUpdateNear = new System.Windows.Forms.Button();
            this.demoControlsButtonPlaceNear = new System.Windows.Forms.Button();
            this.demoControlsButtonReloadInterpolations = new System.Windows.Forms.Button();
            this.demoControlsButtonReloadMaterial = new System.Windows.Forms.Button();
            this.demoControlsButtonRenderCubemap = new System.Windows.Forms.Button();
            this.demoControlsButtonScreenshotTrue = new System.Windows.Forms.Button();
            this.demoControlsButtonScreenshotFalse = new System.Windows.Forms.Button();
            this.demoControlsGroupBoxDebugVisualizers = new System.Windows.Forms.GroupBox();
            this.demoControlsButtonVisCam = new System.Windows.Forms.Button();
            this.demoControlsButtonVisVertex = new System.Windows.Forms.Button();
            this.demoControlsButtonVisCubemap = new System.Windows.Forms.Button();
            this.demoControlsButtonVisLight = new System.Windows.Forms.Button();
            this.demoControlsButtonVisAudio = new System.Windows.Forms.Button();
            this.demoControlsButtonVisRotation = new System.Windows.Forms.Button();
            this.demoControlsGroupBoxCameraMode = new System.Windows.Forms.GroupBox();
            this.demoControlsButtonModeNormal = new System.Windows.Forms.Button();
            this.demoControlsButtonModeRail = new System.Windows.Forms.Button();
            this.demoControlsButtonModeFree = new System.Windows.Forms.Button();
            this.demoControlsButtonModeRoam = new System.Windows.Forms.Button();
            this.lightTabPage = new System.Windows.Forms.TabPage();
            this.lightOpenInterpolationButton = new System.Windows.Forms.Button();
            this.lightTubeCheckBox = new System.Windows.Forms.CheckBox();
            this.lightTubeLabel = new System.Windows.Forms.Label();
            this.lightZoomExtendsButton = new System.Windows.Forms.Button();
            this.lightUpVecZTextBox = new System.Windows.Forms.TextBox();
            this.lightUpVecYTextBox = new System.Windows.Forms.TextBox();
            this.lightTargetZTextBox = new System.Windows.Forms.TextBox();
            this.lightTargetYTextBox = new System.Windows.Forms.TextBox();
            this.lightPositionZTextBox = new System.Windows.Forms.TextBox();
            this.lightPositionYTextBox = new System.Windows.Forms.TextBox();
            this.lightAttenuationQuadraticTextBox = new System.Windows.Forms.TextBox();
            this.lightAttenuationLinearTextBox = new System.Windows.Forms.TextBox();
            this.lightVolumetricLabel = new System.Windows.Forms.Label();
            this.lightShadowMapResComboBox = new System.Windows.Forms.ComboBox();
            this.lightFOVFalloffTextBox = new System.Windows.Forms.TextBox();
            this.lightFOVFalloffLabel = new System.Windows.Forms.Label();
            this.lightVolumetricCheckBox = new System.Windows.Forms.CheckBox();
            this.lightShadowMapResLabel = new System.Windows.Forms.Label();
            this.lightCreateOmniButton = new System.Windows.Forms.Button();
            this.lightCreateSpotButton = new System.Windows.Forms.Button();
            this.lightCreateIntButton = new System.Windows.Forms.Button();
            this.lightCreateCopyButton = new System.Windows.Forms.Button();
            this.lightSaveButton = new System.Windows.Forms.Button();
            this.lightFOVTextBox = new System.Windows.Forms.TextBox();
            this.lightFOVLabel = new System.Windows.Forms.Label();
            this.lightSpecularTextBox = new System.Windows.Forms.TextBox();
            this.lightNearDistTextBox = new System.Windows.Forms.TextBox();
            this.lightStrengthTextBox = new System.Windows.Forms.TextBox();
            this.lightSpecularLabel = new System.Windows.Forms.Label();
            this.lightStrengthLabel = new System.Windows.Forms.Label();
            this.lightNearDistLabel = new System.Windows.Forms.Label();
            this.lightMaxDistTextBox = new System.Windows.Forms.TextBox();
            this.lightMaxDistLabel = new System.Windows.Forms.Label();
            this.lightShadowBiasTextBox = new System.Windows.Forms.TextBox();
            this.lightColorTextBox = new System.Windows.Forms.TextBox();
            this.lightShadowBiasLabel = new System.Windows.Forms.Label();
            this.lightColorLabel = new System.Windows.Forms.Label();
            this.lightUpVecXTextBox = new System.Windows.Forms.TextBox();
            this.lightTargetXTextBox = new System.Windows.Forms.TextBox();
            this.lightAttenuationConstantTextBox = new System.Windows.Forms.TextBox();
            this.lightPositionXTextBox = new System.Windows.Forms.TextBox();
            this.lightUpVecLabel = new System.Windows.Forms.Label();
            this.lightTargetLabel = new System.Windows.Forms.Label();
            this.lightAttenuationLabel = new System.Windows.Forms.Label();
            this.lightPositionLabel = new System.Windows.Forms.Label();
            this.lightEndTimeLabel = new System.Windows.Forms.Label();
            this.lightStartTimeLabel = new System.Windows.Forms.Label();
            this.lightEndTimeTextBox = new System.Windows.Forms.TextBox();
            this.lightStartTimeTextBox = new System.Windows.Forms.TextBox();
            this.lightDebugStringTextBox = new System.Windows.Forms.TextBox();
            this.lightInterpolationComboBox = new System.Windows.Forms.ComboBox();
            this.lightComboBox = new System.Windows.Forms.ComboBox();
            this.cubemapTabPage = new System.Windows.Forms.TabPage();
            this.cubemapOpenCMPButton = new System.Windows.Forms.Button();
            this.cubemapDebugButton = new System.Windows.Forms.Button();
            this.cubemapEndTimeTextBox = new System.Windows.Forms.TextBox();
            this.cubemapStartTimeTextBox = new System.Windows.Forms.TextBox();
            this.cubemapEndLabel = new System.Windows.Forms.Label();
            this.cubemapStartLabel = new System.Windows.Forms.Label();
            this.cubemapDDSTextBox = new System.Windows.Forms.TextBox();
            this.cubemapDDSLabel = new System.Windows.Forms.Label();
            this.cubemapRenderButton = new System.Windows.Forms.Button();
            this.cubemapSaveButton = new System.Windows.Forms.Button();
            this.cubemapCurrentTimeButton = new System.Windows.Forms.Button();
            this.cubemapCamPosButton = new System.Windows.Forms.Button();
            this.cubemapCubemapsComboBox = new System.Windows.Forms.ComboBox();
            this.cubemapCubemapsLabel = new System.Windows.Forms.Label();
            this.cubemapResComboBox = new System.Windows.Forms.ComboBox();
            this.cubemapResolutionLabel = new System.Windows.Forms.Label();
            this.cubemapNameTextBox = new System.Windows.Forms.TextBox();
            this.cubemapNameLabel = new System.Windows.Forms.Label();
            this.cubemapInfluenceTextBox = new System.Windows.Forms.TextBox();
            this.cubemapPositionTextBox = new System.Windows.Forms.TextBox();
            this.cubemapTimeTextBox = new System.Windows.Forms.TextBox();
            this.cubemapInfluenceLabel = new System.Windows.Forms.Label();
            this.cubemapPositionLabel = new System.Windows.Forms.Label();
            this.cubemapTimeLabel = new System.Windows.Forms.Label();
            this.cubemapGenerateButton = new System.Windows.Forms.Button();
            this.chunkTabPage = new System.Windows.Forms.TabPage();
            this.chunkOpenInterpolationButton = new System.Windows.Forms.Button();
            this.chunkInterpolationNameLabel = new System.Windows.Forms.Label();
            this.chunkInterpolationPathTextBox = new System.Windows.Forms.TextBox();
            this.chunksExcludedLabel = new System.Windows.Forms.Label();
            this.chunksIncludedLabel = new System.Windows.Forms.Label();
            this.chunkSaveButton = new System.Windows.Forms.Button();
            this.chunkInterpolationTextBox = new System.Windows.Forms.TextBox();
            this.chunkInterpolationPathLabel = new System.Windows.Forms.Label();
            this.chunkRemoveChunkButton = new System.Windows.Forms.Button();
            this.chunkAddChunkButton = new System.Windows.Forms.Button();
            this.chunkListBoxAvailable = new System.Windows.Forms.ListBox();
            this.chunkListBoxCurrentScene = new System.Windows.Forms.ListBox();
            this.chunkSceneComboBox = new System.Windows.Forms.ComboBox();
            this.chunkSceneLabel = new System.Windows.Forms.Label();
            this.visualisationPanel = new System.Windows.Forms.Panel();
            this.lightDeleteButton = new System.Windows.Forms.Button();
            this.frameworkTabControl.SuspendLayout();
            this.interpolationTabPage.SuspendLayout();
            this.currentGroupBox.SuspendLayout();
            this.selectedGroupBox.SuspendLayout();
            this.cameraTabPage.SuspendLayout();
            this.cameraNewGroupBox.SuspendLayout();
            this.demoControlTabPage.SuspendLayout();
            this.demoControlsGroupBoxCameraAndTime.SuspendLayout();
            this.demoControlsGroupBoxSpline.SuspendLayout();
            this.demoControlsGroupBoxMisc.SuspendLayout();
            this.demoControlsGroupBoxDebugVisualizers.SuspendLayout();
            this.demoControlsGroupBoxCameraMode.SuspendLayout();
            this.lightTabPage.SuspendLayout();
            this.cubemapTabPage.SuspendLayout();
            this.chunkTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // frameworkTabControl
            // 
            this.frameworkTabControl.Controls.Add(this.interpolationTabPage);
            this.frameworkTabControl.Controls.Add(this.cameraTabPage);
            this.frameworkTabControl.Controls.Add(this.demoControlTabPage);
            this.frameworkTabControl.Controls.Add(this.lightTabPage);
            this.frameworkTabControl.Controls.Add(this.cubemapTabPage);
            this.frameworkTabControl.Controls.Add(this.chunkTabPage);
            this.frameworkTabControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.frameworkTabControl.Location = new System.Drawing.Point(0, 0);
            this.frameworkTabControl.Margin = new System.Windows.Forms.Padding(4);
            this.frameworkTabControl.Name = "frameworkTabControl";
            this.frameworkTabControl.SelectedIndex = 0;
            this.frameworkTabControl.Size = new System.Drawing.Size(1187, 208);
            this.frameworkTabControl.TabIndex = 0;
            this.frameworkTabControl.SelectedIndexChanged += new System.EventHandler(this.frameworkTabControl_SelectedIndexChanged);
            // 
            // interpolationTabPage
            // 
            this.interpolationTabPage.Controls.Add(this.interpolationOpenInExplorerButton);
            this.interpolationTabPage.Controls.Add(this.snapToIntegersCheckBox);
            this.interpolationTabPage.Controls.Add(this.currentGroupBox);
            this.interpolationTabPage.Controls.Add(this.selectedGroupBox);
            this.interpolationTabPage.Controls.Add(this.zoomExtendsButton);
            this.interpolationTabPage.Controls.Add(this.endTimeTextBox);
            this.interpolationTabPage.Controls.Add(this.endTimeLabel);
            this.interpolationTabPage.Controls.Add(this.startTimeTextBox);
            this.interpolationTabPage.Controls.Add(this.startTimeLabel);
            this.interpolationTabPage.Controls.Add(this.debugStringTextBox);
            this.interpolationTabPage.Controls.Add(this.splineZCheckBox);
            this.interpolationTabPage.Controls.Add(this.splineYCheckBox);
            this.interpolationTabPage.Controls.Add(this.splineXCheckBox);
            this.interpolationTabPage.Controls.Add(this.saveButton);
            this.interpolationTabPage.Controls.Add(this.interpolationComboBox);
            this.interpolationTabPage.Location = new System.Drawing.Point(4, 25);
            this.interpolationTabPage.Margin = new System.Windows.Forms.Padding(4);
            this.interpolationTabPage.Name = "interpolationTabPage";
            this.interpolationTabPage.Padding = new System.Windows.Forms.Padding(4);
            this.interpolationTabPage.Size = new System.Drawing.Size(1179, 179);
            this.interpolationTabPage.TabIndex = 0;
            this.interpolationTabPage.Text = "Interpolations";
            this.interpolationTabPage.UseVisualStyleBackColor = true;
            // 
            // interpolationOpenInExplorerButton
            // 
            this.interpolationOpenInExplorerButton.Location = new System.Drawing.Point(1068, 69);
            this.interpolationOpenInExplorerButton.Margin = new System.Windows.Forms.Padding(4);
            this.interpolationOpenInExplorerButton.Name = "interpolationOpenInExplorerButton";
            this.interpolationOpenInExplorerButton.Size = new System.Drawing.Size(100, 28);
            this.interpolationOpenInExplorerButton.TabIndex = 14;
            this.interpolationOpenInExplorerButton.Text = "Open Int";
            this.interpolationOpenInExplorerButton.UseVisualStyleBackColor = true;
            this.interpolationOpenInExplorerButton.Click += new System.EventHandler(this.interpolationExplorerButton_Click);
            // 
            // snapToIntegersCheckBox
            // 
            this.snapToIntegersCheckBox.AutoSize = true;
            this.snapToIntegersCheckBox.Location = new System.Drawing.Point(247, 148);
            this.snapToIntegersCheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.snapToIntegersCheckBox.Name = "snapToIntegersCheckBox";
            this.snapToIntegersCheckBox.Size = new System.Drawing.Size(132, 21);
            this.snapToIntegersCheckBox.TabIndex = 9;
            this.snapToIntegersCheckBox.Text = "snap to integers";
            this.snapToIntegersCheckBox.UseVisualStyleBackColor = true;
            this.snapToIntegersCheckBox.CheckedChanged += new System.EventHandler(this.splineCheckBox_CheckedChanged);
            // 
            // currentGroupBox
            // 
            this.currentGroupBox.Controls.Add(this.currentTValueLabel);
            this.currentGroupBox.Controls.Add(this.currentXValueLabel);
            this.currentGroupBox.Controls.Add(this.currentTLabel);
            this.currentGroupBox.Controls.Add(this.currentXLabel);
            this.currentGroupBox.Location = new System.Drawing.Point(580, 70);
            this.currentGroupBox.Margin = new System.Windows.Forms.Padding(4);
            this.currentGroupBox.Name = "currentGroupBox";
            this.currentGroupBox.Padding = new System.Windows.Forms.Padding(4);
            this.currentGroupBox.Size = new System.Drawing.Size(180, 98);
            this.currentGroupBox.TabIndex = 11;
            this.currentGroupBox.TabStop = false;
            this.currentGroupBox.Text = "Current";
            // 
            // currentTValueLabel
            // 
            this.currentTValueLabel.Location = new System.Drawing.Point(39, 75);
            this.currentTValueLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.currentTValueLabel.Name = "currentTValueLabel";
            this.currentTValueLabel.Size = new System.Drawing.Size(137, 16);
            this.currentTValueLabel.TabIndex = 7;
            this.currentTValueLabel.Text = "0.000";
            this.currentTValueLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // currentXValueLabel
            // 
            this.currentXValueLabel.Location = new System.Drawing.Point(39, 20);
            this.currentXValueLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.currentXValueLabel.Name = "currentXValueLabel";
            this.currentXValueLabel.Size = new System.Drawing.Size(137, 16);
            this.currentXValueLabel.TabIndex = 4;
            this.currentXValueLabel.Text = "0.000";
            this.currentXValueLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // currentTLabel
            // 
            this.currentTLabel.AutoSize = true;
            this.currentTLabel.Location = new System.Drawing.Point(8, 75);
            this.currentTLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.currentTLabel.Name = "currentTLabel";
            this.currentTLabel.Size = new System.Drawing.Size(21, 17);
            this.currentTLabel.TabIndex = 3;
            this.currentTLabel.Text = "T:";
            // 
            // currentXLabel
            // 
            this.currentXLabel.AutoSize = true;
            this.currentXLabel.Location = new System.Drawing.Point(8, 20);
            this.currentXLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.currentXLabel.Name = "currentXLabel";
            this.currentXLabel.Size = new System.Drawing.Size(21, 17);
            this.currentXLabel.TabIndex = 0;
            this.currentXLabel.Text = "X:";
            // 
            // selectedGroupBox
            // 
            this.selectedGroupBox.Controls.Add(this.selectedTValueLabel);
            this.selectedGroupBox.Controls.Add(this.selectedZValueLabel);
            this.selectedGroupBox.Controls.Add(this.selectedYValueLabel);
            this.selectedGroupBox.Controls.Add(this.selectedXValueLabel);
            this.selectedGroupBox.Controls.Add(this.selectedTLabel);
            this.selectedGroupBox.Controls.Add(this.selectedZLabel);
            this.selectedGroupBox.Controls.Add(this.selectedYLabel);
            this.selectedGroupBox.Controls.Add(this.selectedXLabel);
            this.selectedGroupBox.Location = new System.Drawing.Point(387, 70);
            this.selectedGroupBox.Margin = new System.Windows.Forms.Padding(4);
            this.selectedGroupBox.Name = "selectedGroupBox";
            this.selectedGroupBox.Padding = new System.Windows.Forms.Padding(4);
            this.selectedGroupBox.Size = new System.Drawing.Size(180, 98);
            this.selectedGroupBox.TabIndex = 10;
            this.selectedGroupBox.TabStop = false;
            this.selectedGroupBox.Text = "Selected";
            // 
            // selectedTValueLabel
            // 
            this.selectedTValueLabel.Location = new System.Drawing.Point(39, 75);
            this.selectedTValueLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.selectedTValueLabel.Name = "selectedTValueLabel";
            this.selectedTValueLabel.Size = new System.Drawing.Size(137, 16);
            this.selectedTValueLabel.TabIndex = 7;
            this.selectedTValueLabel.Text = "0.000";
            this.selectedTValueLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // selectedZValueLabel
            // 
            this.selectedZValueLabel.Location = new System.Drawing.Point(39, 57);
            this.selectedZValueLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.selectedZValueLabel.Name = "selectedZValueLabel";
            this.selectedZValueLabel.Size = new System.Drawing.Size(137, 16);
            this.selectedZValueLabel.TabIndex = 6;
            this.selectedZValueLabel.Text = "0.000";
            this.selectedZValueLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // selectedYValueLabel
            // 
            this.selectedYValueLabel.Location = new System.Drawing.Point(39, 38);
            this.selectedYValueLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.selectedYValueLabel.Name = "selectedYValueLabel";
            this.selectedYValueLabel.Size = new System.Drawing.Size(137, 16);
            this.selectedYValueLabel.TabIndex = 5;
            this.selectedYValueLabel.Text = "0.000";
            this.selectedYValueLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // selectedXValueLabel
            // 
            this.selectedXValueLabel.Location = new System.Drawing.Point(39, 20);
            this.selectedXValueLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.selectedXValueLabel.Name = "selectedXValueLabel";
            this.selectedXValueLabel.Size = new System.Drawing.Size(137, 16);
            this.selectedXValueLabel.TabIndex = 4;
            this.selectedXValueLabel.Text = "0.000";
            this.selectedXValueLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // selectedTLabel
            // 
            this.selectedTLabel.AutoSize = true;
            this.selectedTLabel.Location = new System.Drawing.Point(8, 75);
            this.selectedTLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.selectedTLabel.Name = "selectedTLabel";
            this.selectedTLabel.Size = new System.Drawing.Size(21, 17);
            this.selectedTLabel.TabIndex = 3;
            this.selectedTLabel.Text = "T:";
            // 
            // selectedZLabel
            // 
            this.selectedZLabel.AutoSize = true;
            this.selectedZLabel.Location = new System.Drawing.Point(8, 57);
            this.selectedZLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.selectedZLabel.Name = "selectedZLabel";
            this.selectedZLabel.Size = new System.Drawing.Size(21, 17);
            this.selectedZLabel.TabIndex = 2;
            this.selectedZLabel.Text = "Z:";
            // 
            // selectedYLabel
            // 
            this.selectedYLabel.AutoSize = true;
            this.selectedYLabel.Location = new System.Drawing.Point(8, 38);
            this.selectedYLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.selectedYLabel.Name = "selectedYLabel";
            this.selectedYLabel.Size = new System.Drawing.Size(21, 17);
            this.selectedYLabel.TabIndex = 1;
            this.selectedYLabel.Text = "Y:";
            // 
            // selectedXLabel
            // 
            this.selectedXLabel.AutoSize = true;
            this.selectedXLabel.Location = new System.Drawing.Point(8, 20);
            this.selectedXLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.selectedXLabel.Name = "selectedXLabel";
            this.selectedXLabel.Size = new System.Drawing.Size(21, 17);
            this.selectedXLabel.TabIndex = 0;
            this.selectedXLabel.Text = "X:";
            // 
            // zoomExtendsButton
            // 
            this.zoomExtendsButton.Location = new System.Drawing.Point(11, 138);
            this.zoomExtendsButton.Margin = new System.Windows.Forms.Padding(4);
            this.zoomExtendsButton.Name = "zoomExtendsButton";
            this.zoomExtendsButton.Size = new System.Drawing.Size(111, 28);
            this.zoomExtendsButton.TabIndex = 5;
            this.zoomExtendsButton.Text = "&Zoom Extends";
            this.zoomExtendsButton.UseVisualStyleBackColor = true;
            this.zoomExtendsButton.Click += new System.EventHandler(this.zoomExtendsButton_Click);
            // 
            // endTimeTextBox
            // 
            this.endTimeTextBox.Enabled = false;
            this.endTimeTextBox.Location = new System.Drawing.Point(93, 106);
            this.endTimeTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.endTimeTextBox.Name = "endTimeTextBox";
            this.endTimeTextBox.Size = new System.Drawing.Size(132, 22);
            this.endTimeTextBox.TabIndex = 4;
            this.endTimeTextBox.TextChanged += new System.EventHandler(this.endTimeTextBox_TextChanged);
            this.endTimeTextBox.Leave += new System.EventHandler(this.endTimeTextBox_Leave);
            // 
            // endTimeLabel
            // 
            this.endTimeLabel.AutoSize = true;
            this.endTimeLabel.Location = new System.Drawing.Point(11, 110);
            this.endTimeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.endTimeLabel.Name = "endTimeLabel";
            this.endTimeLabel.Size = new System.Drawing.Size(68, 17);
            this.endTimeLabel.TabIndex = 13;
            this.endTimeLabel.Text = "End Time";
            // 
            // startTimeTextBox
            // 
            this.startTimeTextBox.Enabled = false;
            this.startTimeTextBox.Location = new System.Drawing.Point(93, 74);
            this.startTimeTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.startTimeTextBox.Name = "startTimeTextBox";
            this.startTimeTextBox.Size = new System.Drawing.Size(132, 22);
            this.startTimeTextBox.TabIndex = 3;
            this.startTimeTextBox.TextChanged += new System.EventHandler(this.startTimeTextBox_TextChanged);
            this.startTimeTextBox.Leave += new System.EventHandler(this.startTimeTextBox_Leave);
            // 
            // startTimeLabel
            // 
            this.startTimeLabel.AutoSize = true;
            this.startTimeLabel.Location = new System.Drawing.Point(11, 78);
            this.startTimeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.startTimeLabel.Name = "startTimeLabel";
            this.startTimeLabel.Size = new System.Drawing.Size(73, 17);
            this.startTimeLabel.TabIndex = 12;
            this.startTimeLabel.Text = "Start Time";
            // 
            // debugStringTextBox
            // 
            this.debugStringTextBox.Location = new System.Drawing.Point(9, 42);
            this.debugStringTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.debugStringTextBox.Name = "debugStringTextBox";
            this.debugStringTextBox.Size = new System.Drawing.Size(1155, 22);
            this.debugStringTextBox.TabIndex = 2;
            // 
            // splineZCheckBox
            // 
            this.splineZCheckBox.AutoSize = true;
            this.splineZCheckBox.Checked = true;
            this.splineZCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.splineZCheckBox.Location = new System.Drawing.Point(247, 123);
            this.splineZCheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.splineZCheckBox.Name = "splineZCheckBox";
            this.splineZCheckBox.Size = new System.Drawing.Size(120, 21);
            this.splineZCheckBox.TabIndex = 8;
            this.splineZCheckBox.Text = "show Z values";
            this.splineZCheckBox.UseVisualStyleBackColor = true;
            this.splineZCheckBox.CheckedChanged += new System.EventHandler(this.splineCheckBox_CheckedChanged);
            // 
            // splineYCheckBox
            // 
            this.splineYCheckBox.AutoSize = true;
            this.splineYCheckBox.Checked = true;
            this.splineYCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.splineYCheckBox.Location = new System.Drawing.Point(247, 98);
            this.splineYCheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.splineYCheckBox.Name = "splineYCheckBox";
            this.splineYCheckBox.Size = new System.Drawing.Size(120, 21);
            this.splineYCheckBox.TabIndex = 7;
            this.splineYCheckBox.Text = "show Y values";
            this.splineYCheckBox.UseVisualStyleBackColor = true;
            this.splineYCheckBox.CheckedChanged += new System.EventHandler(this.splineCheckBox_CheckedChanged);
            // 
            // splineXCheckBox
            // 
            this.splineXCheckBox.AutoSize = true;
            this.splineXCheckBox.Checked = true;
            this.splineXCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.splineXCheckBox.Location = new System.Drawing.Point(247, 75);
            this.splineXCheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.splineXCheckBox.Name = "splineXCheckBox";
            this.splineXCheckBox.Size = new System.Drawing.Size(120, 21);
            this.splineXCheckBox.TabIndex = 6;
            this.splineXCheckBox.Text = "show X values";
            this.splineXCheckBox.UseVisualStyleBackColor = true;
            this.splineXCheckBox.CheckedChanged += new System.EventHandler(this.splineCheckBox_CheckedChanged);
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(1068, 7);
            this.saveButton.Margin = new System.Windows.Forms.Padding(4);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(100, 28);
            this.saveButton.TabIndex = 1;
            this.saveButton.Text = "&Save";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // interpolationComboBox
            // 
            this.interpolationComboBox.FormattingEnabled = true;
            this.interpolationComboBox.Location = new System.Drawing.Point(9, 9);
            this.interpolationComboBox.Margin = new System.Windows.Forms.Padding(4);
            this.interpolationComboBox.MaxDropDownItems = 30;
            this.interpolationComboBox.Name = "interpolationComboBox";
            this.interpolationComboBox.Size = new System.Drawing.Size(1049, 24);
            this.interpolationComboBox.Sorted = true;
            this.interpolationComboBox.TabIndex = 0;
            this.interpolationComboBox.DropDown += new System.EventHandler(this.interpolationComboBox_DropDown);
            this.interpolationComboBox.SelectedIndexChanged += new System.EventHandler(this.interpolationComboBox_SelectedIndexChanged);
            this.interpolationComboBox.TextUpdate += new System.EventHandler(this.interpolationComboBox_TextUpdate);
            // 
            // cameraTabPage
            // 
            this.cameraTabPage.Controls.Add(this.cameraNewGroupBox);
            this.cameraTabPage.Controls.Add(this.cameraInterpolationComboBox);
            this.cameraTabPage.Controls.Add(this.cameraSaveButton);
            this.cameraTabPage.Controls.Add(this.cameraDeleteButton);
            this.cameraTabPage.Controls.Add(this.cameraZoomExtendsButton);
            this.cameraTabPage.Controls.Add(this.cameraEndTimeTextBox);
            this.cameraTabPage.Controls.Add(this.cameraEndTimeLabel);
            this.cameraTabPage.Controls.Add(this.cameraStartTimeTextBox);
            this.cameraTabPage.Controls.Add(this.cameraStartTimeLabel);
            this.cameraTabPage.Controls.Add(this.cameraDebugStringTextBox);
            this.cameraTabPage.Controls.Add(this.cameraComboBox);
            this.cameraTabPage.Location = new System.Drawing.Point(4, 25);
            this.cameraTabPage.Margin = new System.Windows.Forms.Padding(4);
            this.cameraTabPage.Name = "cameraTabPage";
            this.cameraTabPage.Padding = new System.Windows.Forms.Padding(4);
            this.cameraTabPage.Size = new System.Drawing.Size(1179, 179);
            this.cameraTabPage.TabIndex = 2;
            this.cameraTabPage.Text = "Camera";
            this.cameraTabPage.UseVisualStyleBackColor = true;
            // 
            // cameraNewGroupBox
            // 
            this.cameraNewGroupBox.Controls.Add(this.samplePosButton4);
            this.cameraNewGroupBox.Controls.Add(this.samplePosButton3);
            this.cameraNewGroupBox.Controls.Add(this.samplePosButton2);
            this.cameraNewGroupBox.Controls.Add(this.samplePosButton1);
            this.cameraNewGroupBox.Controls.Add(this.timeSlicingTextBox);
            this.cameraNewGroupBox.Controls.Add(this.timeSlicingLabel);
            this.cameraNewGroupBox.Controls.Add(this.cameraCreateButton);
            this.cameraNewGroupBox.Controls.Add(this.cameraNewTargetEndPosTextBox);
            this.cameraNewGroupBox.Controls.Add(this.cameraNewTargetEndPosLabel);
            this.cameraNewGroupBox.Controls.Add(this.cameraNewTargetStartPosTextBox);
            this.cameraNewGroupBox.Controls.Add(this.cameraNewTargetStartPosLabel);
            this.cameraNewGroupBox.Controls.Add(this.cameraNewEndPosTextBox);
            this.cameraNewGroupBox.Controls.Add(this.cameraNewEndPosLabel);
            this.cameraNewGroupBox.Controls.Add(this.cameraNewStartPosTextBox);
            this.cameraNewGroupBox.Controls.Add(this.cameraNewStartPosLabel);
            this.cameraNewGroupBox.Controls.Add(this.cameraNewEndTimeTextBox);
            this.cameraNewGroupBox.Controls.Add(this.cameraNewEndTimeLabel);
            this.cameraNewGroupBox.Controls.Add(this.cameraNewStartTimeTextBox);
            this.cameraNewGroupBox.Controls.Add(this.cameraNewStartTimeLabel);
            this.cameraNewGroupBox.Location = new System.Drawing.Point(179, 96);
            this.cameraNewGroupBox.Margin = new System.Windows.Forms.Padding(4);
            this.cameraNewGroupBox.Name = "cameraNewGroupBox";
            this.cameraNewGroupBox.Padding = new System.Windows.Forms.Padding(4);
            this.cameraNewGroupBox.Size = new System.Drawing.Size(989, 73);
            this.cameraNewGroupBox.TabIndex = 7;
            this.cameraNewGroupBox.TabStop = false;
            // 
            // samplePosButton4
            // 
            this.samplePosButton4.Location = new System.Drawing.Point(828, 41);
            this.samplePosButton4.Margin = new System.Windows.Forms.Padding(4);
            this.samplePosButton4.Name = "samplePosButton4";
            this.samplePosButton4.Size = new System.Drawing.Size(35, 28);
            this.samplePosButton4.TabIndex = 9;
            this.samplePosButton4.Text = "X";
            this.samplePosButton4.UseVisualStyleBackColor = true;
            this.samplePosButton4.Click += new System.EventHandler(this.samplePosButton4_Click);
            // 
            // samplePosButton3
            // 
            this.samplePosButton3.Location = new System.Drawing.Point(828, 12);
            this.samplePosButton3.Margin = new System.Windows.Forms.Padding(4);
            this.samplePosButton3.Name = "samplePosButton3";
            this.samplePosButton3.Size = new System.Drawing.Size(35, 28);
            this.samplePosButton3.TabIndex = 7;
            this.samplePosButton3.Text = "X";
            this.samplePosButton3.UseVisualStyleBackColor = true;
            this.samplePosButton3.Click += new System.EventHandler(this.samplePosButton3_Click);
            // 
            // samplePosButton2
            // 
            this.samplePosButton2.Location = new System.Drawing.Point(492, 41);
            this.samplePosButton2.Margin = new System.Windows.Forms.Padding(4);
            this.samplePosButton2.Name = "samplePosButton2";
            this.samplePosButton2.Size = new System.Drawing.Size(35, 28);
            this.samplePosButton2.TabIndex = 5;
            this.samplePosButton2.Text = "X";
            this.samplePosButton2.UseVisualStyleBackColor = true;
            this.samplePosButton2.Click += new System.EventHandler(this.samplePosButton2_Click);
            // 
            // samplePosButton1
            // 
            this.samplePosButton1.Location = new System.Drawing.Point(492, 12);
            this.samplePosButton1.Margin = new System.Windows.Forms.Padding(4);
            this.samplePosButton1.Name = "samplePosButton1";
            this.samplePosButton1.Size = new System.Drawing.Size(35, 28);
            this.samplePosButton1.TabIndex = 3;
            this.samplePosButton1.Text = "X";
            this.samplePosButton1.UseVisualStyleBackColor = true;
            this.samplePosButton1.Click += new System.EventHandler(this.samplePosButton1_Click);
            // 
            // timeSlicingTextBox
            // 
            this.timeSlicingTextBox.Location = new System.Drawing.Point(920, 42);
            this.timeSlicingTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.timeSlicingTextBox.Name = "timeSlicingTextBox";
            this.timeSlicingTextBox.Size = new System.Drawing.Size(60, 22);
            this.timeSlicingTextBox.TabIndex = 11;
            this.timeSlicingTextBox.Text = "1";
            // 
            // timeSlicingLabel
            // 
            this.timeSlicingLabel.AutoSize = true;
            this.timeSlicingLabel.Location = new System.Drawing.Point(863, 47);
            this.timeSlicingLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.timeSlicingLabel.Name = "timeSlicingLabel";
            this.timeSlicingLabel.Size = new System.Drawing.Size(49, 17);
            this.timeSlicingLabel.TabIndex = 15;
            this.timeSlicingLabel.Text = "Slicing";
            // 
            // cameraCreateButton
            // 
            this.cameraCreateButton.Location = new System.Drawing.Point(864, 12);
            this.cameraCreateButton.Margin = new System.Windows.Forms.Padding(4);
            this.cameraCreateButton.Name = "cameraCreateButton";
            this.cameraCreateButton.Size = new System.Drawing.Size(123, 28);
            this.cameraCreateButton.TabIndex = 10;
            this.cameraCreateButton.Text = "&Create Camera";
            this.cameraCreateButton.UseVisualStyleBackColor = true;
            this.cameraCreateButton.Click += new System.EventHandler(this.cameraCreateButton_Click);
            // 
            // cameraNewTargetEndPosTextBox
            // 
            this.cameraNewTargetEndPosTextBox.Location = new System.Drawing.Point(640, 42);
            this.cameraNewTargetEndPosTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.cameraNewTargetEndPosTextBox.Name = "cameraNewTargetEndPosTextBox";
            this.cameraNewTargetEndPosTextBox.Size = new System.Drawing.Size(185, 22);
            this.cameraNewTargetEndPosTextBox.TabIndex = 8;
            this.cameraNewTargetEndPosTextBox.Text = "0 0 0";
            // 
            // cameraNewTargetEndPosLabel
            // 
            this.cameraNewTargetEndPosLabel.AutoSize = true;
            this.cameraNewTargetEndPosLabel.Location = new System.Drawing.Point(524, 44);
            this.cameraNewTargetEndPosLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.cameraNewTargetEndPosLabel.Name = "cameraNewTargetEndPosLabel";
            this.cameraNewTargetEndPosLabel.Size = new System.Drawing.Size(107, 17);
            this.cameraNewTargetEndPosLabel.TabIndex = 14;
            this.cameraNewTargetEndPosLabel.Text = "Target Pos End";
            // 
            // cameraNewTargetStartPosTextBox
            // 
            this.cameraNewTargetStartPosTextBox.Location = new System.Drawing.Point(640, 14);
            this.cameraNewTargetStartPosTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.cameraNewTargetStartPosTextBox.Name = "cameraNewTargetStartPosTextBox";
            this.cameraNewTargetStartPosTextBox.Size = new System.Drawing.Size(185, 22);
            this.cameraNewTargetStartPosTextBox.TabIndex = 6;
            this.cameraNewTargetStartPosTextBox.Text = "0 0 0";
            // 
            // cameraNewTargetStartPosLabel
            // 
            this.cameraNewTargetStartPosLabel.AutoSize = true;
            this.cameraNewTargetStartPosLabel.Location = new System.Drawing.Point(524, 17);
            this.cameraNewTargetStartPosLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.cameraNewTargetStartPosLabel.Name = "cameraNewTargetStartPosLabel";
            this.cameraNewTargetStartPosLabel.Size = new System.Drawing.Size(112, 17);
            this.cameraNewTargetStartPosLabel.TabIndex = 13;
            this.cameraNewTargetStartPosLabel.Text = "Target Pos Start";
            // 
            // cameraNewEndPosTextBox
            // 
            this.cameraNewEndPosTextBox.Location = new System.Drawing.Point(304, 42);
            this.cameraNewEndPosTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.cameraNewEndPosTextBox.Name = "cameraNewEndPosTextBox";
            this.cameraNewEndPosTextBox.Size = new System.Drawing.Size(185, 22);
            this.cameraNewEndPosTextBox.TabIndex = 4;
            this.cameraNewEndPosTextBox.Text = "0 0 0";
            // 
            // cameraNewEndPosLabel
            // 
            this.cameraNewEndPosLabel.AutoSize = true;
            this.cameraNewEndPosLabel.Location = new System.Drawing.Point(184, 44);
            this.cameraNewEndPosLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.cameraNewEndPosLabel.Name = "cameraNewEndPosLabel";
            this.cameraNewEndPosLabel.Size = new System.Drawing.Size(114, 17);
            this.cameraNewEndPosLabel.TabIndex = 17;
            this.cameraNewEndPosLabel.Text = "Camera Pos End";
            // 
            // cameraNewStartPosTextBox
            // 
            this.cameraNewStartPosTextBox.Location = new System.Drawing.Point(304, 14);
            this.cameraNewStartPosTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.cameraNewStartPosTextBox.Name = "cameraNewStartPosTextBox";
            this.cameraNewStartPosTextBox.Size = new System.Drawing.Size(185, 22);
            this.cameraNewStartPosTextBox.TabIndex = 2;
            this.cameraNewStartPosTextBox.Text = "0 0 0";
            // 
            // cameraNewStartPosLabel
            // 
            this.cameraNewStartPosLabel.AutoSize = true;
            this.cameraNewStartPosLabel.Location = new System.Drawing.Point(184, 17);
            this.cameraNewStartPosLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.cameraNewStartPosLabel.Name = "cameraNewStartPosLabel";
            this.cameraNewStartPosLabel.Size = new System.Drawing.Size(119, 17);
            this.cameraNewStartPosLabel.TabIndex = 16;
            this.cameraNewStartPosLabel.Text = "Camera Pos Start";
            // 
            // cameraNewEndTimeTextBox
            // 
            this.cameraNewEndTimeTextBox.Location = new System.Drawing.Point(87, 42);
            this.cameraNewEndTimeTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.cameraNewEndTimeTextBox.Name = "cameraNewEndTimeTextBox";
            this.cameraNewEndTimeTextBox.Size = new System.Drawing.Size(85, 22);
            this.cameraNewEndTimeTextBox.TabIndex = 1;
            // 
            // cameraNewEndTimeLabel
            // 
            this.cameraNewEndTimeLabel.AutoSize = true;
            this.cameraNewEndTimeLabel.Location = new System.Drawing.Point(8, 44);
            this.cameraNewEndTimeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.cameraNewEndTimeLabel.Name = "cameraNewEndTimeLabel";
            this.cameraNewEndTimeLabel.Size = new System.Drawing.Size(68, 17);
            this.cameraNewEndTimeLabel.TabIndex = 0;
            this.cameraNewEndTimeLabel.Text = "End Time";
            // 
            // cameraNewStartTimeTextBox
            // 
            this.cameraNewStartTimeTextBox.Location = new System.Drawing.Point(87, 14);
            this.cameraNewStartTimeTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.cameraNewStartTimeTextBox.Name = "cameraNewStartTimeTextBox";
            this.cameraNewStartTimeTextBox.Size = new System.Drawing.Size(85, 22);
            this.cameraNewStartTimeTextBox.TabIndex = 0;
            // 
            // cameraNewStartTimeLabel
            // 
            this.cameraNewStartTimeLabel.AutoSize = true;
            this.cameraNewStartTimeLabel.Location = new System.Drawing.Point(8, 17);
            this.cameraNewStartTimeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.cameraNewStartTimeLabel.Name = "cameraNewStartTimeLabel";
            this.cameraNewStartTimeLabel.Size = new System.Drawing.Size(73, 17);
            this.cameraNewStartTimeLabel.TabIndex = 18;
            this.cameraNewStartTimeLabel.Text = "Start Time";
            // 
            // cameraInterpolationComboBox
            // 
            this.cameraInterpolationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cameraInterpolationComboBox.Enabled = false;
            this.cameraInterpolationComboBox.FormattingEnabled = true;
            this.cameraInterpolationComboBox.Location = new System.Drawing.Point(11, 39);
            this.cameraInterpolationComboBox.Margin = new System.Windows.Forms.Padding(4);
            this.cameraInterpolationComboBox.MaxDropDownItems = 30;
            this.cameraInterpolationComboBox.Name = "cameraInterpolationComboBox";
            this.cameraInterpolationComboBox.Size = new System.Drawing.Size(1024, 24);
            this.cameraInterpolationComboBox.Sorted = true;
            this.cameraInterpolationComboBox.TabIndex = 2;
            this.cameraInterpolationComboBox.SelectedIndexChanged += new System.EventHandler(this.cameraInterpolationComboBox_SelectedIndexChanged);
            // 
            // cameraSaveButton
            // 
            this.cameraSaveButton.Location = new System.Drawing.Point(1043, 6);
            this.cameraSaveButton.Margin = new System.Windows.Forms.Padding(4);
            this.cameraSaveButton.Name = "cameraSaveButton";
            this.cameraSaveButton.Size = new System.Drawing.Size(59, 28);
            this.cameraSaveButton.TabIndex = 1;
            this.cameraSaveButton.Text = "&Save";
            this.cameraSaveButton.UseVisualStyleBackColor = true;
            this.cameraSaveButton.Click += new System.EventHandler(this.cameraSaveButton_Click);
            // 
            // cameraDeleteButton
            // 
            this.cameraDeleteButton.Location = new System.Drawing.Point(1120, 6);
            this.cameraDeleteButton.Margin = new System.Windows.Forms.Padding(4);
            this.cameraDeleteButton.Name = "cameraDeleteButton";
            this.cameraDeleteButton.Size = new System.Drawing.Size(48, 28);
            this.cameraDeleteButton.TabIndex = 2;
            this.cameraDeleteButton.Text = "&Del";
            this.cameraDeleteButton.UseVisualStyleBackColor = true;
            this.cameraDeleteButton.Click += new System.EventHandler(this.cameraDeleteButton_Click);
            // 
            // cameraZoomExtendsButton
            // 
            this.cameraZoomExtendsButton.Enabled = false;
            this.cameraZoomExtendsButton.Location = new System.Drawing.Point(1043, 37);
            this.cameraZoomExtendsButton.Margin = new System.Windows.Forms.Padding(4);
            this.cameraZoomExtendsButton.Name = "cameraZoomExtendsButton";
            this.cameraZoomExtendsButton.Size = new System.Drawing.Size(125, 28);
            this.cameraZoomExtendsButton.TabIndex = 3;
            this.cameraZoomExtendsButton.Text = "&Zoom Extends";
            this.cameraZoomExtendsButton.UseVisualStyleBackColor = true;
            this.cameraZoomExtendsButton.Click += new System.EventHandler(this.cameraZoomExtendsButton_Click);
            // 
            // cameraEndTimeTextBox
            // 
            this.cameraEndTimeTextBox.Enabled = false;
            this.cameraEndTimeTextBox.Location = new System.Drawing.Point(84, 139);
            this.cameraEndTimeTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.cameraEndTimeTextBox.Name = "cameraEndTimeTextBox";
            this.cameraEndTimeTextBox.Size = new System.Drawing.Size(85, 22);
            this.cameraEndTimeTextBox.TabIndex = 6;
            this.cameraEndTimeTextBox.TextChanged += new System.EventHandler(this.cameraEndTimeTextBox_TextChanged);
            this.cameraEndTimeTextBox.Leave += new System.EventHandler(this.cameraEndTimeTextBox_Leave);
            // 
            // cameraEndTimeLabel
            // 
            this.cameraEndTimeLabel.AutoSize = true;
            this.cameraEndTimeLabel.Location = new System.Drawing.Point(9, 143);
            this.cameraEndTimeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.cameraEndTimeLabel.Name = "cameraEndTimeLabel";
            this.cameraEndTimeLabel.Size = new System.Drawing.Size(68, 17);
            this.cameraEndTimeLabel.TabIndex = 9;
            this.cameraEndTimeLabel.Text = "End Time";
            // 
            // cameraStartTimeTextBox
            // 
            this.cameraStartTimeTextBox.Enabled = false;
            this.cameraStartTimeTextBox.Location = new System.Drawing.Point(84, 107);
            this.cameraStartTimeTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.cameraStartTimeTextBox.Name = "cameraStartTimeTextBox";
            this.cameraStartTimeTextBox.Size = new System.Drawing.Size(85, 22);
            this.cameraStartTimeTextBox.TabIndex = 5;
            this.cameraStartTimeTextBox.TextChanged += new System.EventHandler(this.cameraStartTimeTextBox_TextChanged);
            this.cameraStartTimeTextBox.Leave += new System.EventHandler(this.cameraStartTimeTextBox_Leave);
            // 
            // cameraStartTimeLabel
            // 
            this.cameraStartTimeLabel.AutoSize = true;
            this.cameraStartTimeLabel.Location = new System.Drawing.Point(9, 111);
            this.cameraStartTimeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.cameraStartTimeLabel.Name = "cameraStartTimeLabel";
            this.cameraStartTimeLabel.Size = new System.Drawing.Size(73, 17);
            this.cameraStartTimeLabel.TabIndex = 8;
            this.cameraStartTimeLabel.Text = "Start Time";
            // 
            // cameraDebugStringTextBox
            // 
            this.cameraDebugStringTextBox.Enabled = false;
            this.cameraDebugStringTextBox.Location = new System.Drawing.Point(11, 70);
            this.cameraDebugStringTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.cameraDebugStringTextBox.Name = "cameraDebugStringTextBox";
            this.cameraDebugStringTextBox.Size = new System.Drawing.Size(1156, 22);
            this.cameraDebugStringTextBox.TabIndex = 4;
            // 
            // cameraComboBox
            // 
            this.cameraComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cameraComboBox.FormattingEnabled = true;
            this.cameraComboBox.Location = new System.Drawing.Point(11, 9);
            this.cameraComboBox.Margin = new System.Windows.Forms.Padding(4);
            this.cameraComboBox.MaxDropDownItems = 30;
            this.cameraComboBox.Name = "cameraComboBox";
            this.cameraComboBox.Size = new System.Drawing.Size(1024, 24);
            this.cameraComboBox.Sorted = true;
            this.cameraComboBox.TabIndex = 0;
            this.cameraComboBox.DropDown += new System.EventHandler(this.cameraComboBox_DropDown);
            this.cameraComboBox.SelectedIndexChanged += new System.EventHandler(this.cameraComboBox_SelectedIndexChanged);
            // 
            // demoControlTabPage
            // 
            this.demoControlTabPage.Controls.Add(this.demoControlsGroupBoxCameraAndTime);
            this.demoControlTabPage.Controls.Add(this.demoControlsGroupBoxSpline);
            this.demoControlTabPage.Controls.Add(this.demoControlsGroupBoxMisc);
            this.demoControlTabPage.Controls.Add(this.demoControlsGroupBoxDebugVisualizers);
            this.demoControlTabPage.Controls.Add(this.demoControlsGroupBoxCameraMode);
            this.demoControlTabPage.Location = new System.Drawing.Point(4, 25);
            this.demoControlTabPage.Margin = new System.Windows.Forms.Padding(4);
            this.demoControlTabPage.Name = "demoControlTabPage";
            this.demoControlTabPage.Padding = new System.Windows.Forms.Padding(4);
            this.demoControlTabPage.Size = new System.Drawing.Size(1179, 179);
            this.demoControlTabPage.TabIndex = 1;
            this.demoControlTabPage.Text = "Demo Controls";
            this.demoControlTabPage.UseVisualStyleBackColor = true;
            // 
            // demoControlsGroupBoxCameraAndTime
            // 
            this.demoControlsGroupBoxCameraAndTime.Controls.Add(this.demoControlsButtonNextScene);
            this.demoControlsGroupBoxCameraAndTime.Controls.Add(this.demoControlsButtonPrevScene);
            this.demoControlsGroupBoxCameraAndTime.Controls.Add(this.demoControlsButtonPrevCam);
            this.demoControlsGroupBoxCameraAndTime.Controls.Add(this.demoControlsButtonNextCam);
            this.demoControlsGroupBoxCameraAndTime.Controls.Add(this.demoControlsButtonRewind);
            this.demoControlsGroupBoxCameraAndTime.Controls.Add(this.demoControlsButtonForward);
            this.demoControlsGroupBoxCameraAndTime.Location = new System.Drawing.Point(153, 7);
            this.demoControlsGroupBoxCameraAndTime.Margin = new System.Windows.Forms.Padding(4);
            this.demoControlsGroupBoxCameraAndTime.Name = "demoControlsGroupBoxCameraAndTime";
            this.demoControlsGroupBoxCameraAndTime.Padding = new System.Windows.Forms.Padding(4);
            this.demoControlsGroupBoxCameraAndTime.Size = new System.Drawing.Size(223, 169);
            this.demoControlsGroupBoxCameraAndTime.TabIndex = 21;
            this.demoControlsGroupBoxCameraAndTime.TabStop = false;
            this.demoControlsGroupBoxCameraAndTime.Text = "Cam + Time";
            // 
            // demoControlsButtonNextScene
            // 
            this.demoControlsButtonNextScene.Location = new System.Drawing.Point(116, 58);
            this.demoControlsButtonNextScene.Margin = new System.Windows.Forms.Padding(4);
            this.demoControlsButtonNextScene.Name = "demoControlsButtonNextScene";
            this.demoControlsButtonNextScene.Size = new System.Drawing.Size(100, 28);
            this.demoControlsButtonNextScene.TabIndex = 19;
            this.demoControlsButtonNextScene.Text = "Next Scene";
            this.demoControlsButtonNextScene.UseVisualStyleBackColor = true;
            this.demoControlsButtonNextScene.Click += new System.EventHandler(this.demoControls_ButtonClicked);
            this.demoControlsButtonNextScene.MouseHover += new System.EventHandler(this.demoControls_MouseHover);
            // 
            // demoControlsButtonPrevScene
            // 
            this.demoControlsButtonPrevScene.Location = new System.Drawing.Point(116, 23);
            this.demoControlsButtonPrevScene.Margin = new System.Windows.Forms.Padding(4);
            this.demoControlsButtonPrevScene.Name = "demoControlsButtonPrevScene";
            this.demoControlsButtonPrevScene.Size = new System.Drawing.Size(100, 28);
            this.demoControlsButtonPrevScene.TabIndex = 18;
            this.demoControlsButtonPrevScene.Text = "Prev Scene";
            this.demoControlsButtonPrevScene.UseVisualStyleBackColor = true;
            this.demoControlsButtonPrevScene.Click += new System.EventHandler(this.demoControls_ButtonClicked);
            this.demoControlsButtonPrevScene.MouseHover += new System.EventHandler(this.demoControls_MouseHover);
            // 
            // demoControlsButtonPrevCam
            // 
            this.demoControlsButtonPrevCam.Location = new System.Drawing.Point(8, 23);
            this.demoControlsButtonPrevCam.Margin = new System.Windows.Forms.Padding(4);
            this.demoControlsButtonPrevCam.Name = "demoControlsButtonPrevCam";
            this.demoControlsButtonPrevCam.Size = new System.Drawing.Size(100, 28);
            this.demoControlsButtonPrevCam.TabIndex = 17;
            this.demoControlsButtonPrevCam.Text = "Prev Cam";
            this.demoControlsButtonPrevCam.UseVisualStyleBackColor = true;
            this.demoControlsButtonPrevCam.Click += new System.EventHandler(this.demoControls_ButtonClicked);
            this.demoControlsButtonPrevCam.MouseHover += new System.EventHandler(this.demoControls_MouseHover);
            // 
            // demoControlsButtonNextCam
            // 
            this.demoControlsButtonNextCam.Location = new System.Drawing.Point(8, 59);
            this.demoControlsButtonNextCam.Margin = new System.Windows.Forms.Padding(4);
            this.demoControlsButtonNextCam.Name = "demoControlsButtonNextCam";
            this.demoControlsButtonNextCam.Size = new System.Drawing.Size(100, 28);
            this.demoControlsButtonNextCam.TabIndex = 16;
            this.demoControlsButtonNextCam.Text = "Next Cam";
            this.demoControlsButtonNextCam.UseVisualStyleBackColor = true;
            this.demoControlsButtonNextCam.Click += new System.EventHandler(this.demoControls_ButtonClicked);
            this.demoControlsButtonNextCam.MouseHover += new System.EventHandler(this.demoControls_MouseHover);
            // 
            // demoControlsButtonRewind
            // 
            this.demoControlsButtonRewind.Location = new System.Drawing.Point(8, 130);
            this.demoControlsButtonRewind.Margin = new System.Windows.Forms.Padding(4);
            this.demoControlsButtonRewind.Name = "demoControlsButtonRewind";
            this.demoControlsButtonRewind.Size = new System.Drawing.Size(100, 28);
            this.demoControlsButtonRewind.TabIndex = 15;
            this.demoControlsButtonRewind.Text = "RWND";
            this.demoControlsButtonRewind.UseVisualStyleBackColor = true;
            this.demoControlsButtonRewind.MouseDown += new System.Windows.Forms.MouseEventHandler(this.demoControls_ButtonDown);
            this.demoControlsButtonRewind.MouseHover += new System.EventHandler(this.demoControls_MouseHover);
            this.demoControlsButtonRewind.MouseUp += new System.Windows.Forms.MouseEventHandler(this.demoControls_ButtonUp);
            // 
            // demoControlsButtonForward
            // 
            this.demoControlsButtonForward.Location = new System.Drawing.Point(8, 95);
            this.demoControlsButtonForward.Margin = new System.Windows.Forms.Padding(4);
            this.demoControlsButtonForward.Name = "demoControlsButtonForward";
            this.demoControlsButtonForward.Size = new System.Drawing.Size(100, 28);
            this.demoControlsButtonForward.TabIndex = 14;
            this.demoControlsButtonForward.Text = "FFWD";
            this.demoControlsButtonForward.UseVisualStyleBackColor = true;
            this.demoControlsButtonForward.MouseDown += new System.Windows.Forms.MouseEventHandler(this.demoControls_ButtonDown);
            this.demoControlsButtonForward.MouseHover += new System.EventHandler(this.demoControls_MouseHover);
            this.demoControlsButtonForward.MouseUp += new System.Windows.Forms.MouseEventHandler(this.demoControls_ButtonUp);
            // 
            // demoControlsGroupBoxSpline
            // 
            this.demoControlsGroupBoxSpline.Controls.Add(this.demoControlsButtonPlaceCP);
            this.demoControlsGroupBoxSpline.Controls.Add(this.demoControlsButtonUnhideAll);
            this.demoControlsGroupBoxSpline.Controls.Add(this.demoControlsButtonHideSelected);
            this.demoControlsGroupBoxSpline.Controls.Add(this.demoControlsButtonNextCP);
            this.demoControlsGroupBoxSpline.Controls.Add(this.demoControlsButtonPrevCP);
            this.demoControlsGroupBoxSpline.Location = new System.Drawing.Point(849, 7);
            this.demoControlsGroupBoxSpline.Margin = new System.Windows.Forms.Padding(4);
            this.demoControlsGroupBoxSpline.Name = "demoControlsGroupBoxSpline";
            this.demoControlsGroupBoxSpline.Padding = new System.Windows.Forms.Padding(4);
            this.demoControlsGroupBoxSpline.Size = new System.Drawing.Size(224, 169);
            this.demoControlsGroupBoxSpline.TabIndex = 20;
            this.demoControlsGroupBoxSpline.TabStop = false;
            this.demoControlsGroupBoxSpline.Text = "Spline";
            // 
            // demoControlsButtonPlaceCP
            // 
            this.demoControlsButtonPlaceCP.Location = new System.Drawing.Point(116, 23);
            this.demoControlsButtonPlaceCP.Margin = new System.Windows.Forms.Padding(4);
            this.demoControlsButtonPlaceCP.Name = "demoControlsButtonPlaceCP";
            this.demoControlsButtonPlaceCP.Size = new System.Drawing.Size(100, 28);
            this.demoControlsButtonPlaceCP.TabIndex = 14;
            this.demoControlsButtonPlaceCP.Text = "Place Sel";
            this.demoControlsButtonPlaceCP.UseVisualStyleBackColor = true;
            this.demoControlsButtonPlaceCP.Click += new System.EventHandler(this.demoControls_ButtonClicked);
            this.demoControlsButtonPlaceCP.MouseHover += new System.EventHandler(this.demoControls_MouseHover);
            // 
            // demoControlsButtonUnhideAll
            // 
            this.demoControlsButtonUnhideAll.Location = new System.Drawing.Point(8, 129);
            this.demoControlsButtonUnhideAll.Margin = new System.Windows.Forms.Padding(4);
            this.demoControlsButtonUnhideAll.Name = "demoControlsButtonUnhideAll";
            this.demoControlsButtonUnhideAll.Size = new System.Drawing.Size(100, 28);
            this.demoControlsButtonUnhideAll.TabIndex = 13;
            this.demoControlsButtonUnhideAll.Text = "Unhide All";
            this.demoControlsButtonUnhideAll.UseVisualStyleBackColor = true;
            this.demoControlsButtonUnhideAll.Click += new System.EventHandler(this.demoControls_ButtonClicked);
            this.demoControlsButtonUnhideAll.MouseHover += new System.EventHandler(this.demoControls_MouseHover);
            // 
            // demoControlsButtonHideSelected
            // 
            this.demoControlsButtonHideSelected.Location = new System.Drawing.Point(8, 95);
            this.demoControlsButtonHideSelected.Margin = new System.Windows.Forms.Padding(4);
            this.demoControlsButtonHideSelected.Name = "demoControlsButtonHideSelected";
            this.demoControlsButtonHideSelected.Size = new System.Drawing.Size(100, 28);
            this.demoControlsButtonHideSelected.TabIndex = 12;
            this.demoControlsButtonHideSelected.Text = "Hide Sel";
            this.demoControlsButtonHideSelected.UseVisualStyleBackColor = true;
            this.demoControlsButtonHideSelected.Click += new System.EventHandler(this.demoControls_ButtonClicked);
            this.demoControlsButtonHideSelected.MouseHover += new System.EventHandler(this.demoControls_MouseHover);
            // 
            // demoControlsButtonNextCP
            // 
            this.demoControlsButtonNextCP.Location = new System.Drawing.Point(8, 59);
            this.demoControlsButtonNextCP.Margin = new System.Windows.Forms.Padding(4);
            this.demoControlsButtonNextCP.Name = "demoControlsButtonNextCP";
            this.demoControlsButtonNextCP.Size = new System.Drawing.Size(100, 28);
            this.demoControlsButtonNextCP.TabIndex = 11;
            this.demoControlsButtonNextCP.Text = "Next CP";
            this.demoControlsButtonNextCP.UseVisualStyleBackColor = true;
            this.demoControlsButtonNextCP.Click += new System.EventHandler(this.demoControls_ButtonClicked);
            this.demoControlsButtonNextCP.MouseHover += new System.EventHandler(this.demoControls_MouseHover);
            // 
            // demoControlsButtonPrevCP
            // 
            this.demoControlsButtonPrevCP.Location = new System.Drawing.Point(8, 23);
            this.demoControlsButtonPrevCP.Margin = new System.Windows.Forms.Padding(4);
            this.demoControlsButtonPrevCP.Name = "demoControlsButtonPrevCP";
            this.demoControlsButtonPrevCP.Size = new System.Drawing.Size(100, 28);
            this.demoControlsButtonPrevCP.TabIndex = 10;
            this.demoControlsButtonPrevCP.Text = "Prev CP";
            this.demoControlsButtonPrevCP.UseVisualStyleBackColor = true;
            this.demoControlsButtonPrevCP.Click += new System.EventHandler(this.demoControls_ButtonClicked);
            this.demoControlsButtonPrevCP.MouseHover += new System.EventHandler(this.demoControls_MouseHover);
            // 
            // demoControlsGroupBoxMisc
            // 
            this.demoControlsGroupBoxMisc.Controls.Add(this.demoControlsButtonSaveFiles);
            this.demoControlsGroupBoxMisc.Controls.Add(this.demoControlsButtonUpdateNear);
            this.demoControlsGroupBoxMisc.Controls.Add(this.demoControlsButtonPlaceNear);
            this.demoControlsGroupBoxMisc.Controls.Add(this.demoControlsButtonReloadInterpolations);
            this.demoControlsGroupBoxMisc.Controls.Add(this.demoControlsButtonReloadMaterial);
            this.demoControlsGroupBoxMisc.Controls.Add(this.demoControlsButtonRenderCubemap);
            this.demoControlsGroupBoxMisc.Controls.Add(this.demoControlsButtonScreenshotTrue);
            this.demoControlsGroupBoxMisc.Controls.Add(this.demoControlsButtonScreenshotFalse);
            this.demoControlsGroupBoxMisc.Location = new System.Drawing.Point(617, 7);
            this.demoControlsGroupBoxMisc.Margin = new System.Windows.Forms.Padding(4);
            this.demoControlsGroupBoxMisc.Name = "demoControlsGroupBoxMisc";
            this.demoControlsGroupBoxMisc.Padding = new System.Windows.Forms.Padding(4);
            this.demoControlsGroupBoxMisc.Size = new System.Drawing.Size(224, 169);
            this.demoControlsGroupBoxMisc.TabIndex = 19;
            this.demoControlsGroupBoxMisc.TabStop = false;
            this.demoControlsGroupBoxMisc.Text = "Misc";
            // 
            // demoControlsButtonSaveFiles
            // 
            this.demoControlsButtonSaveFiles.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.demoControlsButtonSaveFiles.Location = new System.Drawing.Point(116, 129);
            this.demoControlsButtonSaveFiles.Margin = new System.Windows.Forms.Padding(4);
            this.demoControlsButtonSaveFiles.Name = "demoControlsButtonSaveFiles";
            this.demoControlsButtonSaveFiles.Size = new System.Drawing.Size(100, 28);
            this.demoControlsButtonSaveFiles.TabIndex = 12;
            this.demoControlsButtonSaveFiles.Text = "Save Files";
            this.demoControlsButtonSaveFiles.UseVisualStyleBackColor = true;
            this.demoControlsButtonSaveFiles.Click += new System.EventHandler(this.demoControls_ButtonClicked);
            this.demoControlsButtonSaveFiles.MouseHover += new System.EventHandler(this.demoControls_MouseHover);
            // 
            // demoControlsButtonUpdateNear
            // 
            this.demoControlsButtonUpdateNear.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.demoControlsButtonUpdateNear.Location = new System.Drawing.Point(116, 95);
            this.demoControlsButtonUpdateNear.Margin = new System.Windows.Forms.Padding(4);
            this.demoControlsButtonUpdateNear.Name = "demoControlsButtonUpdateNear";
            this.demoControlsButtonUpdateNear.Size = new System.Drawing.Size(100, 28);
            this.demoControlsButtonUpdateNear.TabIndex = 11;
            this.demoControlsButtonUpdateNear.Text = "Update Near";
            this.demoControlsButtonUpdateNear.UseVisualStyleBackColor = true;
            this.demoControlsButtonUpdateNear.Click += new System.EventHandler(this.demoControls_ButtonClicked);
            this.demoControlsButtonUpdateNear.MouseHover += new System.EventHandler(this.demoControls_MouseHover);
            // 
            // demoControlsButtonPlaceNear
            // 
            this.demoControlsButtonPlaceNear.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.demoControlsButtonPlaceNear.Location = new System.Drawing.Point(116, 59);
            this.demoControlsButtonPlaceNear.Margin = new System.Windows.Forms.Padding(4);
            this.demoControlsButtonPlaceNear.Name = "demoControlsButtonPlaceNear";
            this.demoControlsButtonPlaceNear.Size = new System.Drawing.Size(100, 28);
            this.demoControlsButtonPlaceNear.TabIndex = 10;
            this.demoControlsButtonPlaceNear.Text = "Place Near";
            this.demoControlsButtonPlaceNear.UseVisualStyleBackColor = true;
            this.demoControlsButtonPlaceNear.Click += new System.EventHandler(this.demoControls_ButtonClicked);
            this.demoControlsButtonPlaceNear.MouseHover += new System.EventHandler(this.demoControls_MouseHover);
            // 
            // demoControlsButtonReloadInterpolations
            // 
            this.demoControlsButtonReloadInterpolations.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.demoControlsButtonReloadInterpolations.Location = new System.Drawing.Point(116, 23);
            this.demoControlsButtonReloadInterpolations.Margin = new System.Windows.Forms.Padding(4);
            this.demoControlsButtonReloadInterpolations.Name = "demoControlsButtonReloadInterpolations";
            this.demoControlsButtonReloadInterpolations.Size = new System.Drawing.Size(100, 28);
            this.demoControlsButtonReloadInterpolations.TabIndex = 9;
            this.demoControlsButtonReloadInterpolations.Text = "Rld Interplts";
            this.demoControlsButtonReloadInterpolations.UseVisualStyleBackColor = true;
            this.demoControlsButtonReloadInterpolations.Click += new System.EventHandler(this.demoControls_ButtonClicked);
            this.demoControlsButtonReloadInterpolations.MouseHover += new System.EventHandler(this.demoControls_MouseHover);
            // 
            // demoControlsButtonReloadMaterial
            // 
            this.demoControlsButtonReloadMaterial.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.demoControlsButtonReloadMaterial.Location = new System.Drawing.Point(8, 23);
            this.demoControlsButtonReloadMaterial.Margin = new System.Windows.Forms.Padding(4);
            this.demoControlsButtonReloadMaterial.Name = "demoControlsButtonReloadMaterial";
            this.demoControlsButtonReloadMaterial.Size = new System.Drawing.Size(100, 28);
            this.demoControlsButtonReloadMaterial.TabIndex = 5;
            this.demoControlsButtonReloadMaterial.Text = "Rld Materials";
            this.demoControlsButtonReloadMaterial.UseVisualStyleBackColor = true;
            this.demoControlsButtonReloadMaterial.Click += new System.EventHandler(this.demoControls_ButtonClicked);
            this.demoControlsButtonReloadMaterial.MouseHover += new System.EventHandler(this.demoControls_MouseHover);
            // 
            // demoControlsButtonRenderCubemap
            // 
            this.demoControlsButtonRenderCubemap.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.demoControlsButtonRenderCubemap.Location = new System.Drawing.Point(8, 59);
            this.demoControlsButtonRenderCubemap.Margin = new System.Windows.Forms.Padding(4);
            this.demoControlsButtonRenderCubemap.Name = "demoControlsButtonRenderCubemap";
            this.demoControlsButtonRenderCubemap.Size = new System.Drawing.Size(100, 28);
            this.demoControlsButtonRenderCubemap.TabIndex = 6;
            this.demoControlsButtonRenderCubemap.Text = "Render CM";
            this.demoControlsButtonRenderCubemap.UseVisualStyleBackColor = true;
            this.demoControlsButtonRenderCubemap.Click += new System.EventHandler(this.demoControls_ButtonClicked);
            this.demoControlsButtonRenderCubemap.MouseHover += new System.EventHandler(this.demoControls_MouseHover);
            // 
            // demoControlsButtonScreenshotTrue
            // 
            this.demoControlsButtonScreenshotTrue.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.demoControlsButtonScreenshotTrue.Location = new System.Drawing.Point(8, 95);
            this.demoControlsButtonScreenshotTrue.Margin = new System.Windows.Forms.Padding(4);
            this.demoControlsButtonScreenshotTrue.Name = "demoControlsButtonScreenshotTrue";
            this.demoControlsButtonScreenshotTrue.Size = new System.Drawing.Size(100, 28);
            this.demoControlsButtonScreenshotTrue.TabIndex = 7;
            this.demoControlsButtonScreenshotTrue.Text = "HiRes ScrSht";
            this.demoControlsButtonScreenshotTrue.UseVisualStyleBackColor = true;
            this.demoControlsButtonScreenshotTrue.Click += new System.EventHandler(this.demoControls_ButtonClicked);
            this.demoControlsButtonScreenshotTrue.MouseHover += new System.EventHandler(this.demoControls_MouseHover);
            // 
            // demoControlsButtonScreenshotFalse
            // 
            this.demoControlsButtonScreenshotFalse.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.demoControlsButtonScreenshotFalse.Location = new System.Drawing.Point(8, 130);
            this.demoControlsButtonScreenshotFalse.Margin = new System.Windows.Forms.Padding(4);
            this.demoControlsButtonScreenshotFalse.Name = "demoControlsButtonScreenshotFalse";
            this.demoControlsButtonScreenshotFalse.Size = new System.Drawing.Size(100, 28);
            this.demoControlsButtonScreenshotFalse.TabIndex = 8;
            this.demoControlsButtonScreenshotFalse.Text = "Screenshot";
            this.demoControlsButtonScreenshotFalse.UseVisualStyleBackColor = true;
            this.demoControlsButtonScreenshotFalse.Click += new System.EventHandler(this.demoControls_ButtonClicked);
            this.demoControlsButtonScreenshotFalse.MouseHover += new System.EventHandler(this.demoControls_MouseHover);
            // 
            // demoControlsGroupBoxDebugVisualizers
            // 
            this.demoControlsGroupBoxDebugVisualizers.Controls.Add(this.demoControlsButtonVisCam);
            this.demoControlsGroupBoxDebugVisualizers.Controls.Add(this.demoControlsButtonVisVertex);
            this.demoControlsGroupBoxDebugVisualizers.Controls.Add(this.demoControlsButtonVisCubemap);
            this.demoControlsGroupBoxDebugVisualizers.Controls.Add(this.demoControlsButtonVisLight);
            this.demoControlsGroupBoxDebugVisualizers.Controls.Add(this.demoControlsButtonVisAudio);
            this.demoControlsGroupBoxDebugVisualizers.Controls.Add(this.demoControlsButtonVisRotation);
            this.demoControlsGroupBoxDebugVisualizers.Location = new System.Drawing.Point(384, 7);
            this.demoControlsGroupBoxDebugVisualizers.Margin = new System.Windows.Forms.Padding(4);
            this.demoControlsGroupBoxDebugVisualizers.Name = "demoControlsGroupBoxDebugVisualizers";
            this.demoControlsGroupBoxDebugVisualizers.Padding = new System.Windows.Forms.Padding(4);
            this.demoControlsGroupBoxDebugVisualizers.Size = new System.Drawing.Size(225, 169);
            this.demoControlsGroupBoxDebugVisualizers.TabIndex = 18;
            this.demoControlsGroupBoxDebugVisualizers.TabStop = false;
            this.demoControlsGroupBoxDebugVisualizers.Text = "Debug Visualizers";
            // 
            // demoControlsButtonVisCam
            // 
            this.demoControlsButtonVisCam.Location = new System.Drawing.Point(8, 23);
            this.demoControlsButtonVisCam.Margin = new System.Windows.Forms.Padding(4);
            this.demoControlsButtonVisCam.Name = "demoControlsButtonVisCam";
            this.demoControlsButtonVisCam.Size = new System.Drawing.Size(100, 28);
            this.demoControlsButtonVisCam.TabIndex = 11;
            this.demoControlsButtonVisCam.Text = "Camera";
            this.demoControlsButtonVisCam.UseVisualStyleBackColor = true;
            this.demoControlsButtonVisCam.Click += new System.EventHandler(this.demoControls_ButtonClicked);
            this.demoControlsButtonVisCam.MouseHover += new System.EventHandler(this.demoControls_MouseHover);
            // 
            // demoControlsButtonVisVertex
            // 
            this.demoControlsButtonVisVertex.Location = new System.Drawing.Point(8, 59);
            this.demoControlsButtonVisVertex.Margin = new System.Windows.Forms.Padding(4);
            this.demoControlsButtonVisVertex.Name = "demoControlsButtonVisVertex";
            this.demoControlsButtonVisVertex.Size = new System.Drawing.Size(100, 28);
            this.demoControlsButtonVisVertex.TabIndex = 12;
            this.demoControlsButtonVisVertex.Text = "Vertex";
            this.demoControlsButtonVisVertex.UseVisualStyleBackColor = true;
            this.demoControlsButtonVisVertex.Click += new System.EventHandler(this.demoControls_ButtonClicked);
            this.demoControlsButtonVisVertex.MouseHover += new System.EventHandler(this.demoControls_MouseHover);
            // 
            // demoControlsButtonVisCubemap
            // 
            this.demoControlsButtonVisCubemap.Location = new System.Drawing.Point(116, 59);
            this.demoControlsButtonVisCubemap.Margin = new System.Windows.Forms.Padding(4);
            this.demoControlsButtonVisCubemap.Name = "demoControlsButtonVisCubemap";
            this.demoControlsButtonVisCubemap.Size = new System.Drawing.Size(100, 28);
            this.demoControlsButtonVisCubemap.TabIndex = 16;
            this.demoControlsButtonVisCubemap.Text = "CubeMap";
            this.demoControlsButtonVisCubemap.UseVisualStyleBackColor = true;
            this.demoControlsButtonVisCubemap.Click += new System.EventHandler(this.demoControls_ButtonClicked);
            this.demoControlsButtonVisCubemap.MouseHover += new System.EventHandler(this.demoControls_MouseHover);
            // 
            // demoControlsButtonVisLight
            // 
            this.demoControlsButtonVisLight.Location = new System.Drawing.Point(8, 95);
            this.demoControlsButtonVisLight.Margin = new System.Windows.Forms.Padding(4);
            this.demoControlsButtonVisLight.Name = "demoControlsButtonVisLight";
            this.demoControlsButtonVisLight.Size = new System.Drawing.Size(100, 28);
            this.demoControlsButtonVisLight.TabIndex = 13;
            this.demoControlsButtonVisLight.Text = "Light";
            this.demoControlsButtonVisLight.UseVisualStyleBackColor = true;
            this.demoControlsButtonVisLight.Click += new System.EventHandler(this.demoControls_ButtonClicked);
            this.demoControlsButtonVisLight.MouseHover += new System.EventHandler(this.demoControls_MouseHover);
            // 
            // demoControlsButtonVisAudio
            // 
            this.demoControlsButtonVisAudio.Location = new System.Drawing.Point(116, 23);
            this.demoControlsButtonVisAudio.Margin = new System.Windows.Forms.Padding(4);
            this.demoControlsButtonVisAudio.Name = "demoControlsButtonVisAudio";
            this.demoControlsButtonVisAudio.Size = new System.Drawing.Size(100, 28);
            this.demoControlsButtonVisAudio.TabIndex = 15;
            this.demoControlsButtonVisAudio.Text = "Audio";
            this.demoControlsButtonVisAudio.UseVisualStyleBackColor = true;
            this.demoControlsButtonVisAudio.Click += new System.EventHandler(this.demoControls_ButtonClicked);
            this.demoControlsButtonVisAudio.MouseHover += new System.EventHandler(this.demoControls_MouseHover);
            // 
            // demoControlsButtonVisRotation
            // 
            this.demoControlsButtonVisRotation.Location = new System.Drawing.Point(8, 130);
            this.demoControlsButtonVisRotation.Margin = new System.Windows.Forms.Padding(4);
            this.demoControlsButtonVisRotation.Name = "demoControlsButtonVisRotation";
            this.demoControlsButtonVisRotation.Size = new System.Drawing.Size(100, 28);
            this.demoControlsButtonVisRotation.TabIndex = 14;
            this.demoControlsButtonVisRotation.Text = "Rotation";
            this.demoControlsButtonVisRotation.UseVisualStyleBackColor = true;
            this.demoControlsButtonVisRotation.Click += new System.EventHandler(this.demoControls_ButtonClicked);
            this.demoControlsButtonVisRotation.MouseHover += new System.EventHandler(this.demoControls_MouseHover);
            // 
            // demoControlsGroupBoxCameraMode
            // 
            this.demoControlsGroupBoxCameraMode.Controls.Add(this.demoControlsButtonModeNormal);
            this.demoControlsGroupBoxCameraMode.Controls.Add(this.demoControlsButtonModeRail);
            this.demoControlsGroupBoxCameraMode.Controls.Add(this.demoControlsButtonModeFree);
            this.demoControlsGroupBoxCameraMode.Controls.Add(this.demoControlsButtonModeRoam);
            this.demoControlsGroupBoxCameraMode.Location = new System.Drawing.Point(11, 7);
            this.demoControlsGroupBoxCameraMode.Margin = new System.Windows.Forms.Padding(4);
            this.demoControlsGroupBoxCameraMode.Name = "demoControlsGroupBoxCameraMode";
            this.demoControlsGroupBoxCameraMode.Padding = new System.Windows.Forms.Padding(4);
            this.demoControlsGroupBoxCameraMode.Size = new System.Drawing.Size(135, 169);
            this.demoControlsGroupBoxCameraMode.TabIndex = 17;
            this.demoControlsGroupBoxCameraMode.TabStop = false;
            this.demoControlsGroupBoxCameraMode.Text = "Camera Mode";
            // 
            // demoControlsButtonModeNormal
            // 
            this.demoControlsButtonModeNormal.Location = new System.Drawing.Point(8, 23);
            this.demoControlsButtonModeNormal.Margin = new System.Windows.Forms.Padding(4);
            this.demoControlsButtonModeNormal.Name = "demoControlsButtonModeNormal";
            this.demoControlsButtonModeNormal.Size = new System.Drawing.Size(100, 28);
            this.demoControlsButtonModeNormal.TabIndex = 0;
            this.demoControlsButtonModeNormal.Text = "Normal";
            this.demoControlsButtonModeNormal.UseVisualStyleBackColor = true;
            this.demoControlsButtonModeNormal.Click += new System.EventHandler(this.demoControls_ButtonClicked);
            this.demoControlsButtonModeNormal.MouseHover += new System.EventHandler(this.demoControls_MouseHover);
            // 
            // demoControlsButtonModeRail
            // 
            this.demoControlsButtonModeRail.Location = new System.Drawing.Point(8, 59);
            this.demoControlsButtonModeRail.Margin = new System.Windows.Forms.Padding(4);
            this.demoControlsButtonModeRail.Name = "demoControlsButtonModeRail";
            this.demoControlsButtonModeRail.Size = new System.Drawing.Size(100, 28);
            this.demoControlsButtonModeRail.TabIndex = 1;
            this.demoControlsButtonModeRail.Text = "Rail Edit";
            this.demoControlsButtonModeRail.UseVisualStyleBackColor = true;
            this.demoControlsButtonModeRail.Click += new System.EventHandler(this.demoControls_ButtonClicked);
            this.demoControlsButtonModeRail.MouseHover += new System.EventHandler(this.demoControls_MouseHover);
            // 
            // demoControlsButtonModeFree
            // 
            this.demoControlsButtonModeFree.Location = new System.Drawing.Point(8, 95);
            this.demoControlsButtonModeFree.Margin = new System.Windows.Forms.Padding(4);
            this.demoControlsButtonModeFree.Name = "demoControlsButtonModeFree";
            this.demoControlsButtonModeFree.Size = new System.Drawing.Size(100, 28);
            this.demoControlsButtonModeFree.TabIndex = 2;
            this.demoControlsButtonModeFree.Text = "Free Edit";
            this.demoControlsButtonModeFree.UseVisualStyleBackColor = true;
            this.demoControlsButtonModeFree.Click += new System.EventHandler(this.demoControls_ButtonClicked);
            this.demoControlsButtonModeFree.MouseHover += new System.EventHandler(this.demoControls_MouseHover);
            // 
            // demoControlsButtonModeRoam
            // 
            this.demoControlsButtonModeRoam.Location = new System.Drawing.Point(8, 130);
            this.demoControlsButtonModeRoam.Margin = new System.Windows.Forms.Padding(4);
            this.demoControlsButtonModeRoam.Name = "demoControlsButtonModeRoam";
            this.demoControlsButtonModeRoam.Size = new System.Drawing.Size(100, 28);
            this.demoControlsButtonModeRoam.TabIndex = 4;
            this.demoControlsButtonModeRoam.Text = "Free Roam";
            this.demoControlsButtonModeRoam.UseVisualStyleBackColor = true;
            this.demoControlsButtonModeRoam.Click += new System.EventHandler(this.demoControls_ButtonClicked);
            this.demoControlsButtonModeRoam.MouseHover += new System.EventHandler(this.demoControls_MouseHover);
            // 
            // lightTabPage
            // 
            this.lightTabPage.Controls.Add(this.lightDeleteButton);
            this.lightTabPage.Controls.Add(this.lightOpenInterpolationButton);
            this.lightTabPage.Controls.Add(this.lightTubeCheckBox);
            this.lightTabPage.Controls.Add(this.lightTubeLabel);
            this.lightTabPage.Controls.Add(this.lightZoomExtendsButton);
            this.lightTabPage.Controls.Add(this.lightUpVecZTextBox);
            this.lightTabPage.Controls.Add(this.lightUpVecYTextBox);
            this.lightTabPage.Controls.Add(this.lightTargetZTextBox);
            this.lightTabPage.Controls.Add(this.lightTargetYTextBox);
            this.lightTabPage.Controls.Add(this.lightPositionZTextBox);
            this.lightTabPage.Controls.Add(this.lightPositionYTextBox);
            this.lightTabPage.Controls.Add(this.lightAttenuationQuadraticTextBox);
            this.lightTabPage.Controls.Add(this.lightAttenuationLinearTextBox);
            this.lightTabPage.Controls.Add(this.lightVolumetricLabel);
            this.lightTabPage.Controls.Add(this.lightShadowMapResComboBox);
            this.lightTabPage.Controls.Add(this.lightFOVFalloffTextBox);
            this.lightTabPage.Controls.Add(this.lightFOVFalloffLabel);
            this.lightTabPage.Controls.Add(this.lightVolumetricCheckBox);
            this.lightTabPage.Controls.Add(this.lightShadowMapResLabel);
            this.lightTabPage.Controls.Add(this.lightCreateOmniButton);
            this.lightTabPage.Controls.Add(this.lightCreateSpotButton);
            this.lightTabPage.Controls.Add(this.lightCreateIntButton);
            this.lightTabPage.Controls.Add(this.lightCreateCopyButton);
            this.lightTabPage.Controls.Add(this.lightSaveButton);
            this.lightTabPage.Controls.Add(this.lightFOVTextBox);
            this.lightTabPage.Controls.Add(this.lightFOVLabel);
            this.lightTabPage.Controls.Add(this.lightSpecularTextBox);
            this.lightTabPage.Controls.Add(this.lightNearDistTextBox);
            this.lightTabPage.Controls.Add(this.lightStrengthTextBox);
            this.lightTabPage.Controls.Add(this.lightSpecularLabel);
            this.lightTabPage.Controls.Add(this.lightStrengthLabel);
            this.lightTabPage.Controls.Add(this.lightNearDistLabel);
            this.lightTabPage.Controls.Add(this.lightMaxDistTextBox);
            this.lightTabPage.Controls.Add(this.lightMaxDistLabel);
            this.lightTabPage.Controls.Add(this.lightShadowBiasTextBox);
            this.lightTabPage.Controls.Add(this.lightColorTextBox);
            this.lightTabPage.Controls.Add(this.lightShadowBiasLabel);
            this.lightTabPage.Controls.Add(this.lightColorLabel);
            this.lightTabPage.Controls.Add(this.lightUpVecXTextBox);
            this.lightTabPage.Controls.Add(this.lightTargetXTextBox);
            this.lightTabPage.Controls.Add(this.lightAttenuationConstantTextBox);
            this.lightTabPage.Controls.Add(this.lightPositionXTextBox);
            this.lightTabPage.Controls.Add(this.lightUpVecLabel);
            this.lightTabPage.Controls.Add(this.lightTargetLabel);
            this.lightTabPage.Controls.Add(this.lightAttenuationLabel);
            this.lightTabPage.Controls.Add(this.lightPositionLabel);
            this.lightTabPage.Controls.Add(this.lightEndTimeLabel);
            this.lightTabPage.Controls.Add(this.lightStartTimeLabel);
            this.lightTabPage.Controls.Add(this.lightEndTimeTextBox);
            this.lightTabPage.Controls.Add(this.lightStartTimeTextBox);
            this.lightTabPage.Controls.Add(this.lightDebugStringTextBox);
            this.lightTabPage.Controls.Add(this.lightInterpolationComboBox);
            this.lightTabPage.Controls.Add(this.lightComboBox);
            this.lightTabPage.Location = new System.Drawing.Point(4, 25);
            this.lightTabPage.Margin = new System.Windows.Forms.Padding(4);
            this.lightTabPage.Name = "lightTabPage";
            this.lightTabPage.Size = new System.Drawing.Size(1179, 179);
            this.lightTabPage.TabIndex = 3;
            this.lightTabPage.Text = "Lights";
            // 
            // lightOpenInterpolationButton
            // 
            this.lightOpenInterpolationButton.Location = new System.Drawing.Point(947, 41);
            this.lightOpenInterpolationButton.Margin = new System.Windows.Forms.Padding(4);
            this.lightOpenInterpolationButton.Name = "lightOpenInterpolationButton";
            this.lightOpenInterpolationButton.Size = new System.Drawing.Size(100, 26);
            this.lightOpenInterpolationButton.TabIndex = 51;
            this.lightOpenInterpolationButton.Text = "Open Int";
            this.lightOpenInterpolationButton.UseVisualStyleBackColor = true;
            this.lightOpenInterpolationButton.Click += new System.EventHandler(this.light_OpenInterpolationButtonClicked);
            // 
            // lightTubeCheckBox
            // 
            this.lightTubeCheckBox.AutoSize = true;
            this.lightTubeCheckBox.Location = new System.Drawing.Point(1136, 145);
            this.lightTubeCheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.lightTubeCheckBox.Name = "lightTubeCheckBox";
            this.lightTubeCheckBox.Size = new System.Drawing.Size(18, 17);
            this.lightTubeCheckBox.TabIndex = 50;
            this.lightTubeCheckBox.UseVisualStyleBackColor = true;
            this.lightTubeCheckBox.CheckedChanged += new System.EventHandler(this.light_TubeChanged);
            // 
            // lightTubeLabel
            // 
            this.lightTubeLabel.AutoSize = true;
            this.lightTubeLabel.Location = new System.Drawing.Point(1100, 144);
            this.lightTubeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lightTubeLabel.Name = "lightTubeLabel";
            this.lightTubeLabel.Size = new System.Drawing.Size(36, 17);
            this.lightTubeLabel.TabIndex = 49;
            this.lightTubeLabel.Text = "tube";
            // 
            // lightZoomExtendsButton
            // 
            this.lightZoomExtendsButton.Location = new System.Drawing.Point(947, 73);
            this.lightZoomExtendsButton.Margin = new System.Windows.Forms.Padding(4);
            this.lightZoomExtendsButton.Name = "lightZoomExtendsButton";
            this.lightZoomExtendsButton.Size = new System.Drawing.Size(111, 28);
            this.lightZoomExtendsButton.TabIndex = 48;
            this.lightZoomExtendsButton.Text = "&Zoom Extends";
            this.lightZoomExtendsButton.UseVisualStyleBackColor = true;
            this.lightZoomExtendsButton.Click += new System.EventHandler(this.light_ZoomExtendsButtonClicked);
            // 
            // lightUpVecZTextBox
            // 
            this.lightUpVecZTextBox.Location = new System.Drawing.Point(565, 140);
            this.lightUpVecZTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.lightUpVecZTextBox.Name = "lightUpVecZTextBox";
            this.lightUpVecZTextBox.Size = new System.Drawing.Size(59, 22);
            this.lightUpVecZTextBox.TabIndex = 47;
            this.lightUpVecZTextBox.TextChanged += new System.EventHandler(this.light_ValueChangedFloat);
            // 
            // lightUpVecYTextBox
            // 
            this.lightUpVecYTextBox.Location = new System.Drawing.Point(497, 140);
            this.lightUpVecYTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.lightUpVecYTextBox.Name = "lightUpVecYTextBox";
            this.lightUpVecYTextBox.Size = new System.Drawing.Size(59, 22);
            this.lightUpVecYTextBox.TabIndex = 46;
            this.lightUpVecYTextBox.TextChanged += new System.EventHandler(this.light_ValueChangedFloat);
            // 
            // lightTargetZTextBox
            // 
            this.lightTargetZTextBox.Location = new System.Drawing.Point(565, 112);
            this.lightTargetZTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.lightTargetZTextBox.Name = "lightTargetZTextBox";
            this.lightTargetZTextBox.Size = new System.Drawing.Size(59, 22);
            this.lightTargetZTextBox.TabIndex = 45;
            this.lightTargetZTextBox.TextChanged += new System.EventHandler(this.light_ValueChangedFloat);
            // 
            // lightTargetYTextBox
            // 
            this.lightTargetYTextBox.Location = new System.Drawing.Point(497, 112);
            this.lightTargetYTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.lightTargetYTextBox.Name = "lightTargetYTextBox";
            this.lightTargetYTextBox.Size = new System.Drawing.Size(59, 22);
            this.lightTargetYTextBox.TabIndex = 44;
            this.lightTargetYTextBox.TextChanged += new System.EventHandler(this.light_ValueChangedFloat);
            // 
            // lightPositionZTextBox
            // 
            this.lightPositionZTextBox.Location = new System.Drawing.Point(332, 112);
            this.lightPositionZTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.lightPositionZTextBox.Name = "lightPositionZTextBox";
            this.lightPositionZTextBox.Size = new System.Drawing.Size(59, 22);
            this.lightPositionZTextBox.TabIndex = 43;
            this.lightPositionZTextBox.TextChanged += new System.EventHandler(this.light_ValueChangedFloat);
            // 
            // lightPositionYTextBox
            // 
            this.lightPositionYTextBox.Location = new System.Drawing.Point(264, 112);
            this.lightPositionYTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.lightPositionYTextBox.Name = "lightPositionYTextBox";
            this.lightPositionYTextBox.Size = new System.Drawing.Size(59, 22);
            this.lightPositionYTextBox.TabIndex = 42;
            this.lightPositionYTextBox.TextChanged += new System.EventHandler(this.light_ValueChangedFloat);
            // 
            // lightAttenuationQuadraticTextBox
            // 
            this.lightAttenuationQuadraticTextBox.Location = new System.Drawing.Point(332, 140);
            this.lightAttenuationQuadraticTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.lightAttenuationQuadraticTextBox.Name = "lightAttenuationQuadraticTextBox";
            this.lightAttenuationQuadraticTextBox.Size = new System.Drawing.Size(59, 22);
            this.lightAttenuationQuadraticTextBox.TabIndex = 41;
            this.lightAttenuationQuadraticTextBox.TextChanged += new System.EventHandler(this.light_ValueChangedFloat);
            // 
            // lightAttenuationLinearTextBox
            // 
            this.lightAttenuationLinearTextBox.Location = new System.Drawing.Point(264, 140);
            this.lightAttenuationLinearTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.lightAttenuationLinearTextBox.Name = "lightAttenuationLinearTextBox";
            this.lightAttenuationLinearTextBox.Size = new System.Drawing.Size(59, 22);
            this.lightAttenuationLinearTextBox.TabIndex = 40;
            this.lightAttenuationLinearTextBox.TextChanged += new System.EventHandler(this.light_ValueChangedFloat);
            // 
            // lightVolumetricLabel
            // 
            this.lightVolumetricLabel.AutoSize = true;
            this.lightVolumetricLabel.Location = new System.Drawing.Point(1036, 144);
            this.lightVolumetricLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lightVolumetricLabel.Name = "lightVolumetricLabel";
            this.lightVolumetricLabel.Size = new System.Drawing.Size(26, 17);
            this.lightVolumetricLabel.TabIndex = 39;
            this.lightVolumetricLabel.Text = "vol";
            this.lightVolumetricLabel.MouseHover += new System.EventHandler(this.lightLabel_MouseHover);
            // 
            // lightShadowMapResComboBox
            // 
            this.lightShadowMapResComboBox.FormattingEnabled = true;
            this.lightShadowMapResComboBox.Location = new System.Drawing.Point(1072, 112);
            this.lightShadowMapResComboBox.Margin = new System.Windows.Forms.Padding(4);
            this.lightShadowMapResComboBox.Name = "lightShadowMapResComboBox";
            this.lightShadowMapResComboBox.Size = new System.Drawing.Size(92, 24);
            this.lightShadowMapResComboBox.TabIndex = 38;
            this.lightShadowMapResComboBox.SelectedIndexChanged += new System.EventHandler(this.light_ShadowMapResolutionChanged);
            // 
            // lightFOVFalloffTextBox
            // 
            this.lightFOVFalloffTextBox.Location = new System.Drawing.Point(975, 140);
            this.lightFOVFalloffTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.lightFOVFalloffTextBox.Name = "lightFOVFalloffTextBox";
            this.lightFOVFalloffTextBox.Size = new System.Drawing.Size(52, 22);
            this.lightFOVFalloffTextBox.TabIndex = 37;
            this.lightFOVFalloffTextBox.TextChanged += new System.EventHandler(this.light_ValueChangedFloat);
            // 
            // lightFOVFalloffLabel
            // 
            this.lightFOVFalloffLabel.AutoSize = true;
            this.lightFOVFalloffLabel.Location = new System.Drawing.Point(951, 144);
            this.lightFOVFalloffLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lightFOVFalloffLabel.Name = "lightFOVFalloffLabel";
            this.lightFOVFalloffLabel.Size = new System.Drawing.Size(19, 17);
            this.lightFOVFalloffLabel.TabIndex = 36;
            this.lightFOVFalloffLabel.Text = "lff";
            this.lightFOVFalloffLabel.MouseHover += new System.EventHandler(this.lightLabel_MouseHover);
            // 
            // lightVolumetricCheckBox
            // 
            this.lightVolumetricCheckBox.AutoSize = true;
            this.lightVolumetricCheckBox.Location = new System.Drawing.Point(1072, 144);
            this.lightVolumetricCheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.lightVolumetricCheckBox.Name = "lightVolumetricCheckBox";
            this.lightVolumetricCheckBox.Size = new System.Drawing.Size(18, 17);
            this.lightVolumetricCheckBox.TabIndex = 35;
            this.lightVolumetricCheckBox.UseVisualStyleBackColor = true;
            this.lightVolumetricCheckBox.CheckedChanged += new System.EventHandler(this.light_VolumeFXChanged);
            // 
            // lightShadowMapResLabel
            // 
            this.lightShadowMapResLabel.AutoSize = true;
            this.lightShadowMapResLabel.Location = new System.Drawing.Point(1036, 116);
            this.lightShadowMapResLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lightShadowMapResLabel.Name = "lightShadowMapResLabel";
            this.lightShadowMapResLabel.Size = new System.Drawing.Size(28, 17);
            this.lightShadowMapResLabel.TabIndex = 34;
            this.lightShadowMapResLabel.Text = "res";
            this.lightShadowMapResLabel.MouseHover += new System.EventHandler(this.lightLabel_MouseHover);
            // 
            // lightCreateOmniButton
            // 
            this.lightCreateOmniButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lightCreateOmniButton.Location = new System.Drawing.Point(874, 7);
            this.lightCreateOmniButton.Margin = new System.Windows.Forms.Padding(4);
            this.lightCreateOmniButton.Name = "lightCreateOmniButton";
            this.lightCreateOmniButton.Size = new System.Drawing.Size(67, 26);
            this.lightCreateOmniButton.TabIndex = 33;
            this.lightCreateOmniButton.Text = "OMNI";
            this.lightCreateOmniButton.UseVisualStyleBackColor = true;
            this.lightCreateOmniButton.Click += new System.EventHandler(this.light_NewOmniLight);
            // 
            // lightCreateSpotButton
            // 
            this.lightCreateSpotButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lightCreateSpotButton.Location = new System.Drawing.Point(795, 7);
            this.lightCreateSpotButton.Margin = new System.Windows.Forms.Padding(4);
            this.lightCreateSpotButton.Name = "lightCreateSpotButton";
            this.lightCreateSpotButton.Size = new System.Drawing.Size(67, 26);
            this.lightCreateSpotButton.TabIndex = 32;
            this.lightCreateSpotButton.Text = "SPOT";
            this.lightCreateSpotButton.UseVisualStyleBackColor = true;
            this.lightCreateSpotButton.Click += new System.EventHandler(this.light_NewSpotLight);
            // 
            // lightCreateIntButton
            // 
            this.lightCreateIntButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lightCreateIntButton.Location = new System.Drawing.Point(1065, 74);
            this.lightCreateIntButton.Margin = new System.Windows.Forms.Padding(4);
            this.lightCreateIntButton.Name = "lightCreateIntButton";
            this.lightCreateIntButton.Size = new System.Drawing.Size(100, 26);
            this.lightCreateIntButton.TabIndex = 31;
            this.lightCreateIntButton.Text = "New Int";
            this.lightCreateIntButton.UseVisualStyleBackColor = true;
            this.lightCreateIntButton.Click += new System.EventHandler(this.light_CreateNewInterpolation);
            // 
            // lightCreateCopyButton
            // 
            this.lightCreateCopyButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lightCreateCopyButton.Location = new System.Drawing.Point(1065, 41);
            this.lightCreateCopyButton.Margin = new System.Windows.Forms.Padding(4);
            this.lightCreateCopyButton.Name = "lightCreateCopyButton";
            this.lightCreateCopyButton.Size = new System.Drawing.Size(100, 26);
            this.lightCreateCopyButton.TabIndex = 30;
            this.lightCreateCopyButton.Text = "Create Copy";
            this.lightCreateCopyButton.UseVisualStyleBackColor = true;
            this.lightCreateCopyButton.Click += new System.EventHandler(this.light_CopyLight);
            // 
            // lightSaveButton
            // 
            this.lightSaveButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lightSaveButton.Location = new System.Drawing.Point(1065, 7);
            this.lightSaveButton.Margin = new System.Windows.Forms.Padding(4);
            this.lightSaveButton.Name = "lightSaveButton";
            this.lightSaveButton.Size = new System.Drawing.Size(100, 26);
            this.lightSaveButton.TabIndex = 29;
            this.lightSaveButton.Text = "Save";
            this.lightSaveButton.UseVisualStyleBackColor = true;
            this.lightSaveButton.Click += new System.EventHandler(this.light_SaveButtonClicked);
            // 
            // lightDeleteButton
            // 
            this.lightDeleteButton.Location = new System.Drawing.Point(975, 9);
            this.lightDeleteButton.Name = "lightDeleteButton";
            this.lightDeleteButton.Size = new System.Drawing.Size(52, 23);
            this.lightDeleteButton.TabIndex = 52;
            this.lightDeleteButton.Text = "Del";
            this.lightDeleteButton.UseVisualStyleBackColor = true;
            this.lightDeleteButton.Click += new System.EventHandler(this.light_DeleteButtonClicked);
            // 
            // lightFOVTextBox
            // 
            this.lightFOVTextBox.Location = new System.Drawing.Point(975, 112);
            this.lightFOVTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.lightFOVTextBox.Name = "lightFOVTextBox";
            this.lightFOVTextBox.Size = new System.Drawing.Size(52, 22);
            this.lightFOVTextBox.TabIndex = 28;
            this.lightFOVTextBox.TextChanged += new System.EventHandler(this.light_ValueChangedFloat);
            // 
            // lightFOVLabel
            // 
            this.lightFOVLabel.AutoSize = true;
            this.lightFOVLabel.Location = new System.Drawing.Point(951, 116);
            this.lightFOVLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lightFOVLabel.Name = "lightFOVLabel";
            this.lightFOVLabel.Size = new System.Drawing.Size(15, 17);
            this.lightFOVLabel.TabIndex = 27;
            this.lightFOVLabel.Text = "lf";
            this.lightFOVLabel.MouseHover += new System.EventHandler(this.lightLabel_MouseHover);
            // 
            // lightSpecularTextBox
            // 
            this.lightSpecularTextBox.Location = new System.Drawing.Point(889, 140);
            this.lightSpecularTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.lightSpecularTextBox.Name = "lightSpecularTextBox";
            this.lightSpecularTextBox.Size = new System.Drawing.Size(52, 22);
            this.lightSpecularTextBox.TabIndex = 26;
            this.lightSpecularTextBox.TextChanged += new System.EventHandler(this.light_ValueChangedFloat);
            // 
            // lightNearDistTextBox
            // 
            this.lightNearDistTextBox.Location = new System.Drawing.Point(795, 144);
            this.lightNearDistTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.lightNearDistTextBox.Name = "lightNearDistTextBox";
            this.lightNearDistTextBox.Size = new System.Drawing.Size(52, 22);
            this.lightNearDistTextBox.TabIndex = 25;
            this.lightNearDistTextBox.TextChanged += new System.EventHandler(this.light_ValueChangedFloat);
            // 
            // lightStrengthTextBox
            // 
            this.lightStrengthTextBox.Location = new System.Drawing.Point(889, 112);
            this.lightStrengthTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.lightStrengthTextBox.Name = "lightStrengthTextBox";
            this.lightStrengthTextBox.Size = new System.Drawing.Size(52, 22);
            this.lightStrengthTextBox.TabIndex = 24;
            this.lightStrengthTextBox.TextChanged += new System.EventHandler(this.light_ValueChangedFloat);
            // 
            // lightSpecularLabel
            // 
            this.lightSpecularLabel.AutoSize = true;
            this.lightSpecularLabel.Location = new System.Drawing.Point(856, 144);
            this.lightSpecularLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lightSpecularLabel.Name = "lightSpecularLabel";
            this.lightSpecularLabel.Size = new System.Drawing.Size(25, 17);
            this.lightSpecularLabel.TabIndex = 23;
            this.lightSpecularLabel.Text = "lss";
            this.lightSpecularLabel.MouseHover += new System.EventHandler(this.lightLabel_MouseHover);
            // 
            // lightStrengthLabel
            // 
            this.lightStrengthLabel.AutoSize = true;
            this.lightStrengthLabel.Location = new System.Drawing.Point(856, 116);
            this.lightStrengthLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lightStrengthLabel.Name = "lightStrengthLabel";
            this.lightStrengthLabel.Size = new System.Drawing.Size(18, 17);
            this.lightStrengthLabel.TabIndex = 22;
            this.lightStrengthLabel.Text = "ls";
            this.lightStrengthLabel.MouseHover += new System.EventHandler(this.lightLabel_MouseHover);
            // 
            // lightNearDistLabel
            // 
            this.lightNearDistLabel.AutoSize = true;
            this.lightNearDistLabel.Location = new System.Drawing.Point(764, 144);
            this.lightNearDistLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lightNearDistLabel.Name = "lightNearDistLabel";
            this.lightNearDistLabel.Size = new System.Drawing.Size(19, 17);
            this.lightNearDistLabel.TabIndex = 21;
            this.lightNearDistLabel.Text = "ln";
            this.lightNearDistLabel.MouseHover += new System.EventHandler(this.lightLabel_MouseHover);
            // 
            // lightMaxDistTextBox
            // 
            this.lightMaxDistTextBox.Location = new System.Drawing.Point(795, 112);
            this.lightMaxDistTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.lightMaxDistTextBox.Name = "lightMaxDistTextBox";
            this.lightMaxDistTextBox.Size = new System.Drawing.Size(52, 22);
            this.lightMaxDistTextBox.TabIndex = 20;
            this.lightMaxDistTextBox.TextChanged += new System.EventHandler(this.light_ValueChangedFloat);
            // 
            // lightMaxDistLabel
            // 
            this.lightMaxDistLabel.AutoSize = true;
            this.lightMaxDistLabel.Location = new System.Drawing.Point(764, 116);
            this.lightMaxDistLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lightMaxDistLabel.Name = "lightMaxDistLabel";
            this.lightMaxDistLabel.Size = new System.Drawing.Size(22, 17);
            this.lightMaxDistLabel.TabIndex = 19;
            this.lightMaxDistLabel.Text = "lm";
            this.lightMaxDistLabel.MouseHover += new System.EventHandler(this.lightLabel_MouseHover);
            // 
            // lightShadowBiasTextBox
            // 
            this.lightShadowBiasTextBox.Location = new System.Drawing.Point(665, 140);
            this.lightShadowBiasTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.lightShadowBiasTextBox.Name = "lightShadowBiasTextBox";
            this.lightShadowBiasTextBox.Size = new System.Drawing.Size(89, 22);
            this.lightShadowBiasTextBox.TabIndex = 18;
            this.lightShadowBiasTextBox.Leave += new System.EventHandler(this.light_ValueChangedVec2);
            // 
            // lightColorTextBox
            // 
            this.lightColorTextBox.Location = new System.Drawing.Point(665, 112);
            this.lightColorTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.lightColorTextBox.Name = "lightColorTextBox";
            this.lightColorTextBox.Size = new System.Drawing.Size(89, 22);
            this.lightColorTextBox.TabIndex = 17;
            this.lightColorTextBox.TextChanged += new System.EventHandler(this.light_ValueChangedString);
            // 
            // lightShadowBiasLabel
            // 
            this.lightShadowBiasLabel.AutoSize = true;
            this.lightShadowBiasLabel.Location = new System.Drawing.Point(632, 144);
            this.lightShadowBiasLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lightShadowBiasLabel.Name = "lightShadowBiasLabel";
            this.lightShadowBiasLabel.Size = new System.Drawing.Size(19, 17);
            this.lightShadowBiasLabel.TabIndex = 16;
            this.lightShadowBiasLabel.Text = "lb";
            this.lightShadowBiasLabel.MouseHover += new System.EventHandler(this.lightLabel_MouseHover);
            // 
            // lightColorLabel
            // 
            this.lightColorLabel.AutoSize = true;
            this.lightColorLabel.Location = new System.Drawing.Point(632, 116);
            this.lightColorLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lightColorLabel.Name = "lightColorLabel";
            this.lightColorLabel.Size = new System.Drawing.Size(22, 17);
            this.lightColorLabel.TabIndex = 15;
            this.lightColorLabel.Text = "cv";
            this.lightColorLabel.MouseHover += new System.EventHandler(this.lightLabel_MouseHover);
            // 
            // lightUpVecXTextBox
            // 
            this.lightUpVecXTextBox.Location = new System.Drawing.Point(429, 140);
            this.lightUpVecXTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.lightUpVecXTextBox.Name = "lightUpVecXTextBox";
            this.lightUpVecXTextBox.Size = new System.Drawing.Size(59, 22);
            this.lightUpVecXTextBox.TabIndex = 14;
            this.lightUpVecXTextBox.TextChanged += new System.EventHandler(this.light_ValueChangedFloat);
            // 
            // lightTargetXTextBox
            // 
            this.lightTargetXTextBox.Location = new System.Drawing.Point(429, 112);
            this.lightTargetXTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.lightTargetXTextBox.Name = "lightTargetXTextBox";
            this.lightTargetXTextBox.Size = new System.Drawing.Size(59, 22);
            this.lightTargetXTextBox.TabIndex = 13;
            this.lightTargetXTextBox.TextChanged += new System.EventHandler(this.light_ValueChangedFloat);
            // 
            // lightAttenuationConstantTextBox
            // 
            this.lightAttenuationConstantTextBox.Location = new System.Drawing.Point(196, 140);
            this.lightAttenuationConstantTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.lightAttenuationConstantTextBox.Name = "lightAttenuationConstantTextBox";
            this.lightAttenuationConstantTextBox.Size = new System.Drawing.Size(59, 22);
            this.lightAttenuationConstantTextBox.TabIndex = 12;
            this.lightAttenuationConstantTextBox.TextChanged += new System.EventHandler(this.light_ValueChangedFloat);
            // 
            // lightPositionXTextBox
            // 
            this.lightPositionXTextBox.Location = new System.Drawing.Point(196, 112);
            this.lightPositionXTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.lightPositionXTextBox.Name = "lightPositionXTextBox";
            this.lightPositionXTextBox.Size = new System.Drawing.Size(59, 22);
            this.lightPositionXTextBox.TabIndex = 11;
            this.lightPositionXTextBox.TextChanged += new System.EventHandler(this.light_ValueChangedFloat);
            // 
            // lightUpVecLabel
            // 
            this.lightUpVecLabel.AutoSize = true;
            this.lightUpVecLabel.Location = new System.Drawing.Point(400, 144);
            this.lightUpVecLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lightUpVecLabel.Name = "lightUpVecLabel";
            this.lightUpVecLabel.Size = new System.Drawing.Size(31, 17);
            this.lightUpVecLabel.TabIndex = 10;
            this.lightUpVecLabel.Text = "upv";
            this.lightUpVecLabel.MouseHover += new System.EventHandler(this.lightLabel_MouseHover);
            // 
            // lightTargetLabel
            // 
            this.lightTargetLabel.AutoSize = true;
            this.lightTargetLabel.Location = new System.Drawing.Point(400, 116);
            this.lightTargetLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lightTargetLabel.Name = "lightTargetLabel";
            this.lightTargetLabel.Size = new System.Drawing.Size(19, 17);
            this.lightTargetLabel.TabIndex = 9;
            this.lightTargetLabel.Text = "tv";
            this.lightTargetLabel.MouseHover += new System.EventHandler(this.lightLabel_MouseHover);
            // 
            // lightAttenuationLabel
            // 
            this.lightAttenuationLabel.AutoSize = true;
            this.lightAttenuationLabel.Location = new System.Drawing.Point(163, 144);
            this.lightAttenuationLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lightAttenuationLabel.Name = "lightAttenuationLabel";
            this.lightAttenuationLabel.Size = new System.Drawing.Size(23, 17);
            this.lightAttenuationLabel.TabIndex = 8;
            this.lightAttenuationLabel.Text = "av";
            this.lightAttenuationLabel.MouseHover += new System.EventHandler(this.lightLabel_MouseHover);
            // 
            // lightPositionLabel
            // 
            this.lightPositionLabel.AccessibleDescription = "";
            this.lightPositionLabel.AutoSize = true;
            this.lightPositionLabel.Location = new System.Drawing.Point(163, 116);
            this.lightPositionLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lightPositionLabel.Name = "lightPositionLabel";
            this.lightPositionLabel.Size = new System.Drawing.Size(23, 17);
            this.lightPositionLabel.TabIndex = 7;
            this.lightPositionLabel.Text = "pv";
            this.lightPositionLabel.MouseHover += new System.EventHandler(this.lightLabel_MouseHover);
            // 
            // lightEndTimeLabel
            // 
            this.lightEndTimeLabel.AutoSize = true;
            this.lightEndTimeLabel.Location = new System.Drawing.Point(12, 144);
            this.lightEndTimeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lightEndTimeLabel.Name = "lightEndTimeLabel";
            this.lightEndTimeLabel.Size = new System.Drawing.Size(68, 17);
            this.lightEndTimeLabel.TabIndex = 6;
            this.lightEndTimeLabel.Text = "End Time";
            this.lightEndTimeLabel.MouseHover += new System.EventHandler(this.lightLabel_MouseHover);
            // 
            // lightStartTimeLabel
            // 
            this.lightStartTimeLabel.AutoSize = true;
            this.lightStartTimeLabel.Location = new System.Drawing.Point(12, 116);
            this.lightStartTimeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lightStartTimeLabel.Name = "lightStartTimeLabel";
            this.lightStartTimeLabel.Size = new System.Drawing.Size(73, 17);
            this.lightStartTimeLabel.TabIndex = 5;
            this.lightStartTimeLabel.Text = "Start Time";
            this.lightStartTimeLabel.MouseHover += new System.EventHandler(this.lightLabel_MouseHover);
            // 
            // lightEndTimeTextBox
            // 
            this.lightEndTimeTextBox.Location = new System.Drawing.Point(93, 140);
            this.lightEndTimeTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.lightEndTimeTextBox.Name = "lightEndTimeTextBox";
            this.lightEndTimeTextBox.Size = new System.Drawing.Size(60, 22);
            this.lightEndTimeTextBox.TabIndex = 4;
            this.lightEndTimeTextBox.TextChanged += new System.EventHandler(this.light_ValueChangedDouble);
            // 
            // lightStartTimeTextBox
            // 
            this.lightStartTimeTextBox.Location = new System.Drawing.Point(93, 112);
            this.lightStartTimeTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.lightStartTimeTextBox.Name = "lightStartTimeTextBox";
            this.lightStartTimeTextBox.Size = new System.Drawing.Size(60, 22);
            this.lightStartTimeTextBox.TabIndex = 3;
            this.lightStartTimeTextBox.TextChanged += new System.EventHandler(this.light_ValueChangedDouble);
            // 
            // lightDebugStringTextBox
            // 
            this.lightDebugStringTextBox.Location = new System.Drawing.Point(9, 75);
            this.lightDebugStringTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.lightDebugStringTextBox.Name = "lightDebugStringTextBox";
            this.lightDebugStringTextBox.Size = new System.Drawing.Size(924, 22);
            this.lightDebugStringTextBox.TabIndex = 2;
            this.lightDebugStringTextBox.TextChanged += new System.EventHandler(this.light_ValueChangedString);
            // 
            // lightInterpolationComboBox
            // 
            this.lightInterpolationComboBox.FormattingEnabled = true;
            this.lightInterpolationComboBox.Location = new System.Drawing.Point(9, 42);
            this.lightInterpolationComboBox.Margin = new System.Windows.Forms.Padding(4);
            this.lightInterpolationComboBox.Name = "lightInterpolationComboBox";
            this.lightInterpolationComboBox.Size = new System.Drawing.Size(765, 24);
            this.lightInterpolationComboBox.TabIndex = 1;
            this.lightInterpolationComboBox.SelectedIndexChanged += new System.EventHandler(this.lightInterpolationComboBox_SelectedIndexChanged);
            // 
            // lightComboBox
            // 
            this.lightComboBox.FormattingEnabled = true;
            this.lightComboBox.Location = new System.Drawing.Point(9, 9);
            this.lightComboBox.Margin = new System.Windows.Forms.Padding(4);
            this.lightComboBox.Name = "lightComboBox";
            this.lightComboBox.Size = new System.Drawing.Size(765, 24);
            this.lightComboBox.TabIndex = 0;
            this.lightComboBox.DropDown += new System.EventHandler(this.lightComboBox_DropDown);
            this.lightComboBox.SelectedIndexChanged += new System.EventHandler(this.lightComboBox_SelectedIndexChanged);
            // 
            // cubemapTabPage
            // 
            this.cubemapTabPage.Controls.Add(this.cubemapOpenCMPButton);
            this.cubemapTabPage.Controls.Add(this.cubemapDebugButton);
            this.cubemapTabPage.Controls.Add(this.cubemapEndTimeTextBox);
            this.cubemapTabPage.Controls.Add(this.cubemapStartTimeTextBox);
            this.cubemapTabPage.Controls.Add(this.cubemapEndLabel);
            this.cubemapTabPage.Controls.Add(this.cubemapStartLabel);
            this.cubemapTabPage.Controls.Add(this.cubemapDDSTextBox);
            this.cubemapTabPage.Controls.Add(this.cubemapDDSLabel);
            this.cubemapTabPage.Controls.Add(this.cubemapRenderButton);
            this.cubemapTabPage.Controls.Add(this.cubemapSaveButton);
            this.cubemapTabPage.Controls.Add(this.cubemapCurrentTimeButton);
            this.cubemapTabPage.Controls.Add(this.cubemapCamPosButton);
            this.cubemapTabPage.Controls.Add(this.cubemapCubemapsComboBox);
            this.cubemapTabPage.Controls.Add(this.cubemapCubemapsLabel);
            this.cubemapTabPage.Controls.Add(this.cubemapResComboBox);
            this.cubemapTabPage.Controls.Add(this.cubemapResolutionLabel);
            this.cubemapTabPage.Controls.Add(this.cubemapNameTextBox);
            this.cubemapTabPage.Controls.Add(this.cubemapNameLabel);
            this.cubemapTabPage.Controls.Add(this.cubemapInfluenceTextBox);
            this.cubemapTabPage.Controls.Add(this.cubemapPositionTextBox);
            this.cubemapTabPage.Controls.Add(this.cubemapTimeTextBox);
            this.cubemapTabPage.Controls.Add(this.cubemapInfluenceLabel);
            this.cubemapTabPage.Controls.Add(this.cubemapPositionLabel);
            this.cubemapTabPage.Controls.Add(this.cubemapTimeLabel);
            this.cubemapTabPage.Controls.Add(this.cubemapGenerateButton);
            this.cubemapTabPage.Location = new System.Drawing.Point(4, 25);
            this.cubemapTabPage.Margin = new System.Windows.Forms.Padding(4);
            this.cubemapTabPage.Name = "cubemapTabPage";
            this.cubemapTabPage.Size = new System.Drawing.Size(1179, 179);
            this.cubemapTabPage.TabIndex = 4;
            this.cubemapTabPage.Text = "Cube Maps";
            this.cubemapTabPage.UseVisualStyleBackColor = true;
            // 
            // cubemapOpenCMPButton
            // 
            this.cubemapOpenCMPButton.Location = new System.Drawing.Point(615, 20);
            this.cubemapOpenCMPButton.Margin = new System.Windows.Forms.Padding(4);
            this.cubemapOpenCMPButton.Name = "cubemapOpenCMPButton";
            this.cubemapOpenCMPButton.Size = new System.Drawing.Size(100, 26);
            this.cubemapOpenCMPButton.TabIndex = 28;
            this.cubemapOpenCMPButton.Text = "Open CMP";
            this.cubemapOpenCMPButton.UseVisualStyleBackColor = true;
            this.cubemapOpenCMPButton.Click += new System.EventHandler(this.cubemap_OpenCMPButtonClicked);
            // 
            // cubemapDebugButton
            // 
            this.cubemapDebugButton.Location = new System.Drawing.Point(1048, 144);
            this.cubemapDebugButton.Margin = new System.Windows.Forms.Padding(4);
            this.cubemapDebugButton.Name = "cubemapDebugButton";
            this.cubemapDebugButton.Size = new System.Drawing.Size(100, 28);
            this.cubemapDebugButton.TabIndex = 27;
            this.cubemapDebugButton.Text = "Debug";
            this.cubemapDebugButton.UseVisualStyleBackColor = true;
            this.cubemapDebugButton.Click += new System.EventHandler(this.cubemap_DebugButtonClicked);
            // 
            // cubemapEndTimeTextBox
            // 
            this.cubemapEndTimeTextBox.Location = new System.Drawing.Point(396, 118);
            this.cubemapEndTimeTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.cubemapEndTimeTextBox.Name = "cubemapEndTimeTextBox";
            this.cubemapEndTimeTextBox.Size = new System.Drawing.Size(121, 22);
            this.cubemapEndTimeTextBox.TabIndex = 26;
            this.cubemapEndTimeTextBox.TextChanged += new System.EventHandler(this.cubemap_EndTimeChanged);
            // 
            // cubemapStartTimeTextBox
            // 
            this.cubemapStartTimeTextBox.Location = new System.Drawing.Point(396, 86);
            this.cubemapStartTimeTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.cubemapStartTimeTextBox.Name = "cubemapStartTimeTextBox";
            this.cubemapStartTimeTextBox.Size = new System.Drawing.Size(121, 22);
            this.cubemapStartTimeTextBox.TabIndex = 25;
            this.cubemapStartTimeTextBox.TextChanged += new System.EventHandler(this.cubemap_StartTimeChanged);
            // 
            // cubemapEndLabel
            // 
            this.cubemapEndLabel.AutoSize = true;
            this.cubemapEndLabel.Location = new System.Drawing.Point(349, 122);
            this.cubemapEndLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.cubemapEndLabel.Name = "cubemapEndLabel";
            this.cubemapEndLabel.Size = new System.Drawing.Size(33, 17);
            this.cubemapEndLabel.TabIndex = 24;
            this.cubemapEndLabel.Text = "End";
            // 
            // cubemapStartLabel
            // 
            this.cubemapStartLabel.AutoSize = true;
            this.cubemapStartLabel.Location = new System.Drawing.Point(349, 90);
            this.cubemapStartLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.cubemapStartLabel.Name = "cubemapStartLabel";
            this.cubemapStartLabel.Size = new System.Drawing.Size(38, 17);
            this.cubemapStartLabel.TabIndex = 23;
            this.cubemapStartLabel.Text = "Start";
            // 
            // cubemapDDSTextBox
            // 
            this.cubemapDDSTextBox.Enabled = false;
            this.cubemapDDSTextBox.Location = new System.Drawing.Point(615, 53);
            this.cubemapDDSTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.cubemapDDSTextBox.Name = "cubemapDDSTextBox";
            this.cubemapDDSTextBox.Size = new System.Drawing.Size(424, 22);
            this.cubemapDDSTextBox.TabIndex = 22;
            // 
            // cubemapDDSLabel
            // 
            this.cubemapDDSLabel.AutoSize = true;
            this.cubemapDDSLabel.Location = new System.Drawing.Point(539, 58);
            this.cubemapDDSLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.cubemapDDSLabel.Name = "cubemapDDSLabel";
            this.cubemapDDSLabel.Size = new System.Drawing.Size(37, 17);
            this.cubemapDDSLabel.TabIndex = 21;
            this.cubemapDDSLabel.Text = "DDS";
            // 
            // cubemapRenderButton
            // 
            this.cubemapRenderButton.Location = new System.Drawing.Point(1048, 84);
            this.cubemapRenderButton.Margin = new System.Windows.Forms.Padding(4);
            this.cubemapRenderButton.Name = "cubemapRenderButton";
            this.cubemapRenderButton.Size = new System.Drawing.Size(100, 28);
            this.cubemapRenderButton.TabIndex = 19;
            this.cubemapRenderButton.Text = "Render";
            this.cubemapRenderButton.UseVisualStyleBackColor = true;
            this.cubemapRenderButton.Click += new System.EventHandler(this.cubemap_RenderButtonClicked);
            // 
            // cubemapSaveButton
            // 
            this.cubemapSaveButton.Location = new System.Drawing.Point(1048, 18);
            this.cubemapSaveButton.Margin = new System.Windows.Forms.Padding(4);
            this.cubemapSaveButton.Name = "cubemapSaveButton";
            this.cubemapSaveButton.Size = new System.Drawing.Size(100, 28);
            this.cubemapSaveButton.TabIndex = 18;
            this.cubemapSaveButton.Text = "Save";
            this.cubemapSaveButton.UseVisualStyleBackColor = true;
            this.cubemapSaveButton.Click += new System.EventHandler(this.cubemap_SaveButtonClicked);
            // 
            // cubemapCurrentTimeButton
            // 
            this.cubemapCurrentTimeButton.Location = new System.Drawing.Point(240, 84);
            this.cubemapCurrentTimeButton.Margin = new System.Windows.Forms.Padding(4);
            this.cubemapCurrentTimeButton.Name = "cubemapCurrentTimeButton";
            this.cubemapCurrentTimeButton.Size = new System.Drawing.Size(101, 28);
            this.cubemapCurrentTimeButton.TabIndex = 17;
            this.cubemapCurrentTimeButton.Text = "Current Time";
            this.cubemapCurrentTimeButton.UseVisualStyleBackColor = true;
            this.cubemapCurrentTimeButton.Click += new System.EventHandler(this.cubemap_CurrentTimeButtonClicked);
            // 
            // cubemapCamPosButton
            // 
            this.cubemapCamPosButton.Location = new System.Drawing.Point(240, 116);
            this.cubemapCamPosButton.Margin = new System.Windows.Forms.Padding(4);
            this.cubemapCamPosButton.Name = "cubemapCamPosButton";
            this.cubemapCamPosButton.Size = new System.Drawing.Size(101, 28);
            this.cubemapCamPosButton.TabIndex = 16;
            this.cubemapCamPosButton.Text = "CamPos";
            this.cubemapCamPosButton.UseVisualStyleBackColor = true;
            this.cubemapCamPosButton.Click += new System.EventHandler(this.cubemap_CamPositionButtonClicked);
            // 
            // cubemapCubemapsComboBox
            // 
            this.cubemapCubemapsComboBox.FormattingEnabled = true;
            this.cubemapCubemapsComboBox.Location = new System.Drawing.Point(97, 21);
            this.cubemapCubemapsComboBox.Margin = new System.Windows.Forms.Padding(4);
            this.cubemapCubemapsComboBox.Name = "cubemapCubemapsComboBox";
            this.cubemapCubemapsComboBox.Size = new System.Drawing.Size(508, 24);
            this.cubemapCubemapsComboBox.TabIndex = 14;
            this.cubemapCubemapsComboBox.DropDown += new System.EventHandler(this.cubemapCubemapsComboBox_DropDown);
            this.cubemapCubemapsComboBox.SelectedIndexChanged += new System.EventHandler(this.cubemap_SelectedIndexChanged);
            // 
            // cubemapCubemapsLabel
            // 
            this.cubemapCubemapsLabel.AutoSize = true;
            this.cubemapCubemapsLabel.Location = new System.Drawing.Point(13, 25);
            this.cubemapCubemapsLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.cubemapCubemapsLabel.Name = "cubemapCubemapsLabel";
            this.cubemapCubemapsLabel.Size = new System.Drawing.Size(75, 17);
            this.cubemapCubemapsLabel.TabIndex = 13;
            this.cubemapCubemapsLabel.Text = "Cubemaps";
            // 
            // cubemapResComboBox
            // 
            this.cubemapResComboBox.FormattingEnabled = true;
            this.cubemapResComboBox.Location = new System.Drawing.Point(615, 86);
            this.cubemapResComboBox.Margin = new System.Windows.Forms.Padding(4);
            this.cubemapResComboBox.Name = "cubemapResComboBox";
            this.cubemapResComboBox.Size = new System.Drawing.Size(65, 24);
            this.cubemapResComboBox.TabIndex = 12;
            this.cubemapResComboBox.SelectedIndexChanged += new System.EventHandler(this.cubemap_ResolutionChanged);
            // 
            // cubemapResolutionLabel
            // 
            this.cubemapResolutionLabel.AutoSize = true;
            this.cubemapResolutionLabel.Location = new System.Drawing.Point(539, 90);
            this.cubemapResolutionLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.cubemapResolutionLabel.Name = "cubemapResolutionLabel";
            this.cubemapResolutionLabel.Size = new System.Drawing.Size(75, 17);
            this.cubemapResolutionLabel.TabIndex = 11;
            this.cubemapResolutionLabel.Text = "Resolution";
            // 
            // cubemapNameTextBox
            // 
            this.cubemapNameTextBox.Location = new System.Drawing.Point(97, 54);
            this.cubemapNameTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.cubemapNameTextBox.Name = "cubemapNameTextBox";
            this.cubemapNameTextBox.Size = new System.Drawing.Size(420, 22);
            this.cubemapNameTextBox.TabIndex = 8;
            this.cubemapNameTextBox.TextChanged += new System.EventHandler(this.cubemap_NameChanged);
            // 
            // cubemapNameLabel
            // 
            this.cubemapNameLabel.AutoSize = true;
            this.cubemapNameLabel.Location = new System.Drawing.Point(11, 58);
            this.cubemapNameLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.cubemapNameLabel.Name = "cubemapNameLabel";
            this.cubemapNameLabel.Size = new System.Drawing.Size(45, 17);
            this.cubemapNameLabel.TabIndex = 7;
            this.cubemapNameLabel.Text = "Name";
            // 
            // cubemapInfluenceTextBox
            // 
            this.cubemapInfluenceTextBox.Location = new System.Drawing.Point(615, 118);
            this.cubemapInfluenceTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.cubemapInfluenceTextBox.Name = "cubemapInfluenceTextBox";
            this.cubemapInfluenceTextBox.Size = new System.Drawing.Size(132, 22);
            this.cubemapInfluenceTextBox.TabIndex = 6;
            this.cubemapInfluenceTextBox.TextChanged += new System.EventHandler(this.cubemap_InfluenceChanged);
            // 
            // cubemapPositionTextBox
            // 
            this.cubemapPositionTextBox.Location = new System.Drawing.Point(97, 118);
            this.cubemapPositionTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.cubemapPositionTextBox.Name = "cubemapPositionTextBox";
            this.cubemapPositionTextBox.Size = new System.Drawing.Size(132, 22);
            this.cubemapPositionTextBox.TabIndex = 5;
            this.cubemapPositionTextBox.TextChanged += new System.EventHandler(this.cubemap_PositionChanged);
            // 
            // cubemapTimeTextBox
            // 
            this.cubemapTimeTextBox.Location = new System.Drawing.Point(97, 86);
            this.cubemapTimeTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.cubemapTimeTextBox.Name = "cubemapTimeTextBox";
            this.cubemapTimeTextBox.Size = new System.Drawing.Size(132, 22);
            this.cubemapTimeTextBox.TabIndex = 4;
            this.cubemapTimeTextBox.TextChanged += new System.EventHandler(this.cubemap_TimeChanged);
            // 
            // cubemapInfluenceLabel
            // 
            this.cubemapInfluenceLabel.AutoSize = true;
            this.cubemapInfluenceLabel.Location = new System.Drawing.Point(539, 122);
            this.cubemapInfluenceLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.cubemapInfluenceLabel.Name = "cubemapInfluenceLabel";
            this.cubemapInfluenceLabel.Size = new System.Drawing.Size(65, 17);
            this.cubemapInfluenceLabel.TabIndex = 3;
            this.cubemapInfluenceLabel.Text = "Influence";
            // 
            // cubemapPositionLabel
            // 
            this.cubemapPositionLabel.AutoSize = true;
            this.cubemapPositionLabel.Location = new System.Drawing.Point(11, 122);
            this.cubemapPositionLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.cubemapPositionLabel.Name = "cubemapPositionLabel";
            this.cubemapPositionLabel.Size = new System.Drawing.Size(58, 17);
            this.cubemapPositionLabel.TabIndex = 2;
            this.cubemapPositionLabel.Text = "Position";
            // 
            // cubemapTimeLabel
            // 
            this.cubemapTimeLabel.AutoSize = true;
            this.cubemapTimeLabel.Location = new System.Drawing.Point(11, 90);
            this.cubemapTimeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.cubemapTimeLabel.Name = "cubemapTimeLabel";
            this.cubemapTimeLabel.Size = new System.Drawing.Size(39, 17);
            this.cubemapTimeLabel.TabIndex = 1;
            this.cubemapTimeLabel.Text = "Time";
            // 
            // cubemapGenerateButton
            // 
            this.cubemapGenerateButton.Location = new System.Drawing.Point(940, 18);
            this.cubemapGenerateButton.Margin = new System.Windows.Forms.Padding(4);
            this.cubemapGenerateButton.Name = "cubemapGenerateButton";
            this.cubemapGenerateButton.Size = new System.Drawing.Size(100, 28);
            this.cubemapGenerateButton.TabIndex = 0;
            this.cubemapGenerateButton.Text = "Generate";
            this.cubemapGenerateButton.UseVisualStyleBackColor = true;
            this.cubemapGenerateButton.Click += new System.EventHandler(this.cubemap_GenerateButtonClicked);
            // 
            // chunkTabPage
            // 
            this.chunkTabPage.Controls.Add(this.chunkOpenInterpolationButton);
            this.chunkTabPage.Controls.Add(this.chunkInterpolationNameLabel);
            this.chunkTabPage.Controls.Add(this.chunkInterpolationPathTextBox);
            this.chunkTabPage.Controls.Add(this.chunksExcludedLabel);
            this.chunkTabPage.Controls.Add(this.chunksIncludedLabel);
            this.chunkTabPage.Controls.Add(this.chunkSaveButton);
            this.chunkTabPage.Controls.Add(this.chunkInterpolationTextBox);
            this.chunkTabPage.Controls.Add(this.chunkInterpolationPathLabel);
            this.chunkTabPage.Controls.Add(this.chunkRemoveChunkButton);
            this.chunkTabPage.Controls.Add(this.chunkAddChunkButton);
            this.chunkTabPage.Controls.Add(this.chunkListBoxAvailable);
            this.chunkTabPage.Controls.Add(this.chunkListBoxCurrentScene);
            this.chunkTabPage.Controls.Add(this.chunkSceneComboBox);
            this.chunkTabPage.Controls.Add(this.chunkSceneLabel);
            this.chunkTabPage.Location = new System.Drawing.Point(4, 25);
            this.chunkTabPage.Margin = new System.Windows.Forms.Padding(4);
            this.chunkTabPage.Name = "chunkTabPage";
            this.chunkTabPage.Size = new System.Drawing.Size(1179, 179);
            this.chunkTabPage.TabIndex = 5;
            this.chunkTabPage.Text = "Chunks";
            this.chunkTabPage.UseVisualStyleBackColor = true;
            // 
            // chunkOpenInterpolationButton
            // 
            this.chunkOpenInterpolationButton.Location = new System.Drawing.Point(368, 128);
            this.chunkOpenInterpolationButton.Margin = new System.Windows.Forms.Padding(4);
            this.chunkOpenInterpolationButton.Name = "chunkOpenInterpolationButton";
            this.chunkOpenInterpolationButton.Size = new System.Drawing.Size(100, 28);
            this.chunkOpenInterpolationButton.TabIndex = 18;
            this.chunkOpenInterpolationButton.Text = "Open Int";
            this.chunkOpenInterpolationButton.UseVisualStyleBackColor = true;
            this.chunkOpenInterpolationButton.Click += new System.EventHandler(this.chunk_OpenInterpolationButtonClicked);
            // 
            // chunkInterpolationNameLabel
            // 
            this.chunkInterpolationNameLabel.AutoSize = true;
            this.chunkInterpolationNameLabel.Location = new System.Drawing.Point(11, 98);
            this.chunkInterpolationNameLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.chunkInterpolationNameLabel.Name = "chunkInterpolationNameLabel";
            this.chunkInterpolationNameLabel.Size = new System.Drawing.Size(127, 17);
            this.chunkInterpolationNameLabel.TabIndex = 17;
            this.chunkInterpolationNameLabel.Text = "Interpolation Name";
            // 
            // chunkInterpolationPathTextBox
            // 
            this.chunkInterpolationPathTextBox.Enabled = false;
            this.chunkInterpolationPathTextBox.Location = new System.Drawing.Point(147, 65);
            this.chunkInterpolationPathTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.chunkInterpolationPathTextBox.Name = "chunkInterpolationPathTextBox";
            this.chunkInterpolationPathTextBox.Size = new System.Drawing.Size(320, 22);
            this.chunkInterpolationPathTextBox.TabIndex = 16;
            // 
            // chunksExcludedLabel
            // 
            this.chunksExcludedLabel.AutoSize = true;
            this.chunksExcludedLabel.Location = new System.Drawing.Point(975, 11);
            this.chunksExcludedLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.chunksExcludedLabel.Name = "chunksExcludedLabel";
            this.chunksExcludedLabel.Size = new System.Drawing.Size(65, 17);
            this.chunksExcludedLabel.TabIndex = 15;
            this.chunksExcludedLabel.Text = "Excluded";
            // 
            // chunksIncludedLabel
            // 
            this.chunksIncludedLabel.AutoSize = true;
            this.chunksIncludedLabel.Location = new System.Drawing.Point(575, 11);
            this.chunksIncludedLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.chunksIncludedLabel.Name = "chunksIncludedLabel";
            this.chunksIncludedLabel.Size = new System.Drawing.Size(61, 17);
            this.chunksIncludedLabel.TabIndex = 14;
            this.chunksIncludedLabel.Text = "Included";
            // 
            // chunkSaveButton
            // 
            this.chunkSaveButton.Location = new System.Drawing.Point(368, 5);
            this.chunkSaveButton.Margin = new System.Windows.Forms.Padding(4);
            this.chunkSaveButton.Name = "chunkSaveButton";
            this.chunkSaveButton.Size = new System.Drawing.Size(100, 28);
            this.chunkSaveButton.TabIndex = 13;
            this.chunkSaveButton.Text = "Save";
            this.chunkSaveButton.UseVisualStyleBackColor = true;
            this.chunkSaveButton.Click += new System.EventHandler(this.chunk_SaveButtonClicked);
            // 
            // chunkInterpolationTextBox
            // 
            this.chunkInterpolationTextBox.Enabled = false;
            this.chunkInterpolationTextBox.Location = new System.Drawing.Point(147, 95);
            this.chunkInterpolationTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.chunkInterpolationTextBox.Name = "chunkInterpolationTextBox";
            this.chunkInterpolationTextBox.Size = new System.Drawing.Size(320, 22);
            this.chunkInterpolationTextBox.TabIndex = 12;
            // 
            // chunkInterpolationPathLabel
            // 
            this.chunkInterpolationPathLabel.AutoSize = true;
            this.chunkInterpolationPathLabel.Location = new System.Drawing.Point(11, 69);
            this.chunkInterpolationPathLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.chunkInterpolationPathLabel.Name = "chunkInterpolationPathLabel";
            this.chunkInterpolationPathLabel.Size = new System.Drawing.Size(119, 17);
            this.chunkInterpolationPathLabel.TabIndex = 10;
            this.chunkInterpolationPathLabel.Text = "Interpolation Path";
            // 
            // chunkRemoveChunkButton
            // 
            this.chunkRemoveChunkButton.Location = new System.Drawing.Point(793, 98);
            this.chunkRemoveChunkButton.Margin = new System.Windows.Forms.Padding(4);
            this.chunkRemoveChunkButton.Name = "chunkRemoveChunkButton";
            this.chunkRemoveChunkButton.Size = new System.Drawing.Size(53, 28);
            this.chunkRemoveChunkButton.TabIndex = 6;
            this.chunkRemoveChunkButton.Text = "->";
            this.chunkRemoveChunkButton.UseVisualStyleBackColor = true;
            this.chunkRemoveChunkButton.Click += new System.EventHandler(this.chunk_RemoveButtonClicked);
            // 
            // chunkAddChunkButton
            // 
            this.chunkAddChunkButton.Location = new System.Drawing.Point(793, 63);
            this.chunkAddChunkButton.Margin = new System.Windows.Forms.Padding(4);
            this.chunkAddChunkButton.Name = "chunkAddChunkButton";
            this.chunkAddChunkButton.Size = new System.Drawing.Size(53, 28);
            this.chunkAddChunkButton.TabIndex = 5;
            this.chunkAddChunkButton.Text = "<-";
            this.chunkAddChunkButton.UseVisualStyleBackColor = true;
            this.chunkAddChunkButton.Click += new System.EventHandler(this.chunk_AddButtonClicked);
            // 
            // chunkListBoxAvailable
            // 
            this.chunkListBoxAvailable.FormattingEnabled = true;
            this.chunkListBoxAvailable.ItemHeight = 16;
            this.chunkListBoxAvailable.Location = new System.Drawing.Point(855, 39);
            this.chunkListBoxAvailable.Margin = new System.Windows.Forms.Padding(4);
            this.chunkListBoxAvailable.Name = "chunkListBoxAvailable";
            this.chunkListBoxAvailable.Size = new System.Drawing.Size(308, 132);
            this.chunkListBoxAvailable.Sorted = true;
            this.chunkListBoxAvailable.TabIndex = 4;
            // 
            // chunkListBoxCurrentScene
            // 
            this.chunkListBoxCurrentScene.FormattingEnabled = true;
            this.chunkListBoxCurrentScene.ItemHeight = 16;
            this.chunkListBoxCurrentScene.Location = new System.Drawing.Point(476, 39);
            this.chunkListBoxCurrentScene.Margin = new System.Windows.Forms.Padding(4);
            this.chunkListBoxCurrentScene.Name = "chunkListBoxCurrentScene";
            this.chunkListBoxCurrentScene.Size = new System.Drawing.Size(308, 132);
            this.chunkListBoxCurrentScene.TabIndex = 3;
            this.chunkListBoxCurrentScene.SelectedIndexChanged += new System.EventHandler(this.chunk_ChunkListBoxSelectedIndexChanged);
            // 
            // chunkSceneComboBox
            // 
            this.chunkSceneComboBox.FormattingEnabled = true;
            this.chunkSceneComboBox.Location = new System.Drawing.Point(105, 7);
            this.chunkSceneComboBox.Margin = new System.Windows.Forms.Padding(4);
            this.chunkSceneComboBox.Name = "chunkSceneComboBox";
            this.chunkSceneComboBox.Size = new System.Drawing.Size(160, 24);
            this.chunkSceneComboBox.TabIndex = 2;
            this.chunkSceneComboBox.SelectedIndexChanged += new System.EventHandler(this.chunk_SceneComboBoxSelectedIndexChanged);
            // 
            // chunkSceneLabel
            // 
            this.chunkSceneLabel.AutoSize = true;
            this.chunkSceneLabel.Location = new System.Drawing.Point(11, 11);
            this.chunkSceneLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.chunkSceneLabel.Name = "chunkSceneLabel";
            this.chunkSceneLabel.Size = new System.Drawing.Size(48, 17);
            this.chunkSceneLabel.TabIndex = 1;
            this.chunkSceneLabel.Text = "Scene";
            // 
            // visualisationPanel
            // 
            this.visualisationPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.visualisationPanel.BackColor = System.Drawing.SystemColors.Window;
            this.visualisationPanel.CausesValidation = false;
            this.visualisationPanel.Location = new System.Drawing.Point(0, 210);
            this.visualisationPanel.Margin = new System.Windows.Forms.Padding(4);
            this.visualisationPanel.Name = "visualisationPanel";
            this.visualisationPanel.Size = new System.Drawing.Size(1187, 607);
            this.visualisationPanel.TabIndex = 2;
            this.visualisationPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.visualisationPanel_Paint);
            this.visualisationPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.visualisationPanel_MouseDown);
            this.visualisationPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.visualisationPanel_MouseMove);
            this.visualisationPanel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.visualisationPanel_MouseUp);
            this.visualisationPanel.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.visualisationPanel_MouseMove);
            // 
            // PG_InterpolationEditorDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1187, 815);
            this.Controls.Add(this.visualisationPanel);
            this.Controls.Add(this.frameworkTabControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "PG_InterpolationEditorDialog";
            this.Text = "PG_InterpolationEditorDialog";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PG_InterpolationEditorDialog_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PG_InterpolationEditorDialog_FormClosed);
            this.frameworkTabControl.ResumeLayout(false);
            this.interpolationTabPage.ResumeLayout(false);
            this.interpolationTabPage.PerformLayout();
            this.currentGroupBox.ResumeLayout(false);
            this.currentGroupBox.PerformLayout();
            this.selectedGroupBox.ResumeLayout(false);
            this.selectedGroupBox.PerformLayout();
            this.cameraTabPage.ResumeLayout(false);
            this.cameraTabPage.PerformLayout();
            this.cameraNewGroupBox.ResumeLayout(false);
            this.cameraNewGroupBox.PerformLayout();
            this.demoControlTabPage.ResumeLayout(false);
            this.demoControlsGroupBoxCameraAndTime.ResumeLayout(false);
            this.demoControlsGroupBoxSpline.ResumeLayout(false);
            this.demoControlsGroupBoxMisc.ResumeLayout(false);
            this.demoControlsGroupBoxDebugVisualizers.ResumeLayout(false);
            this.demoControlsGroupBoxCameraMode.ResumeLayout(false);
            this.lightTabPage.ResumeLayout(false);
            this.lightTabPage.PerformLayout();
            this.cubemapTabPage.ResumeLayout(false);
            this.cubemapTabPage.PerformLayout();
            this.chunkTabPage.ResumeLayout(false);
            this.chunkTabPage.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
