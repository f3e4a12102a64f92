using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace P_GUI
{
    public sealed partial class PG_InterpolationEditorDialog : Form
    {
        /// <summary>
        /// The demo's hotkey behind each button of the Demo Controls tab. This table is the one
        /// place that maps a button to the key it sends; demoControls_MouseHover names the same
        /// keys in its hints. Built on first use, once the designer has made the buttons.
        /// </summary>
        private Dictionary<Button, Keys> m_pDemoControlKeys;

        private Dictionary<Button, Keys> GetDemoControlKeys()
        {
            if (m_pDemoControlKeys == null)
            {
                m_pDemoControlKeys = new Dictionary<Button, Keys>();
                m_pDemoControlKeys.Add(demoControlsButtonModeNormal, Keys.F1);
                m_pDemoControlKeys.Add(demoControlsButtonModeRail, Keys.F2);
                m_pDemoControlKeys.Add(demoControlsButtonModeFree, Keys.F3);
                m_pDemoControlKeys.Add(demoControlsButtonModeRoam, Keys.F4);
                m_pDemoControlKeys.Add(demoControlsButtonRenderCubemap, Keys.F9);
                m_pDemoControlKeys.Add(demoControlsButtonReloadMaterial, Keys.F6);
                m_pDemoControlKeys.Add(demoControlsButtonScreenshotFalse, Keys.F11);
                m_pDemoControlKeys.Add(demoControlsButtonScreenshotTrue, Keys.F12);
                m_pDemoControlKeys.Add(demoControlsButtonVisRotation, Keys.G);
                m_pDemoControlKeys.Add(demoControlsButtonVisLight, Keys.C);
                m_pDemoControlKeys.Add(demoControlsButtonVisCubemap, Keys.J);
                m_pDemoControlKeys.Add(demoControlsButtonVisVertex, Keys.X);
                m_pDemoControlKeys.Add(demoControlsButtonVisCam, Keys.Y);
                m_pDemoControlKeys.Add(demoControlsButtonVisAudio, Keys.H);
                m_pDemoControlKeys.Add(demoControlsButtonReloadInterpolations, Keys.Back);
                m_pDemoControlKeys.Add(demoControlsButtonSaveFiles, Keys.Return);
                m_pDemoControlKeys.Add(demoControlsButtonPlaceNear, Keys.B);
                m_pDemoControlKeys.Add(demoControlsButtonUpdateNear, Keys.V);
                m_pDemoControlKeys.Add(demoControlsButtonUnhideAll, Keys.U);
                m_pDemoControlKeys.Add(demoControlsButtonHideSelected, Keys.Z);
                m_pDemoControlKeys.Add(demoControlsButtonNextCP, Keys.T);
                m_pDemoControlKeys.Add(demoControlsButtonPrevCP, Keys.R);
                m_pDemoControlKeys.Add(demoControlsButtonPrevCam, Keys.Up);
                m_pDemoControlKeys.Add(demoControlsButtonNextCam, Keys.Down);
                m_pDemoControlKeys.Add(demoControlsButtonNextScene, Keys.PageDown);
                m_pDemoControlKeys.Add(demoControlsButtonPrevScene, Keys.PageUp);
                m_pDemoControlKeys.Add(demoControlsButtonPlaceCP, Keys.F);
                m_pDemoControlKeys.Add(demoControlsButtonRewind, Keys.Left);
                m_pDemoControlKeys.Add(demoControlsButtonForward, Keys.Right);
            }
            return m_pDemoControlKeys;
        }

        void demoControls_ButtonClicked(object sender, EventArgs e)
        {
            // A click is one keystroke for the demo: the key goes down and straight back up.
            Keys l_iKey = GetDemoControlKeys()[(Button)sender];
            PR_Renderer.m_pInstance.pr_KeyDown(l_iKey);
            PR_Renderer.m_pInstance.pr_KeyUp(l_iKey);
        }

        void demoControls_ButtonDown(object sender, MouseEventArgs e)
        {
            // RWND and FFWD act while their key is held, so the key stays down until the mouse
            // button comes up.
            PR_Renderer.m_pInstance.pr_KeyDown(GetDemoControlKeys()[(Button)sender]);
        }

        void demoControls_ButtonUp(object sender, MouseEventArgs e)
        {
            PR_Renderer.m_pInstance.pr_KeyUp(GetDemoControlKeys()[(Button)sender]);
        }
    }
}
