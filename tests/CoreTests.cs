/*
 * Exercises the interpolation editor dialog and its PG_EditorCalculations state: mapping between
 * pixels, time and value, dragging control points with and without integer snapping, writing .int
 * files, the unsaved-changes prompt on close, panning, time scrubbing and wheel zoom on the
 * visualisation panel, the time text boxes, and the searchable interpolation list. Tests reach
 * private handlers and fields by name through TestSupport and feed them MouseEventArgs built by
 * hand, so no real input is needed. The calculations pointer is read from the dialog again at each
 * use. After an unsaved drag closing asks once, and after a save it asks nothing.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace P_GUI.Tests
{
    public unsafe class CoreTests
    {
        static PG_InterpolationEditorDialog OpenWith(string p_sInterpolation, out PG_InterpolationEditorDialogManager* p_pManager)
        {
            // Selecting the combo box item is what loads the interpolation into the dialog's
            // calculations, which callers read right after.
            PG_InterpolationEditorDialog l_pDialog = TestSupport.OpenEditor(out p_pManager);
            TestSupport.Get<ComboBox>(l_pDialog, "interpolationComboBox").SelectedItem = p_sInterpolation;
            return l_pDialog;
        }

        static PG_EditorCalculations* Calculations(PG_InterpolationEditorDialog p_pDialog)
        {
            // The private field m_pEditorCalculations is read by name as a native pointer.
            return (PG_EditorCalculations*)TestSupport.GetPointer(p_pDialog, "m_pEditorCalculations");
        }

        // Presses the left button on a control point's value and drags it to another value.
        static void Drag(PG_InterpolationEditorDialog p_pDialog, double p_dTime, double p_dFrom, double p_dTo)
        {
            // The press lands on the control point's current value, so the component that moves is
            // whichever curve sits at p_dFrom at that time: at 5 s the x value is 0, so dragging
            // from 0 moves x. No MouseUp follows, so the drag is still in progress when the caller
            // asserts.
            PG_EditorCalculations* l_pCalculations = Calculations(p_pDialog);
            // X is worked out once and used for both events, so the move is purely vertical and
            // stays on the same control point's time.
            int l_iX = (int)Math.Round(PC_EditorCalculations.PC_TimeToPixelX(l_pCalculations, p_dTime));
            // Pixel positions are rounded to whole pixels, so the value that lands can be off from
            // p_dTo by up to half a pixel's worth; the asserts use loose precision for that
            // reason.
            TestSupport.Call(p_pDialog, "visualisationPanel_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, l_iX, (int)Math.Round(PC_EditorCalculations.PC_ValueToPixelY(l_pCalculations, p_dFrom)), 0));
            TestSupport.Call(p_pDialog, "visualisationPanel_MouseMove", null, new MouseEventArgs(MouseButtons.Left, 0, l_iX, (int)Math.Round(PC_EditorCalculations.PC_ValueToPixelY(l_pCalculations, p_dTo)), 0));
        }

        [Fact]
        public void CalculationsFitTheAxesPassedAndMapPixelsBothWays()
        {
            // LoadDemo comes first so that the renderer instance and its current scene exist for
            // the sc_GetInterpolation lookup below.
            TestSupport.LoadDemo();
            // Allocated with the native new and sized with sizeof; it is released at the end by
            // DestroyEditorCalculations and then Module1.delete, in that order.
            PG_EditorCalculations* l_pCalculations = (PG_EditorCalculations*)Module1.@new((ulong)sizeof(PG_EditorCalculations));
            PC_EditorCalculations.PC_Initialise(l_pCalculations, 1000, 500);
            PC_EditorCalculations.PC_SetInterpolation(l_pCalculations, PR_Renderer.m_pInstance.pr_CurrentScene->sc_GetInterpolation("intro/cam_orbit_pos.int"));

            // With no axis flags the bounds cover every component, with a margin past the data:
            // the time range goes beyond 0 to 10 and the value range beyond -20 to 20.
            PC_EditorCalculations.PC_InitialiseBoundsFromVerts(l_pCalculations);
            Assert.True(l_pCalculations->m_dMinTime < 0.0 && l_pCalculations->m_dMaxTime > 10.0);
            Assert.True(l_pCalculations->m_dMinValue < -20.0 && l_pCalculations->m_dMaxValue > 20.0);
            // The pixel is truncated to int before it is mapped back, which loses less than a
            // pixel, so only one decimal digit is compared.
            Assert.Equal(5.0, PC_EditorCalculations.PC_PixelXToTime(l_pCalculations, (int)PC_EditorCalculations.PC_TimeToPixelX(l_pCalculations, 5.0)), 1);
            // Pixel Y grows downward, so the larger value maps to the smaller Y.
            Assert.True(PC_EditorCalculations.PC_ValueToPixelY(l_pCalculations, 20.0) < PC_EditorCalculations.PC_ValueToPixelY(l_pCalculations, -20.0));

            // Y alone runs from 5 to 8.
            PC_EditorCalculations.PC_InitialiseBoundsFromVerts(l_pCalculations, false, true, false);
            // Only the second component's range of 5 to 8 counts now, with a margin of less than
            // one unit on each side.
            Assert.True(l_pCalculations->m_dMinValue > 4.0 && l_pCalculations->m_dMinValue < 5.0);
            Assert.True(l_pCalculations->m_dMaxValue > 8.0 && l_pCalculations->m_dMaxValue < 9.0);
            // Here the pixel is rounded rather than truncated before it is mapped back.
            Assert.Equal(8.0, PC_EditorCalculations.PC_PixelYToValue(l_pCalculations, (int)Math.Round(PC_EditorCalculations.PC_ValueToPixelY(l_pCalculations, 8.0))), 1);

            Module1.DestroyEditorCalculations(l_pCalculations);
            Module1.delete(l_pCalculations);
        }

        [Fact]
        public void DragMovesTheValueSnapsAndSaveWritesTheFile()
        {
            PG_InterpolationEditorDialogManager* l_pManager;
            PG_InterpolationEditorDialog l_pDialog = OpenWith("intro/cam_orbit_pos.int", out l_pManager);
            // Points into the live interpolation, so the drag's edits show through it without a
            // reload.
            PU_VertexInterpolation* l_pInterpolation = Calculations(l_pDialog)->m_pInterpolation;
            Assert.Equal("Orbit camera position", TestSupport.Get<TextBox>(l_pDialog, "debugStringTextBox").Text);

            // The control point at 5 s has x 0, y 8, z 20.
            Drag(l_pDialog, 5.0, 0.0, 3.4);
            // With zero digits of precision this only needs x to round to 3; the next assert then
            // shows the value was not snapped to a whole number while the box was unchecked.
            Assert.Equal(3.4, l_pInterpolation->m_pControlPoints[1].m_afValues[0], 0);
            Assert.NotEqual(3.0f, l_pInterpolation->m_pControlPoints[1].m_afValues[0]);
            Assert.True(PC_EditorCalculations.PC_IsModified(Calculations(l_pDialog)));

            TestSupport.Get<CheckBox>(l_pDialog, "snapToIntegersCheckBox").Checked = true;
            // Snapping acts on this drag, so 6.8 lands as 7.0.
            Drag(l_pDialog, 5.0, 3.4, 6.8);
            Assert.Equal(7.0f, l_pInterpolation->m_pControlPoints[1].m_afValues[0]);

            TestSupport.Get<Button>(l_pDialog, "saveButton").PerformClick();
            // A point line holds time then x, y and z: here 5 s with x 7, y 8, z 20. Saving also
            // clears the modified flag.
            Assert.Contains("point 5 7 8 20", File.ReadAllText("intro/cam_orbit_pos.int"));
            Assert.False(PC_EditorCalculations.PC_IsModified(Calculations(l_pDialog)));

            // Nothing unsaved: closing asks nothing, and the manager lets the dialog go.
            Assert.Empty(TestSupport.AnswerMessageBoxes(DialogResult.Cancel, () => l_pDialog.Close()));
            // A null dialog from the manager shows it let the closed dialog go.
            Assert.True(l_pManager->pgidm_GetDialog() == null);
        }

        [Fact]
        public void ClosingWithAnUnsavedDragAsksCancelKeepsOpenAndYesSaves()
        {
            PG_InterpolationEditorDialogManager* l_pManager;
            PG_InterpolationEditorDialog l_pDialog = OpenWith("intro/cam_orbit_pos.int", out l_pManager);
            TestSupport.Get<CheckBox>(l_pDialog, "snapToIntegersCheckBox").Checked = true;
            // At 10 s the curve at value 5 is y; with snapping on it lands exactly on 9.
            Drag(l_pDialog, 10.0, 5.0, 9.0);

            // Cancel on the single prompt keeps the dialog open and still held by the manager.
            Assert.Single(TestSupport.AnswerMessageBoxes(DialogResult.Cancel, () => l_pDialog.Close()));
            Assert.True(l_pManager->pgidm_GetDialog() == l_pDialog);

            // Yes saves before closing, so the file gets y 9 at 10 s.
            TestSupport.AnswerMessageBoxes(DialogResult.Yes, () => l_pDialog.Close());
            Assert.True(l_pManager->pgidm_GetDialog() == null);
            Assert.Contains("point 10 20 9 0", File.ReadAllText("intro/cam_orbit_pos.int"));
        }

        [Fact]
        public void ClosingByTheEditorAnsweredNoAsksOnceAndCloses()
        {
            PG_InterpolationEditorDialogManager* l_pManager;
            PG_InterpolationEditorDialog l_pDialog = OpenWith("intro/cam_orbit_pos.int", out l_pManager);
            // The file's text before the drag, kept to show that answering No writes nothing.
            string l_sSaved = File.ReadAllText("intro/cam_orbit_pos.int");
            Drag(l_pDialog, 10.0, 5.0, 9.0);

            bool l_bClosed = false;
            // Called with false, the close asks once; No throws the drag away, and the return
            // value reports that the dialog did close.
            Assert.Single(TestSupport.AnswerMessageBoxes(DialogResult.No, () => l_bClosed = l_pDialog.CloseInterpolationEditorDialog(false)));
            Assert.True(l_bClosed);
            Assert.True(l_pManager->pgidm_GetDialog() == null);
            Assert.Equal(l_sSaved, File.ReadAllText("intro/cam_orbit_pos.int"));
        }

        [Fact]
        public void RightDragPansMiddleButtonScrubsTimeAndWheelZoomsAboutThePointer()
        {
            PG_InterpolationEditorDialogManager* l_pManager;
            PG_InterpolationEditorDialog l_pDialog = OpenWith("intro/sky.int", out l_pManager);
            PG_EditorCalculations* l_pCalculations = Calculations(l_pDialog);
            // The time under pixel 100 before the pan; after a right-button drag of 50 pixels the
            // same time should sit under pixel 150, showing the view followed the pointer.
            double l_dTime = PC_EditorCalculations.PC_PixelXToTime(l_pCalculations, 100);

            TestSupport.Call(l_pDialog, "visualisationPanel_MouseDown", null, new MouseEventArgs(MouseButtons.Right, 1, 100, 50, 0));
            TestSupport.Call(l_pDialog, "visualisationPanel_MouseMove", null, new MouseEventArgs(MouseButtons.Right, 0, 150, 50, 0));
            Assert.Equal(l_dTime, PC_EditorCalculations.PC_PixelXToTime(l_pCalculations, 150), 6);

            TestSupport.Call(l_pDialog, "visualisationPanel_MouseDown", null, new MouseEventArgs(MouseButtons.Middle, 1, 150, 50, 0));
            TestSupport.Call(l_pDialog, "visualisationPanel_MouseMove", null, new MouseEventArgs(MouseButtons.Middle, 0, 200, 50, 0));
            // A middle-button drag sets the scrubbing flag and moves the renderer's time to the
            // time under the pointer; MouseUp clears the flag.
            Assert.True(l_pDialog.m_bManipulatingTime);
            Assert.Equal(PC_EditorCalculations.PC_PixelXToTime(l_pCalculations, 200), PR_Renderer.m_pInstance.pr_Time, 6);
            TestSupport.Call(l_pDialog, "visualisationPanel_MouseUp", null, new MouseEventArgs(MouseButtons.Middle, 1, 200, 50, 0));
            Assert.False(l_pDialog.m_bManipulatingTime);

            double l_dSpan = l_pCalculations->m_dMaxTime - l_pCalculations->m_dMinTime;
            l_dTime = PC_EditorCalculations.PC_PixelXToTime(l_pCalculations, 200);
            // The wheel step of 120 comes in the Delta of a MouseMove call with no button held,
            // and this handler acts on it.
            TestSupport.Call(l_pDialog, "visualisationPanel_MouseMove", null, new MouseEventArgs(MouseButtons.None, 0, 200, 50, 120));
            // A positive delta narrows the time span, while the time under pixel 200 stays where
            // it was, so the zoom is centred on the pointer.
            Assert.True(l_pCalculations->m_dMaxTime - l_pCalculations->m_dMinTime < l_dSpan);
            Assert.Equal(l_dTime, PC_EditorCalculations.PC_PixelXToTime(l_pCalculations, 200), 6);
            // The label shows the pointer's time with three decimals, formatted with the invariant
            // culture.
            Assert.Equal(l_dTime.ToString("0.000", System.Globalization.CultureInfo.InvariantCulture), TestSupport.Get<Label>(l_pDialog, "currentTValueLabel").Text);
            l_pDialog.CloseInterpolationEditorDialog(true);
        }

        [Fact]
        public void TimeBoxesApplyWhatParsesAndLeaveWritesTheStoredValueBack()
        {
            PG_InterpolationEditorDialogManager* l_pManager;
            PG_InterpolationEditorDialog l_pDialog = OpenWith("intro/sky.int", out l_pManager);
            PU_VertexInterpolation* l_pInterpolation = Calculations(l_pDialog)->m_pInterpolation;
            Assert.False(PC_EditorCalculations.PC_IsModified(Calculations(l_pDialog)));
            TextBox l_pEnd = TestSupport.Get<TextBox>(l_pDialog, "endTimeTextBox");
            Assert.Equal("20", l_pEnd.Text);

            // Each text change is parsed at once: a value that parses goes straight into
            // m_dEndTime and marks the interpolation modified.
            l_pEnd.Text = "12.5";
            Assert.Equal(12.5, l_pInterpolation->m_dEndTime);
            Assert.True(PC_EditorCalculations.PC_IsModified(Calculations(l_pDialog)));
            // Text that fails to parse leaves the stored value as it was, and leaving the box
            // writes the stored value back over the bad text.
            l_pEnd.Text = "12,x";
            Assert.Equal(12.5, l_pInterpolation->m_dEndTime);
            TestSupport.Call(l_pDialog, "endTimeTextBox_Leave", null, EventArgs.Empty);
            Assert.Equal("12.5", l_pEnd.Text);
            l_pDialog.CloseInterpolationEditorDialog(true);
        }

        [Fact]
        public void SearchFiltersTheListAndReloadKeepsTheSelectionByName()
        {
            PG_InterpolationEditorDialogManager* l_pManager;
            PG_InterpolationEditorDialog l_pDialog = OpenWith("intro/sky.int", out l_pManager);
            ComboBox l_pList = TestSupport.Get<ComboBox>(l_pDialog, "interpolationComboBox");
            // Setting the text and raising TextUpdate by hand filters the list down to the names
            // that contain the typed text.
            l_pList.Text = "orbit";
            TestSupport.Call(l_pDialog, "interpolationComboBox_TextUpdate", null, EventArgs.Empty);
            // The search dropped the selection: Open Int has no file to open.
            TestSupport.Click(l_pDialog, "interpolationOpenInExplorerButton");
            Assert.Equal(new object[] { "intro/cam_orbit_pos.int", "intro/cam_orbit_target.int" }, l_pList.Items.Cast<object>().ToArray());
            l_pList.DroppedDown = false;
            l_pList.SelectedItem = "intro/cam_orbit_target.int";

            // The demo's reload hotkey reads the folder again and the list keeps its selection.
            File.WriteAllText("intro/aaa.int", "debug New\nstart 0\nend 1\n");
            File.WriteAllText("intro/cam_orbit_target.int", "debug Reloaded\nstart 0\nend 3\npoint 1 2 3 4\n");
            PR_Renderer.m_pInstance.pr_KeyDown(Keys.Back);
            // Nine entries means the reload filled the whole folder, new file included, not just
            // the filtered two.
            Assert.Equal(9, l_pList.Items.Count);
            // The selection is kept by name, so the entry added by the reload does not move it,
            // and the debug text shows the file's new content.
            Assert.Equal("intro/cam_orbit_target.int", l_pList.SelectedItem);
            Assert.Equal("Reloaded", TestSupport.Get<TextBox>(l_pDialog, "debugStringTextBox").Text);
            l_pDialog.CloseInterpolationEditorDialog(true);
        }
    }
}
