/*
 * A Windows Forms dialog where the user picks graphics API, device, output, resolution, aspect
 * ratio, antialiasing, rendering quality, audio device, fullscreen and VSync. Picking a resolution
 * unlocks the aspect ratio, antialiasing and Start controls and preselects an aspect ratio from
 * the resolution's numbers. On Start, the choices are copied into the chosen PG_ScreenResolution
 * entry and, when Module1.ShouldStoreSettings allows, written as strings and DWords under
 * HKCU\Software\MelleRa. A reader method restores saved choices by matching the stored text
 * against combo-box item text. A banner picture box is drawn with alpha blending while
 * m_bIsStopped is false, and every close path sets that flag first.
 */
using P_GUI;

using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Threading;

using Microsoft.Win32;
using System.Runtime.ExceptionServices;

namespace P_GUI {
    public sealed partial class PG_DeviceConfigurationDialog : Form {
        #region Fields
        /// <summary>
        /// True only after Start is clicked, because buttonOK_Click is the only place that sets it;
        /// Abort, Esc and the window's close box all leave or set it false.
        /// </summary>
        private bool m_bIsValid;

        /// <summary>
        /// Set by StopBannerBlending when the form closes; BlendBetweenImages checks it before
        /// drawing and again before flushing.
        /// </summary>
        private bool m_bIsStopped;

        private bool m_bIsBlending;

        private int m_iCurrentBlendStep;

        private int m_iCurrentBanner;

        private System.Threading.Timer m_rBlendTimer;

        private ArrayList m_gBannerImages;

        private ArrayList m_gViewTimes;
        #endregion

        #region Member functions
        /// <summary>
        /// Sets the window caption from the characters Module1.GetCharacters returns for the native
        /// string, so the pointer must be valid for that call.
        /// </summary>
        public unsafe void SetTitle(PC_String *p_sTitle) {
            Text = new string(Module1.GetCharacters(p_sTitle));
        }

        /// <summary>
        /// Returns the audio combo index, or -1 when nothing is selected; the index follows the
        /// order in which the items were added.
        /// </summary>
        public int GetSelectedAudioDevice() {
            return comboBoxAudioDevice.SelectedIndex;
        }

        public bool IsResultValid() {
            return m_bIsValid;
        }

