/*
 * Drives the editor dialog's camera tab through its named controls, the way a user would, and then
 * checks the current scene of PR_Renderer.m_pInstance. The three tests cover creating a camera
 * from the typed fields, refusing a create whose field does not parse, and deleting cameras down
 * to the last one. TestSupport helpers look up controls by name, and clicks go through
 * PerformClick. Each test reads the scene right after OpenTab(1), expects it to hold two cameras
 * at that point, and closes the dialog at its end.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace P_GUI.Tests
{
    public unsafe class CameraTabTests
    {
        /// <summary>
        /// Only the start position varies, so the second test can pass one that does not parse.
        /// Start time 2, end time 6 and slicing 2 are what the first test's control points at 2, 4
        /// and 6 come from.
        /// </summary>
        static void FillNewCamera(PG_InterpolationEditorDialog p_pDialog, string p_sStartPos)
        {
            TestSupport.Type(p_pDialog, "cameraNewStartTimeTextBox", "2");
            TestSupport.Type(p_pDialog, "cameraNewEndTimeTextBox", "6");
            TestSupport.Type(p_pDialog, "cameraNewStartPosTextBox", p_sStartPos);
            TestSupport.Type(p_pDialog, "cameraNewEndPosTextBox", "10 20 30");
            TestSupport.Type(p_pDialog, "cameraNewTargetStartPosTextBox", "1 1 1");
            TestSupport.Type(p_pDialog, "cameraNewTargetEndPosTextBox", "3 5 7");
            TestSupport.Type(p_pDialog, "timeSlicingTextBox", "2");
        }

        [Fact]
        public void CreateWithSlicingTwoMakesThreeEvenControlPoints()
        {
            PG_InterpolationEditorDialog l_pDialog = TestSupport.OpenTab(1);
            PR_Scene* l_pScene = PR_Renderer.m_pInstance.pr_CurrentScene;
            FillNewCamera(l_pDialog, "0 0 0");
            TestSupport.Get<Button>(l_pDialog, "cameraCreateButton").PerformClick();

            // The scene starts with two cameras, so the new one makes three and is the last entry,
            // at index 2.
            Assert.Equal(3, l_pScene->m_iAnimatedCameraCount);
            PR_AnimatedCamera* l_pCamera = l_pScene->m_ppAnimatedCameras[2];
            Assert.Equal("camera_1", l_pCamera->m_sDebugString->ToString());
            Assert.Equal(2.0, l_pCamera->m_dStartTime);
            Assert.Equal(6.0, l_pCamera->m_dEndTime);
            Assert.Equal("camera_1", TestSupport.Get<ComboBox>(l_pDialog, "cameraComboBox").SelectedItem);
            Assert.Equal("camera_1", TestSupport.Get<TextBox>(l_pDialog, "cameraDebugStringTextBox").Text);

            PU_VertexInterpolation* l_pPosition = l_pCamera->m_pPositionInterpolation;
            PU_VertexInterpolation* l_pTarget = l_pCamera->m_pTargetInterpolation;
            Assert.Equal("intro/camera_1_pos.int", l_pPosition->m_sFileName->ToString());
            // The target is compared by pointer through the scene's lookup, so it must be
            // registered in the scene and not only held by the camera.
            Assert.True(l_pScene->sc_GetInterpolation("intro/camera_1_target.int") == l_pTarget);
            Assert.Equal(3, l_pPosition->m_iControlPointCount);
            Assert.Equal(3, l_pTarget->m_iControlPointCount);
            // The span from 2 to 6 cut into two slices gives times 2, 4 and 6. The middle point
            // lies halfway between the typed ends: position (0,0,0) to (10,20,30) gives (5,10,15),
            // and target (1,1,1) to (3,5,7) gives (2,3,4).
            PU_ControlPoint* l_pMiddle = &l_pPosition->m_pControlPoints[1];
            Assert.Equal(4.0, l_pMiddle->m_dTime);
            Assert.Equal(new float[] { 5, 10, 15 }, new float[] { l_pMiddle->m_afValues[0], l_pMiddle->m_afValues[1], l_pMiddle->m_afValues[2] });
            l_pMiddle = &l_pTarget->m_pControlPoints[1];
            Assert.Equal(new float[] { 2, 3, 4 }, new float[] { l_pMiddle->m_afValues[0], l_pMiddle->m_afValues[1], l_pMiddle->m_afValues[2] });
            Assert.Equal(6.0, l_pPosition->m_pControlPoints[2].m_dTime);

            // Save writes the scene's camera list and the new camera's interpolations.
            TestSupport.Get<Button>(l_pDialog, "cameraSaveButton").PerformClick();
            Assert.Contains("camera camera_1", File.ReadAllLines("intro.scene"));
            // tf_Number writes round-trip numbers, so 4.0 and 5.0f come out as "4" and "5", with
            // no decimals.
            Assert.Contains("point 4 5 10 15", File.ReadAllLines("intro/camera_1_pos.int"));
            l_pDialog.CloseInterpolationEditorDialog(true);
        }

        [Fact]
        public void CreateWithFieldThatDoesNotParseMakesNothing()
        {
            PG_InterpolationEditorDialog l_pDialog = TestSupport.OpenTab(1);
            PR_Scene* l_pScene = PR_Renderer.m_pInstance.pr_CurrentScene;
            int l_iInterpolationCount = l_pScene->m_iInterpolationCount;
            FillNewCamera(l_pDialog, "1 x 3");
            // The returned list holds the text of each message box shown during the click, each
            // one answered with OK.
            var l_asTexts = TestSupport.AnswerMessageBoxes(DialogResult.OK, () => TestSupport.Get<Button>(l_pDialog, "cameraCreateButton").PerformClick());

            Assert.Single(l_asTexts);
            Assert.Contains("Camera Pos Start", l_asTexts[0]);
            // The unchanged counts mean a failed parse may leave behind neither a camera nor an
            // interpolation made before the bad field was found.
            Assert.Equal(2, l_pScene->m_iAnimatedCameraCount);
            Assert.Equal(l_iInterpolationCount, l_pScene->m_iInterpolationCount);
            Assert.Equal(2, TestSupport.Get<ComboBox>(l_pDialog, "cameraComboBox").Items.Count);
            l_pDialog.CloseInterpolationEditorDialog(true);
        }

        [Fact]
        public void DeleteOneOfTwoCamerasThenLastIsRefused()
        {
            PG_InterpolationEditorDialog l_pDialog = TestSupport.OpenTab(1);
            PR_Scene* l_pScene = PR_Renderer.m_pInstance.pr_CurrentScene;
            ComboBox l_pList = TestSupport.Get<ComboBox>(l_pDialog, "cameraComboBox");
            Button l_pDelete = TestSupport.Get<Button>(l_pDialog, "cameraDeleteButton");
            // IndexOf gives -1 when "Orbit" is missing, and that clears the selection instead of
            // throwing.
            l_pList.SelectedIndex = l_pList.Items.IndexOf("Orbit");
            l_pDelete.PerformClick();

            Assert.Equal(1, l_pScene->m_iAnimatedCameraCount);
            // ObjectCollection is copied into an array so that Assert.Equal compares the items one
            // by one.
            Assert.Equal(new object[] { "Flyby" }, new System.Collections.ArrayList(l_pList.Items).ToArray());
            Assert.Equal("Flyby", l_pScene->m_ppAnimatedCameras[0]->m_sDebugString->ToString());
            // The remaining camera is shown, with its position interpolation chosen.
            Assert.Equal("Flyby", TestSupport.Get<TextBox>(l_pDialog, "cameraDebugStringTextBox").Text);
            Assert.Equal("10", TestSupport.Get<TextBox>(l_pDialog, "cameraStartTimeTextBox").Text);
            Assert.Equal("intro/cam_flyby_pos.int", TestSupport.Get<ComboBox>(l_pDialog, "cameraInterpolationComboBox").SelectedItem);

            // With one camera left, the delete button only shows a message, and the scene and the
            // list stay as they were.
            var l_asTexts = TestSupport.AnswerMessageBoxes(DialogResult.OK, () => l_pDelete.PerformClick());
            Assert.Equal(new[] { "Cannot delete last camera" }, l_asTexts);
            Assert.Equal(1, l_pScene->m_iAnimatedCameraCount);
            Assert.Single(l_pList.Items);
            l_pDialog.CloseInterpolationEditorDialog(true);
        }
    }
}
