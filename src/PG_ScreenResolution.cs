/*
 * Holds one set of display settings in public fields that callers read and write directly; the
 * constructor only fills in defaults and checks nothing.
 */
namespace P_GUI
{
    public class PG_ScreenResolution
    {
        // Public members
        public uint m_iWidth;
        public uint m_iHeight;

        public uint m_iRefreshRate_Numerator;
        public uint m_iRefreshRate_Denominator;

        public int m_iGraphicsContext;
        public int m_iGraphicsContextDevice;
        public int m_iGraphicsContextOutput;        

        public bool m_bFullscreen;
        public bool m_bVSync;

        public int m_iAspectRatio;
        public int m_iRenderingQuality;
        public int m_iAntiAliasing;

        // Public methods
        public PG_ScreenResolution()
        {
            m_iWidth = 0;
            m_iHeight = 0;

            m_iRefreshRate_Numerator = 0;
            m_iRefreshRate_Denominator = 0;

            m_iGraphicsContext = 0;
            m_iGraphicsContextDevice = 0;
            m_iGraphicsContextOutput = 0;

            // A new instance starts fullscreen with vertical sync on, while size and refresh rate
            // stay zero until set.
            m_bFullscreen = true;
            m_bVSync = true;            

            m_iAspectRatio = 0;
            // Quality and anti-aliasing start at 1, unlike the other integer fields.
            m_iRenderingQuality = 1;
            m_iAntiAliasing = 1;
        }
    }
}
