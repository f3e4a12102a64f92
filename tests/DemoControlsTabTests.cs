/*
 * Checks the demo controls tab (tab index 2), whose buttons act by sending keys to the renderer. A
 * click sends one key down and then up, and the next-scene button switches the current scene. The
 * forward button holds its key from mouse down to mouse up, so time only advances in updates made
 * while it is held. Printed captures console output to see the key events.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace P_GUI.Tests
{
    public unsafe class DemoControlsTabTests
    {
        // What the stand-in prints while the action runs.
        static string Printed(Action p_pAction)
        {
            // The earlier writer is put back in finally, so a failing action cannot leave later
            // tests writing into this buffer.
            TextWriter l_pOut = Console.Out;
            StringWriter l_pWriter = new StringWriter();
            Console.SetOut(l_pWriter);
            try
            {
                p_pAction();
            }
            finally
            {
                Console.SetOut(l_pOut);
            }
            return l_pWriter.ToString();
        }

        [Fact]
        public void ClickSendsItsKeyDownAndUp()
        {
            PG_InterpolationEditorDialog l_pDialog = TestSupport.OpenTab(2);
            string l_sPrinted = Printed(() => TestSupport.Get<Button>(l_pDialog, "demoControlsButtonPlaceCP").PerformClick());

            // Key events print one per line; the empty entry after the last newline is dropped.
            Assert.Equal(new[] { "Key pressed: F", "Key released: F" }, l_sPrinted.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries));
            // After the click the key is no longer held.
            Assert.False(PR_Renderer.m_pInstance.pr_IsKeyDown(Keys.F));
            l_pDialog.CloseInterpolationEditorDialog(true);
        }

        [Fact]
        public void NextSceneChangesTheCurrentScene()
        {
            PG_InterpolationEditorDialog l_pDialog = TestSupport.OpenTab(2);
            PR_Renderer l_pRenderer = PR_Renderer.m_pInstance;
            TestSupport.Get<Button>(l_pDialog, "demoControlsButtonNextScene").PerformClick();

            Assert.True(l_pRenderer.pr_CurrentScene == l_pRenderer.pr_Scenes[1]);
            // The scene change happened and the key was released again.
            Assert.False(l_pRenderer.pr_IsKeyDown(Keys.PageDown));
            l_pDialog.CloseInterpolationEditorDialog(true);
        }

        [Fact]
        public void ForwardHoldsRightFromMouseDownToMouseUp()
        {
            PG_InterpolationEditorDialog l_pDialog = TestSupport.OpenTab(2);
            PR_Renderer l_pRenderer = PR_Renderer.m_pInstance;
            Button l_pForward = TestSupport.Get<Button>(l_pDialog, "demoControlsButtonForward");
            MouseEventArgs l_pArgs = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);

            // OnMouseDown is protected, so it is invoked by name.
            TestSupport.Call(l_pForward, "OnMouseDown", l_pArgs);
            Assert.True(l_pRenderer.pr_IsKeyDown(Keys.Right));
            // While the key is held, an update of 1.0 moves time to 4.0; once it is released,
            // another update leaves time at 4.0.
            l_pRenderer.pr_Update(1.0);
            Assert.Equal(4.0, l_pRenderer.pr_Time);

            TestSupport.Call(l_pForward, "OnMouseUp", l_pArgs);
            Assert.False(l_pRenderer.pr_IsKeyDown(Keys.Right));
            l_pRenderer.pr_Update(1.0);
            Assert.Equal(4.0, l_pRenderer.pr_Time);
            l_pDialog.CloseInterpolationEditorDialog(true);
        }
    }
}
