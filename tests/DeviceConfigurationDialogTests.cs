/*
 * Tests the device configuration dialog. The code plays the host: it fills the dialog with
 * graphics APIs and their devices, outputs and screen modes, plus audio devices and banner images.
 * The dialog lists only the chosen API's entries, sets the aspect ratio from the chosen mode,
 * reports the choices after OK or an invalid result after Cancel, cycles its banners, and brings
 * stored settings back in a later dialog. Show builds the same setup for every test. The flag
 * passed to app_Create is true only in the test of stored settings. A static constructor first
 * points the current-user registry store at a new temporary folder.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using P_GUI;
using Xunit;

namespace P_GUI.Tests
{
    public unsafe class DeviceConfigurationDialogTests
    {
        static DeviceConfigurationDialogTests()
        {
            // Mono keeps HKEY_CURRENT_USER under the HOME it started with (setting HOME now is too
            // late; MONO_REGISTRY_PATH moves only HKEY_LOCAL_MACHINE), so the tests give it a
            // folder of their own before any dialog opens it.
            typeof(RegistryKey).Assembly.GetType("Microsoft.Win32.KeyHandler")?.GetField("user_store", BindingFlags.NonPublic | BindingFlags.Static)
                ?.SetValue(null, Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()));
        }

        // What the host does: two APIs, their devices, outputs and modes, two audio devices, the
        // banner images given, each shown for a few milliseconds.
        static PG_DeviceConfigurationDialog Show(bool p_bStoreSettings, params Image[] p_aBanners)
        {
            PR_Application.app_Create(p_bStoreSettings);
            PG_DeviceConfigurationDialog l_pDialog = new PG_DeviceConfigurationDialog();
            // Devices and outputs are addressed by index: the API in the order it was added, then
            // the device within it, so each call must follow its AddGraphicsContext.
            l_pDialog.AddGraphicsContext(PC_String.pcs_Create("Direct3D 11"));
            l_pDialog.AddGraphicsContextDevice(0, PC_String.pcs_Create("GPU A"));
            l_pDialog.AddGraphicsContextDevice(0, PC_String.pcs_Create("GPU B"));
            l_pDialog.AddGraphicsContextOutput(0, 0, PC_String.pcs_Create("Monitor 1"));
            l_pDialog.AddGraphicsContextOutput(0, 0, PC_String.pcs_Create("Monitor 2"));
            l_pDialog.AddGraphicsContext(PC_String.pcs_Create("OpenGL"));
            l_pDialog.AddGraphicsContextDevice(1, PC_String.pcs_Create("GPU GL"));
            l_pDialog.AddGraphicsContextOutput(1, 0, PC_String.pcs_Create("Screen GL"));
            // The refresh rate is numerator over denominator: 60/1 shows as 60 Hz, 75000/1000 as
            // 75 Hz, and 0/0 shows no rate at all.
            Mode(l_pDialog, 0, 0, 0, 1920, 1080, 60, 1);
            Mode(l_pDialog, 0, 0, 0, 1280, 1024, 0, 0);
            Mode(l_pDialog, 1, 0, 0, 800, 600, 75000, 1000);
            Mode(l_pDialog, 1, 0, 0, 1920, 1200, 0, 0);
            l_pDialog.AddAudioDevice(PC_String.pcs_Create("Speakers"));
            l_pDialog.AddAudioDevice(PC_String.pcs_Create("Headphones"));
            foreach (Image l_pBanner in p_aBanners)
            {
                l_pDialog.AddBannerImage(l_pBanner, 5);
            }
            l_pDialog.Show();
            return l_pDialog;
        }

        static void Mode(PG_DeviceConfigurationDialog p_pDialog, int p_iApi, int p_iDevice, int p_iOutput, uint p_iWidth, uint p_iHeight, uint p_iNumerator, uint p_iDenominator)
        {
            // Only the mode fields are set; the others keep their defaults.
            p_pDialog.AddScreenResolution(new PG_ScreenResolution { m_iGraphicsContext = p_iApi, m_iGraphicsContextDevice = p_iDevice, m_iGraphicsContextOutput = p_iOutput,
                m_iWidth = p_iWidth, m_iHeight = p_iHeight, m_iRefreshRate_Numerator = p_iNumerator, m_iRefreshRate_Denominator = p_iDenominator });
        }

        static ComboBox Box(PG_DeviceConfigurationDialog p_pDialog, string p_sName)
        {
            // Each combo box is found by the shared comboBox prefix plus the setting's name.
            return TestSupport.Get<ComboBox>(p_pDialog, "comboBox" + p_sName);
        }

        static string Items(PG_DeviceConfigurationDialog p_pDialog, string p_sName)
        {
            // Joins the items with | so that a whole list compares as one string.
            return string.Join("|", Box(p_pDialog, p_sName).Items.Cast<object>());
        }

        [Fact]
        public void AnotherGraphicsApiReplacesDevicesOutputsAndModes()
        {
            PG_DeviceConfigurationDialog l_pDialog = Show(false);
            Assert.Equal("GPU A|GPU B", Items(l_pDialog, "Device"));
            Assert.Equal("Monitor 1|Monitor 2", Items(l_pDialog, "Output"));
            Assert.Equal("1920 x 1080 @ 60 Hz|1280 x 1024", Items(l_pDialog, "Resolution"));
            // The aspect ratio follows the first mode: 1920 x 1080 gives 16:9.
            Assert.Equal("16:9", Box(l_pDialog, "AspectRatio").SelectedItem);

            // Changing the API refills the device, output and resolution lists with that API's
            // entries only.
            Box(l_pDialog, "GraphicsAPI").SelectedIndex = 1;
            Assert.Equal("GPU GL", Items(l_pDialog, "Device"));
            Assert.Equal("Screen GL", Items(l_pDialog, "Output"));
            Assert.Equal("800 x 600 @ 75 Hz|1920 x 1200", Items(l_pDialog, "Resolution"));
            // The private list of modes that can be chosen holds only the new API's two modes.
            Assert.Equal(2, TestSupport.Get<System.Collections.ArrayList>(l_pDialog, "m_aSelectableScreenResolutions").Count);
            // The new first mode, 800 x 600, gives 4:3.
            Assert.Equal("4:3", Box(l_pDialog, "AspectRatio").SelectedItem);
            l_pDialog.Close();
        }

        [Fact]
        public void StartGivesTheChosenSettings()
        {
            PG_DeviceConfigurationDialog l_pDialog = Show(false);
            // Index 1 is 1280 x 1024, the first API's second mode.
            Box(l_pDialog, "Resolution").SelectedIndex = 1;
            Box(l_pDialog, "AspectRatio").SelectedItem = "16:10";
            Box(l_pDialog, "Antialiasing").SelectedItem = "4x";
            Box(l_pDialog, "AudioDevice").SelectedIndex = 1;
            TestSupport.Get<CheckBox>(l_pDialog, "checkBoxFullscreen").Checked = false;
            // OK fills the result; VSync is not touched here and reads back as on.
            TestSupport.Get<Button>(l_pDialog, "buttonOK").PerformClick();

            PG_ScreenResolution l_pResult = l_pDialog.GetScreenResolution();
            Assert.True(l_pDialog.IsResultValid());
            Assert.Equal(1280u, l_pResult.m_iWidth);
            Assert.Equal(4, l_pResult.m_iAntiAliasing);
            Assert.False(l_pResult.m_bFullscreen);
            Assert.True(l_pResult.m_bVSync);
            Assert.Equal(6, l_pResult.m_iAspectRatio);
            // The audio device is reported as an index in the order added, so Headphones is 1.
            Assert.Equal(1, l_pDialog.GetSelectedAudioDevice());
        }

        [Fact]
        public void AbortLeavesTheResultInvalid()
        {
            PG_DeviceConfigurationDialog l_pDialog = Show(false);
            TestSupport.Get<Button>(l_pDialog, "buttonCancel").PerformClick();
            Assert.False(l_pDialog.IsResultValid());
        }

        [Fact]
        public void TheBannerBlendsIntoTheNextImageAndWrapsAround()
        {
            // Two separate images, the second filled red; the asserts compare references, so only
            // which image is shown matters.
            Image l_pFirst = new Bitmap(4, 4), l_pSecond = new Bitmap(4, 4);
            using (Graphics l_rGraphics = Graphics.FromImage(l_pSecond))
            {
                l_rGraphics.Clear(Color.Red);
            }
            PG_DeviceConfigurationDialog l_pDialog = Show(false, l_pFirst, l_pSecond);
            PictureBox l_pBanner = TestSupport.Get<PictureBox>(l_pDialog, "pictureBoxBanner");
            Assert.Same(l_pFirst, l_pBanner.Image);
            // Each blend takes about a second; the bound only stops a broken banner from hanging.
            Stopwatch l_pWatch = Stopwatch.StartNew();
            // Waits for the second image and then the first again, showing the banner wraps around
            // after the last image.
            foreach (Image l_pExpected in new[] { l_pSecond, l_pFirst })
            {
                while (l_pBanner.Image != l_pExpected && l_pWatch.Elapsed.TotalSeconds < 30)
                {
                    // Pumps queued messages so the banner can advance while this thread waits.
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(10);
                }
                Assert.Same(l_pExpected, l_pBanner.Image);
            }
            TestSupport.Get<Button>(l_pDialog, "buttonCancel").PerformClick();
        }

        [Fact]
        public void StoredSettingsComeBackInANewDialog()
        {
            try
            {
                // Only this dialog is created with the store flag, and OK writes its choices.
                PG_DeviceConfigurationDialog l_pDialog = Show(true);
                Box(l_pDialog, "GraphicsAPI").SelectedIndex = 1;
                Box(l_pDialog, "Resolution").SelectedIndex = 1;
                Box(l_pDialog, "AspectRatio").SelectedItem = "5:4";
                Box(l_pDialog, "Antialiasing").SelectedItem = "8x";
                Box(l_pDialog, "RenderingQuality").SelectedItem = "Ultra";
                Box(l_pDialog, "AudioDevice").SelectedIndex = 1;
                TestSupport.Get<CheckBox>(l_pDialog, "checkBoxFullscreen").Checked = false;
                TestSupport.Get<CheckBox>(l_pDialog, "checkBoxVSync").Checked = false;
                TestSupport.Get<Button>(l_pDialog, "buttonOK").PerformClick();

                // This dialog is created without the store flag and still starts from the stored
                // choices.
                PG_DeviceConfigurationDialog l_pNext = Show(false);
                string l_sChosen = string.Join("|", new[] { "GraphicsAPI", "Device", "Output", "Resolution", "AspectRatio", "Antialiasing", "RenderingQuality", "AudioDevice" }
                    .Select(p_sName => Box(l_pNext, p_sName).SelectedItem));
                // Device and output follow the stored API, and resolution index 1 of the second
                // API is 1920 x 1200.
                Assert.Equal("OpenGL|GPU GL|Screen GL|1920 x 1200|5:4|8x|Ultra|Headphones", l_sChosen);
                Assert.False(TestSupport.Get<CheckBox>(l_pNext, "checkBoxFullscreen").Checked);
                Assert.False(TestSupport.Get<CheckBox>(l_pNext, "checkBoxVSync").Checked);
                l_pNext.Close();
            }
            finally
            {
                // The other tests start from no stored settings.
                Registry.CurrentUser.DeleteSubKeyTree(@"Software\MelleRa", false);
            }
        }
    }
}
