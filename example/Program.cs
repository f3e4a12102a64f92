// The host's part: what the demo does before and around the dialogs. It creates the stand-in
// application, loads the demo folder, fills and shows the device configuration dialog, prints the
// choice and, on Start, runs the demo's loop with the interpolation editor open until it closes.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using P_GUI;

static unsafe class Program
{
    [STAThread]
    static void Main(string[] p_asArguments)
    {
        // The first argument, if given, names the data folder; otherwise example/data is resolved
        // against the current working directory into an absolute path.
        string l_sFolder = Path.GetFullPath(p_asArguments.Length > 0 ? p_asArguments[0] : "example/data");
        PR_Application.app_Create(true);
        PR_Renderer l_pRenderer = PR_Renderer.pr_LoadDemo(l_sFolder);

        PG_DeviceConfigurationDialog l_pDialog = new PG_DeviceConfigurationDialog();
        l_pDialog.SetTitle(PC_String.pcs_Create("Demo Configuration"));
        l_pDialog.AddGraphicsContext(PC_String.pcs_Create("Direct3D 11"));
        // Device and output indices follow the order of the earlier Add calls: this is device 0 of
        // API 0, and the two outputs after it become outputs 0 and 1 of that device.
        l_pDialog.AddGraphicsContextDevice(0, PC_String.pcs_Create("Primary Display Adapter"));
        l_pDialog.AddGraphicsContextOutput(0, 0, PC_String.pcs_Create("Monitor 1"));
        l_pDialog.AddGraphicsContextOutput(0, 0, PC_String.pcs_Create("Monitor 2"));
        // As the second device of API 0 this gets device index 1, which the next output and the
        // window mode refer to.
        l_pDialog.AddGraphicsContextDevice(0, PC_String.pcs_Create("Software Rasterizer"));
        l_pDialog.AddGraphicsContextOutput(0, 1, PC_String.pcs_Create("Window"));
        l_pDialog.AddGraphicsContext(PC_String.pcs_Create("OpenGL 4.5"));
        l_pDialog.AddGraphicsContextDevice(1, PC_String.pcs_Create("Primary Display Adapter"));
        l_pDialog.AddGraphicsContextOutput(1, 0, PC_String.pcs_Create("Monitor 1"));
        // Each row is width, height and refresh rate in hertz, with 0 meaning no rate is given.
        uint[,] l_aModes = { { 1920, 1080, 60 }, { 1680, 1050, 60 }, { 1366, 768, 60 }, { 1280, 720, 0 }, { 1024, 768, 75 } };
        // Every output of the primary adapters offers the same modes.
        int[,] l_aOutputs = { { 0, 0, 0 }, { 0, 0, 1 }, { 1, 0, 0 } };
        // Each row of l_aOutputs is an API, device and output index triple: Monitor 1 and Monitor
        // 2 of the Direct3D 11 adapter, then Monitor 1 of the OpenGL adapter, so 3 outputs times 5
        // modes add 15 resolutions.
        for (int l_iOutput = 0; l_iOutput < l_aOutputs.GetLength(0); ++l_iOutput)
        {
            for (int i = 0; i < l_aModes.GetLength(0); ++i)
            {
                PG_ScreenResolution l_pMode = new PG_ScreenResolution();
                l_pMode.m_iWidth = l_aModes[i, 0];
                l_pMode.m_iHeight = l_aModes[i, 1];
                l_pMode.m_iRefreshRate_Numerator = l_aModes[i, 2];
                // The dialog shows a rate only for a nonzero denominator, so the {1280, 720, 0}
                // row becomes 0/0 and is listed as 1280 x 720 without Hz.
                l_pMode.m_iRefreshRate_Denominator = l_aModes[i, 2] != 0 ? 1u : 0u;
                l_pMode.m_iGraphicsContext = l_aOutputs[l_iOutput, 0];
                l_pMode.m_iGraphicsContextDevice = l_aOutputs[l_iOutput, 1];
                l_pMode.m_iGraphicsContextOutput = l_aOutputs[l_iOutput, 2];
                l_pDialog.AddScreenResolution(l_pMode);
            }
        }
        // The software rasterizer draws into a window of one size.
        PG_ScreenResolution l_pWindowMode = new PG_ScreenResolution();
        l_pWindowMode.m_iWidth = 800;
        l_pWindowMode.m_iHeight = 600;
        // Only the device index is set here; the dialog lists a mode only while the selected API,
        // device and output equal its three index fields.
        l_pWindowMode.m_iGraphicsContextDevice = 1;
        l_pDialog.AddScreenResolution(l_pWindowMode);
        l_pDialog.AddAudioDevice(PC_String.pcs_Create("Speakers"));
        l_pDialog.AddAudioDevice(PC_String.pcs_Create("Headphones"));
        l_pDialog.AddAudioDevice(PC_String.pcs_Create("No Sound"));
        // Each banner stays 2000 ms before the dialog blends it into the next one, wrapping from
        // the last back to the first.
        l_pDialog.AddBannerImage(DrawBanner("Demo", Color.MidnightBlue, Color.DarkOrange), 2000);
        l_pDialog.AddBannerImage(DrawBanner("Intro", Color.DarkGreen, Color.Gold), 2000);
        l_pDialog.AddBannerImage(DrawBanner("City", Color.Purple, Color.DeepSkyBlue), 2000);
        l_pDialog.ShowDialog();

        // The dialog holds no resolution unless Start was pressed, so the program ends here before
        // the editor loop.
        if (!l_pDialog.IsResultValid())
        {
            Console.WriteLine("Configuration aborted.");
            return;
        }
        PG_ScreenResolution l_pResult = l_pDialog.GetScreenResolution();
        Console.WriteLine("Configuration: API " + l_pResult.m_iGraphicsContext + ", device " + l_pResult.m_iGraphicsContextDevice + ", output " + l_pResult.m_iGraphicsContextOutput
            + ", " + l_pResult.m_iWidth + " x " + l_pResult.m_iHeight + ", refresh " + l_pResult.m_iRefreshRate_Numerator + "/" + l_pResult.m_iRefreshRate_Denominator
            + ", aspect ratio " + l_pResult.m_iAspectRatio + ", quality " + l_pResult.m_iRenderingQuality + ", antialiasing " + l_pResult.m_iAntiAliasing + "x"
            + ", fullscreen " + l_pResult.m_bFullscreen + ", vsync " + l_pResult.m_bVSync + ", audio device " + l_pDialog.GetSelectedAudioDevice());

        PG_InterpolationEditorDialogManager* l_pManager = PG_InterpolationEditorDialogManager.pgidm_Create();
        l_pRenderer.pr_InterpolationEditorDialogManager = l_pManager;
        l_pManager->pgidm_OpenInterpolationEditorDialog();
        // The demo's loop: one frame every 16 ms until the editor is closed.
        while (l_pManager->pgidm_GetDialog() != null)
        {
            // This thread runs the loop instead of Application.Run, so it pumps the editor's
            // window messages itself; without this the editor would neither redraw nor close.
            Application.DoEvents();
            // Each update advances a fixed 16 ms, the same as the sleep, whatever time the frame
            // really took.
            l_pRenderer.pr_Update(0.016);
            Thread.Sleep(16);
        }
    }

    /// <summary>
    /// Draws a 305 by 80 banner: a gradient at 20 degrees from p_iFrom to p_iTo, with the text in
    /// bold white 28 point sans serif near the top left.
    /// </summary>
    static Image DrawBanner(string p_sText, Color p_iFrom, Color p_iTo)
    {
        Bitmap l_pImage = new Bitmap(305, 80);
        using (Graphics l_pGraphics = Graphics.FromImage(l_pImage))
        using (LinearGradientBrush l_pBrush = new LinearGradientBrush(new Rectangle(0, 0, l_pImage.Width, l_pImage.Height), p_iFrom, p_iTo, 20.0f))
        using (Font l_pFont = new Font(FontFamily.GenericSansSerif, 28.0f, FontStyle.Bold))
        {
            l_pGraphics.FillRectangle(l_pBrush, 0, 0, l_pImage.Width, l_pImage.Height);
            l_pGraphics.DrawString(p_sText, l_pFont, Brushes.White, 12.0f, 16.0f);
        }
        // The graphics, brush and font are disposed, but the bitmap itself is returned undisposed
        // for the dialog's banner list to hold.
        return l_pImage;
    }
}
