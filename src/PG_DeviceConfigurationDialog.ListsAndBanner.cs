using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace P_GUI {
    public sealed partial class PG_DeviceConfigurationDialog : Form {
        #region Fields
        // How long one blend from a banner into the next takes: c_iBlendSteps draws,
        // c_iBlendStepMilliseconds apart.
        private const int c_iBlendSteps = 20;

        private const int c_iBlendStepMilliseconds = 50;

        // The host's lists, kept until Load shows them. Devices are one list per graphics API,
        // outputs one list per device of each API, so the indices the host gives are the indices
        // of these lists.
        private ArrayList m_aGraphicsContexts;

        private ArrayList m_aGraphicsContextDevices;

        private ArrayList m_aGraphicsContextOutputs;

        private ArrayList m_aScreenResolutions;

        private ArrayList m_aAudioDevices;
        #endregion

        #region Constructor
        public PG_DeviceConfigurationDialog() {
            InitializeComponent();

            m_aGraphicsContexts = new ArrayList();
            m_aGraphicsContextDevices = new ArrayList();
            m_aGraphicsContextOutputs = new ArrayList();
            m_aScreenResolutions = new ArrayList();
            m_aAudioDevices = new ArrayList();
            m_aSelectableScreenResolutions = new ArrayList();
            m_gBannerImages = new ArrayList();
            m_gViewTimes = new ArrayList();

            Load += new EventHandler(PG_DeviceConfigurationDialog_Load);
        }
        #endregion

        #region Member functions
        public unsafe void AddGraphicsContext(PC_String *p_sName) {
            m_aGraphicsContexts.Add(new string(Module1.GetCharacters(p_sName)));
            m_aGraphicsContextDevices.Add(new ArrayList());
            m_aGraphicsContextOutputs.Add(new ArrayList());
        }

        public unsafe void AddGraphicsContextDevice(int p_iGraphicsContext, PC_String *p_sName) {
            ((ArrayList) m_aGraphicsContextDevices[p_iGraphicsContext]).Add(new string(Module1.GetCharacters(p_sName)));
            ((ArrayList) m_aGraphicsContextOutputs[p_iGraphicsContext]).Add(new ArrayList());
        }

        public unsafe void AddGraphicsContextOutput(int p_iGraphicsContext, int p_iDevice, PC_String *p_sName) {
            ArrayList l_aDeviceOutputs = (ArrayList) ((ArrayList) m_aGraphicsContextOutputs[p_iGraphicsContext])[p_iDevice];
            l_aDeviceOutputs.Add(new string(Module1.GetCharacters(p_sName)));
        }

        public void AddScreenResolution(PG_ScreenResolution p_pScreenResolution) {
            m_aScreenResolutions.Add(p_pScreenResolution);
        }

        public unsafe void AddAudioDevice(PC_String *p_sName) {
            // Kept in the host's order, so that GetSelectedAudioDevice's index is the host's index.
            m_aAudioDevices.Add(new string(Module1.GetCharacters(p_sName)));
        }

        public void AddBannerImage(Image p_pImage, int p_iViewTimeMilliseconds) {
            m_gBannerImages.Add(p_pImage);
            m_gViewTimes.Add(p_iViewTimeMilliseconds);
        }

        public PG_ScreenResolution GetScreenResolution() {
            // Null until Start has been pressed; check IsResultValid first.
            return m_pPGScreenResolution;
        }
        #endregion

        #region Event handlers
        private void PG_DeviceConfigurationDialog_Load(object sender, EventArgs e) {
            // Selecting the first graphics API fills the device, output and resolution lists
            // through their handlers.
            comboBoxGraphicsAPI.Items.AddRange(m_aGraphicsContexts.ToArray());
            comboBoxGraphicsAPI.SelectedIndex = 0;

            comboBoxAudioDevice.Items.AddRange(m_aAudioDevices.ToArray());
            comboBoxAudioDevice.SelectedIndex = 0;

            comboBoxRenderingQuality.SelectedIndex = new PG_ScreenResolution().m_iRenderingQuality;

            // The stored settings are applied last, because they are matched against the lists
            // filled above.
            PG_GraphicsContextConfiguration_ReadAndApplyValuesFromRegistry();

            StartBannerBlending();
        }

        private void comboBoxGraphicsAPI_SelectedIndexChanged(object sender, EventArgs e) {
            // Selecting the first device replaces the outputs and resolutions of the previous API
            // as well.
            comboBoxDevice.Items.Clear();
            comboBoxDevice.Items.AddRange(((ArrayList) m_aGraphicsContextDevices[comboBoxGraphicsAPI.SelectedIndex]).ToArray());
            comboBoxDevice.Enabled = true;
            comboBoxDevice.SelectedIndex = 0;
        }

        private void comboBoxDevice_SelectedIndexChanged(object sender, EventArgs e) {
            ArrayList l_aDeviceOutputs = (ArrayList) m_aGraphicsContextOutputs[comboBoxGraphicsAPI.SelectedIndex];
            comboBoxOutput.Items.Clear();
            comboBoxOutput.Items.AddRange(((ArrayList) l_aDeviceOutputs[comboBoxDevice.SelectedIndex]).ToArray());
            comboBoxOutput.Enabled = true;
            comboBoxOutput.SelectedIndex = 0;
        }

        private void comboBoxOutput_SelectedIndexChanged(object sender, EventArgs e) {
            // m_aSelectableScreenResolutions and the resolution list are filled in the same
            // order, because the resolution handler and Start index one by the other.
            m_aSelectableScreenResolutions.Clear();
            comboBoxResolution.Items.Clear();
            foreach (PG_ScreenResolution l_pScreenResolution in m_aScreenResolutions) {
                if (l_pScreenResolution.m_iGraphicsContext == comboBoxGraphicsAPI.SelectedIndex &&
                    l_pScreenResolution.m_iGraphicsContextDevice == comboBoxDevice.SelectedIndex &&
                    l_pScreenResolution.m_iGraphicsContextOutput == comboBoxOutput.SelectedIndex) {
                    string l_sText = l_pScreenResolution.m_iWidth + " x " + l_pScreenResolution.m_iHeight;
                    // A zero denominator means the output gave no refresh rate.
                    if (l_pScreenResolution.m_iRefreshRate_Denominator != 0) {
                        l_sText += " @ " + l_pScreenResolution.m_iRefreshRate_Numerator / l_pScreenResolution.m_iRefreshRate_Denominator + " Hz";
                    }

                    m_aSelectableScreenResolutions.Add(l_pScreenResolution);
                    comboBoxResolution.Items.Add(l_sText);
                }
            }

            comboBoxResolution.Enabled = true;
            comboBoxResolution.SelectedIndex = 0;
        }
        #endregion

        #region Banner
        private void StartBannerBlending() {
            if (m_gBannerImages.Count == 0) {
                return;
            }

            m_iCurrentBanner = 0;
            pictureBoxBanner.Image = (Image) m_gBannerImages[0];
            // A single image has nothing to blend into.
            if (m_gBannerImages.Count > 1) {
                // The timer fires once and is set again by each tick, so that ticks never overlap
                // and each one chooses how long to wait. It is started only once m_rBlendTimer is
                // set, which the tick uses.
                m_rBlendTimer = new System.Threading.Timer(new TimerCallback(BlendTimer_Tick), null, Timeout.Infinite, Timeout.Infinite);
                m_rBlendTimer.Change((int) m_gViewTimes[0], Timeout.Infinite);
            }
        }

        private void BlendTimer_Tick(object p_pState) {
            // Closing sets m_bIsStopped (StopBannerBlending), and the timer ends itself here.
            if (m_bIsStopped || IsDisposed) {
                m_rBlendTimer.Dispose();
                return;
            }

            if (!m_bIsBlending) {
                m_bIsBlending = true;
                m_iCurrentBlendStep = 0;
            }

            ++m_iCurrentBlendStep;
            int l_iNextBanner = (m_iCurrentBanner + 1) % m_gBannerImages.Count;
            Image l_pNextImage = (Image) m_gBannerImages[l_iNextBanner];
            if (m_iCurrentBlendStep < c_iBlendSteps) {
                // Each step draws the next image over the last step with a higher alpha.
                BeginInvokeOnBanner(new Action<Image, float>(DrawBlendStep), l_pNextImage, (float) m_iCurrentBlendStep / c_iBlendSteps);
                m_rBlendTimer.Change(c_iBlendStepMilliseconds, Timeout.Infinite);
            }
            else {
                // The blend ends with the next image shown, which then stays for its view time.
                m_bIsBlending = false;
                m_iCurrentBanner = l_iNextBanner;
                BeginInvokeOnBanner(new Action<Image>(ShowBannerImage), l_pNextImage);
                m_rBlendTimer.Change((int) m_gViewTimes[l_iNextBanner], Timeout.Infinite);
            }
        }

        private void BeginInvokeOnBanner(Delegate p_pMethod, params object[] p_aArguments) {
            // Mono's Windows Forms is not thread-safe (and .NET throws on a handle used from
            // another thread under a debugger), so the timer's thread hands the banner to the
            // dialog's thread. The handle can go between the check and the call while the
            // dialog closes; BeginInvoke then throws InvalidOperationException (or its
            // ObjectDisposedException), which must not escape on the timer's thread.
            try {
                if (!m_bIsStopped && IsHandleCreated) {
                    BeginInvoke(p_pMethod, p_aArguments);
                }
            }
            catch (InvalidOperationException) {
            }
        }

        private void DrawBlendStep(Image p_pImage, float p_fAlpha) {
            // A call queued before closing may run after it.
            if (!m_bIsStopped) {
                using (Graphics l_rGraphics = pictureBoxBanner.CreateGraphics()) {
                    BlendBetweenImages(l_rGraphics, p_pImage, p_fAlpha);
                }
            }
        }

        private void ShowBannerImage(Image p_pImage) {
            if (!m_bIsStopped) {
                pictureBoxBanner.Image = p_pImage;
            }
        }
        #endregion
    }
}