        /// <summary>
        /// Draws the image stretched to the banner box's size, with its alpha scaled by p_fAlpha.
        /// For example, 0.25 draws it at a quarter of its opacity over what the graphics object
        /// already holds, so repeated calls with rising alpha fade one image into the previous one.
        /// </summary>
        public void BlendBetweenImages(Graphics p_rGraphicsObject, Image p_pImage, float p_fAlpha) {
            float[][] aColorMatrix = {
                                         new float[] {1.0f, 0.0f, 0.0f, 0.0f, 0.0f},
                                         new float[] {0.0f, 1.0f, 0.0f, 0.0f, 0.0f},
                                         new float[] {0.0f, 0.0f, 1.0f, 0.0f, 0.0f},
                                         new float[] {0.0f, 0.0f, 0.0f, p_fAlpha, 0.0f},
                                         new float[] {0.0f, 0.0f, 0.0f, 0.0f, 1.0f}
                                     };
            ColorMatrix aColorMatrixObject = new ColorMatrix(aColorMatrix);

            using ImageAttributes aAttributes = new ImageAttributes();
            // The matrix is the identity except the alpha row; ColorAdjustType.Bitmap limits it to
            // bitmap drawing.
            aAttributes.SetColorMatrix(aColorMatrixObject, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
            if (!m_bIsStopped) {
                Rectangle aRectangle = new Rectangle(0, 0, pictureBoxBanner.Width, pictureBoxBanner.Height);
                p_rGraphicsObject.DrawImage(p_pImage, aRectangle, 0, 0, p_pImage.Width, p_pImage.Height, GraphicsUnit.Pixel, aAttributes);
                // Checked again after DrawImage so that a stop arriving during the draw skips the
                // synchronous flush.
                if (!m_bIsStopped) {
                    p_rGraphicsObject.Flush(FlushIntention.Sync);
                }
            }
        }
        #endregion

        /// <summary>
        /// Components may be null when the designer added no non-visual components, hence the
        /// check.
        /// </summary>
        private void DisposeComponents() {
            if (components != null) {
                components.Dispose();
            }
        }

        /// <summary>
        /// Raises the stop flag, then blocks the calling thread for 150 ms so that banner drawing
        /// already under way can see the flag before the form goes away.
        /// </summary>
        private void StopBannerBlending() {
            m_bIsStopped = true;
            Thread.Sleep(150);
        }

        #region Member fields
        private Label labelGraphicsAPI;
        private Label labelDevice;
        private Label labelOutput;
        private Label labelResolution;
        private Label labelAspectRatio;
        private ComboBox comboBoxGraphicsAPI;
        private ComboBox comboBoxDevice;
        private ComboBox comboBoxOutput;
        private ComboBox comboBoxResolution;
        private ComboBox comboBoxAspectRatio;
        private Button buttonOK;
        private Button buttonCancel;
        /// <summary>
        /// Kept in step with comboBoxResolution's items: both handlers index it with
        /// comboBoxResolution.SelectedIndex, so the list and the combo need the same count and
        /// order.
        /// </summary>
        private ArrayList m_aSelectableScreenResolutions;
        /// <summary>
        /// Receives the user's settings when Start is clicked.
        /// </summary>
        private PG_ScreenResolution m_pPGScreenResolution;
        private CheckBox checkBoxFullscreen;
        private CheckBox checkBoxVSync;
        private ComboBox comboBoxAntialiasing;
        private Label labelAntialiasing;
        private PictureBox pictureBoxBanner;
        private ComboBox comboBoxAudioDevice;
        private Label labelAudioDevice;
        private ComboBox comboBoxRenderingQuality;
        private Label labelRenderingQuality;
        private Container components;
        #endregion
        #region Windows forms designer
        /// <summary>
        /// Designer-built layout. Device, output, resolution, aspect ratio, antialiasing and Start
        /// start disabled, while Fullscreen and VSync start checked. The aspect ratio item order
        /// (Auto, 3:2, 4:3, 5:3, 5:4, 16:9, 16:10) must match the indices set in
        /// comboBoxResolution_SelectedIndexChanged. The antialiasing order (1x, 2x, 4x, 8x) must
        /// match the switch in buttonOK_Click. Abort is both CancelButton and DialogResult.Cancel,
        /// so Esc closes through it.
        /// </summary>
        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof (PG_DeviceConfigurationDialog));
            labelDevice = new Label();
            comboBoxGraphicsAPI = new ComboBox();
            labelGraphicsAPI = new Label();
            comboBoxDevice = new ComboBox();
            labelOutput = new Label();
            labelResolution = new Label();
            labelAspectRatio = new Label();
            comboBoxOutput = new ComboBox();
            comboBoxResolution = new ComboBox();
            comboBoxAspectRatio = new ComboBox();
            buttonOK = new Button();
            buttonCancel = new Button();
            checkBoxFullscreen = new CheckBox();
            checkBoxVSync = new CheckBox();
            comboBoxAntialiasing = new ComboBox();
            labelAntialiasing = new Label();
            pictureBoxBanner = new PictureBox();
            comboBoxAudioDevice = new ComboBox();
            labelAudioDevice = new Label();
            comboBoxRenderingQuality = new ComboBox();
            labelRenderingQuality = new Label();
            ((ISupportInitialize) pictureBoxBanner).BeginInit();
            SuspendLayout();
            // 
            // labelDevice
            // 
            labelDevice.AutoSize = true;
            labelDevice.Location = new Point(13, 134);
            labelDevice.Name = "labelDevice";
            labelDevice.Size = new Size(41, 13);
            labelDevice.TabIndex = 0;
            labelDevice.Text = "Device";
            // 
            // comboBoxGraphicsAPI
            // 
            comboBoxGraphicsAPI.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxGraphicsAPI.FormattingEnabled = true;
            comboBoxGraphicsAPI.Location = new Point(112, 104);
            comboBoxGraphicsAPI.Name = "comboBoxGraphicsAPI";
            comboBoxGraphicsAPI.Size = new Size(204, 21);
            comboBoxGraphicsAPI.TabIndex = 0;
            comboBoxGraphicsAPI.SelectedIndexChanged += new EventHandler(comboBoxGraphicsAPI_SelectedIndexChanged);
            // 
            // labelGraphicsAPI
            // 
            labelGraphicsAPI.AutoSize = true;
            labelGraphicsAPI.Location = new Point(13, 107);
            labelGraphicsAPI.Name = "labelGraphicsAPI";
            labelGraphicsAPI.Size = new Size(69, 13);
            labelGraphicsAPI.TabIndex = 0;
            labelGraphicsAPI.Text = "Graphics API";
            // 
            // comboBoxDevice
            // 
            comboBoxDevice.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxDevice.Enabled = false;
            comboBoxDevice.FormattingEnabled = true;
            comboBoxDevice.Location = new Point(112, 131);
            comboBoxDevice.Name = "comboBoxDevice";
            comboBoxDevice.Size = new Size(204, 21);
            comboBoxDevice.TabIndex = 1;
            comboBoxDevice.SelectedIndexChanged += new EventHandler(comboBoxDevice_SelectedIndexChanged);
            // 
            // labelOutput
            // 
            labelOutput.AutoSize = true;
            labelOutput.Location = new Point(13, 161);
            labelOutput.Name = "labelOutput";
            labelOutput.Size = new Size(39, 13);
            labelOutput.TabIndex = 0;
            labelOutput.Text = "Output";
            // 
            // labelResolution
            // 
            labelResolution.AutoSize = true;
            labelResolution.Location = new Point(13, 188);
            labelResolution.Name = "labelResolution";
            labelResolution.Size = new Size(57, 13);
            labelResolution.TabIndex = 0;
            labelResolution.Text = "Resolution";
            // 
            // labelAspectRatio
            // 
            labelAspectRatio.AutoSize = true;
            labelAspectRatio.Location = new Point(13, 215);
            labelAspectRatio.Name = "labelAspectRatio";
            labelAspectRatio.Size = new Size(68, 13);
            labelAspectRatio.TabIndex = 0;
            labelAspectRatio.Text = "Aspect Ratio";
            // 
            // comboBoxOutput
            // 
            comboBoxOutput.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxOutput.Enabled = false;
            comboBoxOutput.FormattingEnabled = true;
            comboBoxOutput.Location = new Point(112, 158);
            comboBoxOutput.Name = "comboBoxOutput";
            comboBoxOutput.Size = new Size(204, 21);
            comboBoxOutput.TabIndex = 2;
            comboBoxOutput.SelectedIndexChanged += new EventHandler(comboBoxOutput_SelectedIndexChanged);
            // 
            // comboBoxResolution
            // 
            comboBoxResolution.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxResolution.Enabled = false;
            comboBoxResolution.FormattingEnabled = true;
            comboBoxResolution.Location = new Point(112, 185);
            comboBoxResolution.Name = "comboBoxResolution";
            comboBoxResolution.Size = new Size(204, 21);
            comboBoxResolution.TabIndex = 3;
            comboBoxResolution.SelectedIndexChanged += new EventHandler(comboBoxResolution_SelectedIndexChanged);
            // 
            // comboBoxAspectRatio
            // 
            comboBoxAspectRatio.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxAspectRatio.Enabled = false;
            comboBoxAspectRatio.FormattingEnabled = true;
            comboBoxAspectRatio.Items.AddRange(new object[] {
                                                            "Auto",
                                                            "3:2",
                                                            "4:3",
                                                            "5:3",
                                                            "5:4",
                                                            "16:9",
                                                            "16:10"});
            comboBoxAspectRatio.Location = new Point(112, 212);
            comboBoxAspectRatio.Name = "comboBoxAspectRatio";
            comboBoxAspectRatio.Size = new Size(204, 21);
            comboBoxAspectRatio.TabIndex = 4;
            comboBoxAspectRatio.SelectedIndexChanged += new EventHandler(comboBoxAspectRatio_SelectedIndexChanged);
            // 
            // buttonOK
            // 
            buttonOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonOK.Enabled = false;
            buttonOK.Location = new Point(235, 349);
            buttonOK.Name = "buttonOK";
            buttonOK.Size = new Size(82, 24);
            buttonOK.TabIndex = 9;
            buttonOK.UseVisualStyleBackColor = true;
            buttonOK.Click += new EventHandler(buttonOK_Click);
            buttonOK.Text = "Start";
            // 
            // buttonCancel
            // 
            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.Location = new Point(146, 349);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new Size(82, 24);
            buttonCancel.TabIndex = 8;
            buttonCancel.UseVisualStyleBackColor = true;
            buttonCancel.Click += new EventHandler(buttonCancel_Click);
            buttonCancel.Text = "Abort";
            // 
            // checkBoxFullscreen
            // 
            checkBoxFullscreen.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            checkBoxFullscreen.AutoSize = true;
            checkBoxFullscreen.Checked = true;
            checkBoxFullscreen.CheckState = CheckState.Checked;
            checkBoxFullscreen.Location = new Point(112, 326);
            checkBoxFullscreen.Name = "checkBoxFullscreen";
            checkBoxFullscreen.Size = new Size(74, 17);
            checkBoxFullscreen.TabIndex = 6;
            checkBoxFullscreen.UseVisualStyleBackColor = true;
            checkBoxFullscreen.Text = "Fullscreen";
            // 
            // checkBoxVSync
            // 
            checkBoxVSync.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            checkBoxVSync.AutoSize = true;
            checkBoxVSync.Checked = true;
            checkBoxVSync.CheckState = CheckState.Checked;
            checkBoxVSync.Location = new Point(219, 326);
            checkBoxVSync.Name = "checkBoxVSync";
            checkBoxVSync.Size = new Size(97, 17);
            checkBoxVSync.TabIndex = 7;
            checkBoxVSync.UseVisualStyleBackColor = true;
            checkBoxVSync.Text = "Wait for VSync";
            // 
            // comboBoxAntialiasing
            // 
            comboBoxAntialiasing.AccessibleRole = AccessibleRole.None;
            comboBoxAntialiasing.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxAntialiasing.Enabled = false;
            comboBoxAntialiasing.FormattingEnabled = true;
            comboBoxAntialiasing.Items.AddRange(new object[] {
                                                             "1x",
                                                             "2x",
                                                             "4x",
                                                             "8x"});
            comboBoxAntialiasing.Location = new Point(112, 239);
            comboBoxAntialiasing.Name = "comboBoxAntialiasing";
            comboBoxAntialiasing.Size = new Size(204, 21);
            comboBoxAntialiasing.TabIndex = 5;
            // 
            // labelAntialiasing
            // 
            labelAntialiasing.AutoSize = true;
            labelAntialiasing.Location = new Point(13, 242);
            labelAntialiasing.Name = "labelAntialiasing";
            labelAntialiasing.Size = new Size(60, 13);
            labelAntialiasing.TabIndex = 0;
            labelAntialiasing.Text = "Antialiasing";
            // 
            // pictureBoxBanner
            // 
            pictureBoxBanner.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            pictureBoxBanner.Location = new Point(12, 12);
            pictureBoxBanner.Name = "pictureBoxBanner";
            pictureBoxBanner.Size = new Size(305, 80);
            pictureBoxBanner.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBoxBanner.TabIndex = 10;
            pictureBoxBanner.TabStop = false;
            // 
            // comboBoxAudioDevice
            // 
            comboBoxAudioDevice.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxAudioDevice.FormattingEnabled = true;
            comboBoxAudioDevice.Location = new Point(112, 293);
            comboBoxAudioDevice.Name = "comboBoxAudioDevice";
            comboBoxAudioDevice.Size = new Size(204, 21);
            comboBoxAudioDevice.TabIndex = 12;
            // 
            // labelAudioDevice
            // 
            labelAudioDevice.AutoSize = true;
            labelAudioDevice.Location = new Point(13, 296);
            labelAudioDevice.Name = "labelAudioDevice";
            labelAudioDevice.Size = new Size(71, 13);
            labelAudioDevice.TabIndex = 11;
            labelAudioDevice.Text = "Audio Device";
            // 
            // comboBoxRenderingQuality
            // 
            comboBoxRenderingQuality.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxRenderingQuality.FormattingEnabled = true;
            comboBoxRenderingQuality.Items.AddRange(new object[] {
                                                                    "Low",
                                                                     "Medium",
                                                                     "High",
                                                                     "Ultra",
                                                                     "Melt it!"});
            comboBoxRenderingQuality.Location = new Point(112, 266);
            comboBoxRenderingQuality.Name = "comboBoxRenderingQuality";
            comboBoxRenderingQuality.Size = new Size(204, 21);
            comboBoxRenderingQuality.TabIndex = 14;
            // 
            // labelRenderingQuality
            // 
            labelRenderingQuality.AutoSize = true;
            labelRenderingQuality.Location = new Point(13, 269);
            labelRenderingQuality.Name = "labelRenderingQuality";
            labelRenderingQuality.Size = new Size(91, 13);
            labelRenderingQuality.TabIndex = 13;
            labelRenderingQuality.Text = "Rendering Quality";
            // 
            // PG_DeviceConfigurationDialog
            // 
            AcceptButton = buttonOK;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = buttonCancel;
            ClientSize = new Size(328, 384);
            Controls.Add(comboBoxRenderingQuality);
            Controls.Add(labelRenderingQuality);
            Controls.Add(comboBoxAudioDevice);
            Controls.Add(labelAudioDevice);
            Controls.Add(pictureBoxBanner);
            Controls.Add(comboBoxAntialiasing);
            Controls.Add(labelAntialiasing);
            Controls.Add(checkBoxVSync);
            Controls.Add(checkBoxFullscreen);
            Controls.Add(buttonCancel);
            Controls.Add(buttonOK);
            Controls.Add(comboBoxAspectRatio);
            Controls.Add(comboBoxResolution);
            Controls.Add(comboBoxOutput);
            Controls.Add(labelAspectRatio);
            Controls.Add(labelResolution);
            Controls.Add(labelOutput);
            Controls.Add(comboBoxDevice);
            Controls.Add(labelGraphicsAPI);
            Controls.Add(comboBoxGraphicsAPI);
            Controls.Add(labelDevice);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = (Icon) resources.GetObject("$this.Icon");
            MaximizeBox = false;
            Name = "PG_DeviceConfigurationDialog";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "PG_GraphicsContextConfiguration";
            FormClosing += new FormClosingEventHandler(PG_GraphicsContextConfiguration_FormClosing);
            ((ISupportInitialize) pictureBoxBanner).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Each resolution change re-enables the dependent controls, resets antialiasing to 1x and
        /// replaces any aspect ratio choice with a computed preselection; setting the aspect ratio
        /// index also runs its handler, which enables Start.
        /// </summary>
        private void comboBoxResolution_SelectedIndexChanged(object sender, EventArgs e) {
            buttonOK.Enabled = true;
            comboBoxAspectRatio.Enabled = true;
            comboBoxAntialiasing.Enabled = true;
            comboBoxAntialiasing.SelectedIndex = 0;

            // Needs a valid selection, since an index of -1 is out of range for the ArrayList.
            PG_ScreenResolution aScreenResolution = (PG_ScreenResolution) m_aSelectableScreenResolutions[comboBoxResolution.SelectedIndex];

            // Hack which determines the aspect ratio menu pre-selection based on parsing the chosen resolution
            uint iWidth = aScreenResolution.m_iWidth;
            // The ratios are tested in a fixed order and the first match wins. 1920x1080 fails 3:2
            // (640≠540), 4:3, 5:3 and 5:4, then matches 16:9 (120=120) and selects 5. 1280x1024
            // matches 5:4 (256=256) and selects 4. 1280x800 reaches 16:10 (80=80) and selects 6.
            uint iHeight = aScreenResolution.m_iHeight;

            // 3:2
            if (iWidth % 3 == 0 && iHeight % 2 == 0 && iWidth / 3 == iHeight / 2) {
                comboBoxAspectRatio.SelectedIndex = 1;
            }
            // 4:3
            else if (iWidth % 4 == 0 && iHeight % 3 == 0 && iWidth / 4 == iHeight / 3) {
                comboBoxAspectRatio.SelectedIndex = 2;
            }
            // 5:3
            else if (iWidth % 5 == 0 && iHeight % 3 == 0 && iWidth / 5 == iHeight / 3) {
                comboBoxAspectRatio.SelectedIndex = 3;
            }
            // 5:4
            else if (iWidth % 5 == 0 && iHeight % 4 == 0 && iWidth / 5 == iHeight / 4) {
                comboBoxAspectRatio.SelectedIndex = 4;
            }
            // 16:9
            else if (iWidth % 16 == 0 && iHeight % 9 == 0 && iWidth / 16 == iHeight / 9) {
                comboBoxAspectRatio.SelectedIndex = 5;
            }
            // 16:10
            else if (iWidth % 16 == 0 && iHeight % 10 == 0 && iWidth / 16 == iHeight / 10) {
                comboBoxAspectRatio.SelectedIndex = 6;
            }
            else {
                // Any resolution fitting none of the listed ratios, such as 1366x768, falls back
                // to Auto.
                comboBoxAspectRatio.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Start is enabled exactly when an aspect ratio is selected; -1 disables it.
        /// </summary>
        private void comboBoxAspectRatio_SelectedIndexChanged(object sender, EventArgs e) {
            if (comboBoxAspectRatio.SelectedIndex != -1) {
                buttonOK.Enabled = true;
            }
            else {
                buttonOK.Enabled = false;
            }
        }

        /// <summary>
        /// Every combo must have a selection when this runs, because the registry store converts
        /// each SelectedItem with ToString.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e) {
            m_bIsValid = true;
            m_pPGScreenResolution = (PG_ScreenResolution) m_aSelectableScreenResolutions[comboBoxResolution.SelectedIndex];
            // The aspect ratio is stored as its combo index, 0 to 6 with 0 for Auto; rendering
            // quality likewise as 0 to 4, from Low to "Melt it!".
            m_pPGScreenResolution.m_iAspectRatio = comboBoxAspectRatio.SelectedIndex;
            m_pPGScreenResolution.m_iRenderingQuality = comboBoxRenderingQuality.SelectedIndex;
            m_pPGScreenResolution.m_bFullscreen = checkBoxFullscreen.Checked;
            m_pPGScreenResolution.m_bVSync = checkBoxVSync.Checked;
            // Maps the antialiasing index to a sample count: 0→1, 1→2, 2→4, 3→8. Any other index,
            // including -1, leaves m_iAntiAliasing as it was.
            switch (comboBoxAntialiasing.SelectedIndex) {
                case 0:
                    m_pPGScreenResolution.m_iAntiAliasing = 1;
                    break;
                case 1:
                    m_pPGScreenResolution.m_iAntiAliasing = 2;
                    break;
                case 2:
                    m_pPGScreenResolution.m_iAntiAliasing = 4;
                    break;
                case 3:
                    m_pPGScreenResolution.m_iAntiAliasing = 8;
                    break;
            }

            // Settings are written only after every field is filled and only when the application
            // instance asks for it.
            if (Module1.ShouldStoreSettings(Module1.GetApplicationInstance())) {
                PG_GraphicsContextConfiguration_StoreValuesInRegistry();
            }

            // Close raises FormClosing, which stops banner blending before the form goes away.
            Close();
        }

        /// <summary>
        /// Explicitly clears the result, so IsResultValid reports false after Abort.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e) {
            m_bIsValid = false;
            Close();
        }

        /// <summary>
        /// Runs on every close path (Start, Abort, Esc, close box), so banner drawing is always
        /// told to stop.
        /// </summary>
        private void PG_GraphicsContextConfiguration_FormClosing(object sender, FormClosingEventArgs e) {
            StopBannerBlending();
        }
     
        /// <summary>
        /// If the MelleRa key is missing, nothing is changed and the designer defaults stay. A
        /// value that is missing leaves its string null, which matches no item, so that combo keeps
        /// its current selection.
        /// </summary>
        private void PG_GraphicsContextConfiguration_ReadAndApplyValuesFromRegistry() {
            RegistryKey pSoftwareRegistryKey = Registry.CurrentUser.OpenSubKey("Software");
            RegistryKey pMelleRaRegistryKey = pSoftwareRegistryKey.OpenSubKey("MelleRa");
            pSoftwareRegistryKey.Close();
            if (pMelleRaRegistryKey != null) {
                string sGraphicsAPI = null;
                Object pGraphicsAPI = pMelleRaRegistryKey.GetValue("GraphicsAPI");
                if (pGraphicsAPI != null) {
                    sGraphicsAPI = pGraphicsAPI.ToString();
                }

                string sDevice = null;
                Object pDevice = pMelleRaRegistryKey.GetValue("Device");
                if (pDevice != null) {
                    sDevice = pDevice.ToString();
                }

                string sOutput = null;
                Object pOutput = pMelleRaRegistryKey.GetValue("Output");
                if (pOutput != null) {
                    sOutput = pOutput.ToString();
                }

                string sResolution = null;
                Object pResolution = pMelleRaRegistryKey.GetValue("Resolution");
                if (pResolution != null) {
                    sResolution = pResolution.ToString();
                }

                string sAspectRatio = null;
                Object pAspectRatio = pMelleRaRegistryKey.GetValue("AspectRatio");
                if (pAspectRatio != null) {
                    sAspectRatio = pAspectRatio.ToString();
                }

                string sAntiAliasing = null;
                Object pAntiAliasing = pMelleRaRegistryKey.GetValue("AntiAliasing");
                if (pAntiAliasing != null) {
                    sAntiAliasing = pAntiAliasing.ToString();
                }

                string sRenderingQuality = null;
                Object pRenderingQuality = pMelleRaRegistryKey.GetValue("RenderingQuality");
                if (pRenderingQuality != null) {
                    sRenderingQuality = pRenderingQuality.ToString();
                }

                string sAudioDevice = null;
                Object pAudioDevice = pMelleRaRegistryKey.GetValue("AudioDevice");
                if (pAudioDevice != null) {
                    sAudioDevice = pAudioDevice.ToString();
                }

                bool bFullscreen = false;
                Object pFullscreen = pMelleRaRegistryKey.GetValue("Fullscreen");
                if (pFullscreen != null) {
                    // DWord values come back as "0" or "1"; nonzero becomes true. Missing values
                    // default to Fullscreen off and VSync on, which differs from the designer's
                    // checked Fullscreen; non-numeric text would throw FormatException.
                    bFullscreen = Convert.ToBoolean(Convert.ToUInt16(pFullscreen.ToString()));
                }

                bool bVSync = true;
                Object pVSync = pMelleRaRegistryKey.GetValue("VSync");
                if (pVSync != null) {
                    bVSync = Convert.ToBoolean(Convert.ToUInt16(pVSync.ToString()));
                }

                // Restored in dependency order. Each SelectedIndex assignment runs that combo's
                // SelectedIndexChanged handler, so later combos are matched against their items as
                // they stand after the earlier handlers ran. Skipping the assignment when the
                // index is already selected avoids running a handler again.
                for (int i = 0; i < comboBoxGraphicsAPI.Items.Count; ++i) {
                    if (comboBoxGraphicsAPI.Items[i].ToString() == sGraphicsAPI) {
                        if (comboBoxGraphicsAPI.SelectedIndex != i) {
                            comboBoxGraphicsAPI.SelectedIndex = i;
                        }
                        break;
                    }
                }

                for (int i = 0; i < comboBoxDevice.Items.Count; ++i) {
                    if (comboBoxDevice.Items[i].ToString() == sDevice) {
                        if (comboBoxDevice.SelectedIndex != i) {
                            comboBoxDevice.SelectedIndex = i;
                        }
                        break;
                    }
                }

                for (int i = 0; i < comboBoxOutput.Items.Count; ++i) {
                    if (comboBoxOutput.Items[i].ToString() == sOutput) {
                        if (comboBoxOutput.SelectedIndex != i) {
                            comboBoxOutput.SelectedIndex = i;
                        }
                        break;
                    }
                }

                for (int i = 0; i < comboBoxResolution.Items.Count; ++i) {
                    if (comboBoxResolution.Items[i].ToString() == sResolution) {
                        if (comboBoxResolution.SelectedIndex != i) {
                            comboBoxResolution.SelectedIndex = i;
                        }
                        break;
                    }
                }

                // Aspect ratio and antialiasing come after resolution on purpose: the resolution
                // handler resets antialiasing to 1x and preselects an aspect ratio, and these
                // loops then override both with the saved values.
                for (int i = 0; i < comboBoxAspectRatio.Items.Count; ++i) {
                    if (comboBoxAspectRatio.Items[i].ToString() == sAspectRatio) {
                        if (comboBoxAspectRatio.SelectedIndex != i) {
                            comboBoxAspectRatio.SelectedIndex = i;
                        }
                        break;
                    }
                }

                for (int i = 0; i < comboBoxAntialiasing.Items.Count; ++i) {
                    if (comboBoxAntialiasing.Items[i].ToString() == sAntiAliasing) {
                        if (comboBoxAntialiasing.SelectedIndex != i) {
                            comboBoxAntialiasing.SelectedIndex = i;
                        }
                        break;
                    }
                }

                for (int i = 0; i < comboBoxRenderingQuality.Items.Count; ++i) {
                    if (comboBoxRenderingQuality.Items[i].ToString() == sRenderingQuality) {
                        if (comboBoxRenderingQuality.SelectedIndex != i) {
                            comboBoxRenderingQuality.SelectedIndex = i;
                        }
                        break;
                    }
                }

                for (int i = 0; i < comboBoxAudioDevice.Items.Count; ++i) {
                    if (comboBoxAudioDevice.Items[i].ToString() == sAudioDevice) {
                        if (comboBoxAudioDevice.SelectedIndex != i) {
                            comboBoxAudioDevice.SelectedIndex = i;
                        }
                        break;
                    }
                }

                // Checkboxes are set last because no handler depends on them.
                checkBoxFullscreen.Checked = bFullscreen;
                checkBoxVSync.Checked = bVSync;
                pMelleRaRegistryKey.Close();
            }
        }

        /// <summary>
        /// Writes each combo's displayed text, so the reader can match items by text, and the two
        /// checkboxes as DWords that the reader turns back through ToUInt16 and ToBoolean.
        /// </summary>
        private void PG_GraphicsContextConfiguration_StoreValuesInRegistry() {
            RegistryKey pSoftwareRegistryKey = Registry.CurrentUser.OpenSubKey("Software", true);
            RegistryKey pMelleRaRegistryKey = pSoftwareRegistryKey.OpenSubKey("MelleRa", true);
            if (pMelleRaRegistryKey == null) {
                pSoftwareRegistryKey.CreateSubKey("MelleRa").Close();
                // CreateSubKey's result is closed at once, so the key is opened again for writing.
                // If it still cannot be opened, nothing is saved.
                pMelleRaRegistryKey = pSoftwareRegistryKey.OpenSubKey("MelleRa", true);

                if (pMelleRaRegistryKey == null) {
                    pSoftwareRegistryKey.Close();
                    return;
                }
            }
            // The Software handle is no longer needed once the MelleRa handle is open; the subkey
            // handle stays usable.
            pSoftwareRegistryKey.Close();

            // Each SelectedItem must be non-null here, or ToString throws before the later values
            // are written.
            pMelleRaRegistryKey.SetValue("GraphicsAPI", comboBoxGraphicsAPI.SelectedItem.ToString(), RegistryValueKind.String);
            pMelleRaRegistryKey.SetValue("Device", comboBoxDevice.SelectedItem.ToString(), RegistryValueKind.String);
            pMelleRaRegistryKey.SetValue("Output", comboBoxOutput.SelectedItem.ToString(), RegistryValueKind.String);
            pMelleRaRegistryKey.SetValue("Resolution", comboBoxResolution.SelectedItem.ToString(), RegistryValueKind.String);
            pMelleRaRegistryKey.SetValue("AspectRatio", comboBoxAspectRatio.SelectedItem.ToString(), RegistryValueKind.String);
            pMelleRaRegistryKey.SetValue("AntiAliasing", comboBoxAntialiasing.SelectedItem.ToString(), RegistryValueKind.String);
            pMelleRaRegistryKey.SetValue("RenderingQuality", comboBoxRenderingQuality.SelectedItem.ToString(), RegistryValueKind.String);
            pMelleRaRegistryKey.SetValue("AudioDevice", comboBoxAudioDevice.SelectedItem.ToString(), RegistryValueKind.String);
            pMelleRaRegistryKey.SetValue("Fullscreen", checkBoxFullscreen.Checked, RegistryValueKind.DWord);
            pMelleRaRegistryKey.SetValue("VSync", checkBoxVSync.Checked, RegistryValueKind.DWord);
            pMelleRaRegistryKey.Close();
        }
        #endregion

        #region Dispose
        /// <summary>
        /// base.Dispose(true) sits in finally so the form's own resources are released even if
        /// disposing the components throws; the early return keeps base.Dispose from running a
        /// second time with false.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override sealed void Dispose(bool disposing) {
            if (disposing) {
                try {
                    DisposeComponents();
                }
                finally {
                    base.Dispose(true);
                }

                return;
            }

            base.Dispose(false);
        }
        #endregion
    }
}
