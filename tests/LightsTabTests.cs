/*
 * Tests the lights tab (index 3) of the interpolation editor dialog. Each test opens a fresh demo
 * copy through TestSupport.OpenTab, drives controls reached by their private field names, and
 * checks both the controls and the native light structs behind the dialog's pointers. The asserted
 * values assume the demo's current scene starts with two lights, "Fill Light" then "Key Spot", and
 * each test ends with CloseInterpolationEditorDialog(true).
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace P_GUI.Tests
{
    /// <summary>
    /// Unsafe because the assertions dereference PR_LightBase and PR_Scene pointers held by the
    /// dialog and renderer.
    /// </summary>
    public unsafe class LightsTabTests
    {
        /// <summary>
        /// Chooses a light by its list text; a name not in the list gives IndexOf -1, which clears
        /// the ComboBox selection instead of throwing.
        /// </summary>
        static void Select(PG_InterpolationEditorDialog p_pDialog, string p_sLight)
        {
            ComboBox l_pList = TestSupport.Get<ComboBox>(p_pDialog, "lightComboBox");
            l_pList.SelectedIndex = l_pList.Items.IndexOf(p_sLight);
        }

        [Fact]
        public void SelectingALightFillsEveryBox()
        {
            PG_InterpolationEditorDialog l_pDialog = TestSupport.OpenTab(3);
            // Opening the tab selects the first light in the list.
            Assert.Equal("Fill Light", TestSupport.Get<ComboBox>(l_pDialog, "lightComboBox").SelectedItem);
            Select(l_pDialog, "Key Spot");

            // One selection change must update both the light pointer and the stored name.
            Assert.Equal("Key Spot", l_pDialog.m_pSelectedLight->m_sDebugString->ToString());
            Assert.Equal("Key Spot", l_pDialog.m_sSelectedLightName);
            string[] l_asBoxes = { "EndTime", "PositionY", "UpVecZ", "Color", "ShadowBias", "NearDist", "FOVFalloff" };
            string[] l_asTexts = { "20", "10", "1", "#FFFFFF", "0.0005 0.02", "0.5", "8" };
            // Box names are built as "light" + name + "TextBox" and paired with the expected texts
            // by index, e.g. "lightColorTextBox" must read "#FFFFFF" and "lightShadowBiasTextBox"
            // shows both bias values separated by a space.
            for (int i = 0; i < l_asBoxes.Length; ++i) Assert.Equal(l_asTexts[i], TestSupport.Get<TextBox>(l_pDialog, "light" + l_asBoxes[i] + "TextBox").Text);
            Assert.Equal("1024", TestSupport.Get<ComboBox>(l_pDialog, "lightShadowMapResComboBox").SelectedItem);
            Assert.True(TestSupport.Get<CheckBox>(l_pDialog, "lightVolumetricCheckBox").Checked);
            Assert.Equal("intro/spot_path.int", TestSupport.Get<ComboBox>(l_pDialog, "lightInterpolationComboBox").SelectedItem);
            // The chosen interpolation file must be the light's interpolation object, read from
            // the dialog's private pointer field through GetPointer.
            Assert.True(l_pDialog.m_pSelectedLight->m_pInterpolation == TestSupport.GetPointer(l_pDialog, "m_pVertexInterpolationLightsTab"));
            l_pDialog.CloseInterpolationEditorDialog(true);
        }

        [Fact]
        public void TypedValuesReachTheLightAndBadTextLeavesThem()
        {
            PG_InterpolationEditorDialog l_pDialog = TestSupport.OpenTab(3);
            PR_LightBase* l_pLight = l_pDialog.m_pSelectedLight;
            TestSupport.Get<TextBox>(l_pDialog, "lightStrengthTextBox").Text = "3.5";
            TestSupport.Get<TextBox>(l_pDialog, "lightTargetZTextBox").Text = "-2";
            TestSupport.Get<TextBox>(l_pDialog, "lightEndTimeTextBox").Text = "12.25";
            TestSupport.Get<TextBox>(l_pDialog, "lightColorTextBox").Text = "#102030";
            TestSupport.Get<ComboBox>(l_pDialog, "lightShadowMapResComboBox").SelectedItem = "2048";
            TestSupport.Get<CheckBox>(l_pDialog, "lightTubeCheckBox").Checked = true;
            // Unparsable text typed after the valid values; the asserts below still expect the
            // earlier numbers, so bad input must leave the light unchanged.
            foreach (string l_sBox in new[] { "lightStrengthTextBox", "lightTargetZTextBox", "lightEndTimeTextBox", "lightColorTextBox" }) TestSupport.Get<TextBox>(l_pDialog, l_sBox).Text = "x1";

            Assert.Equal(3.5f, l_pLight->m_fStrength);
            Assert.Equal(-2.0f, l_pLight->m_vTarget.z);
            Assert.Equal(12.25, l_pLight->m_dEndTime);
            Assert.Equal("#102030", l_pLight->m_sColor->ToString());
            Assert.Equal(2048, l_pLight->m_iShadowMapResolution);
            Assert.True(l_pLight->m_bTube);

            // A renamed light keeps its place in the list.
            TestSupport.Get<TextBox>(l_pDialog, "lightDebugStringTextBox").Text = "Zeta";
            Assert.Equal("Zeta", l_pLight->m_sDebugString->ToString());
            // "Zeta" stays ahead of "Key Spot", so the list is not re-sorted after an edit.
            Assert.Equal(new object[] { "Zeta", "Key Spot" }, TestSupport.Get<ComboBox>(l_pDialog, "lightComboBox").Items.Cast<object>());
            Assert.Equal(0, TestSupport.Get<ComboBox>(l_pDialog, "lightComboBox").SelectedIndex);
            l_pDialog.CloseInterpolationEditorDialog(true);
        }

        [Fact]
        public void ShadowBiasTakesBothNumbersOnLeavingItsBox()
        {
            PG_InterpolationEditorDialog l_pDialog = TestSupport.OpenTab(3);
            PR_LightBase* l_pLight = l_pDialog.m_pSelectedLight;
            TextBox l_pBox = TestSupport.Get<TextBox>(l_pDialog, "lightShadowBiasTextBox");
            // A valid pair, then a single number, then a non-numeric second value; only the first
            // may be applied, so the final fields must equal 0.002 and 0.03.
            foreach (string l_sText in new[] { "0.002 0.03", "0.5", "0.5 y" })
            {
                l_pBox.Text = l_sText;
                // OnLeave is protected, so it is invoked by reflection to apply the text as
                // leaving the box would.
                TestSupport.Call(l_pBox, "OnLeave", EventArgs.Empty);
            }
            Assert.Equal(0.002f, l_pLight->m_fShadowBiasBase);
            Assert.Equal(0.03f, l_pLight->m_fShadowBiasAdaptive);
            l_pDialog.CloseInterpolationEditorDialog(true);
        }

        [Fact]
        public void CreateCopyAddsASelectedCopy()
        {
            PG_InterpolationEditorDialog l_pDialog = TestSupport.OpenTab(3);
            Select(l_pDialog, "Key Spot");
            PR_LightBase* l_pOriginal = l_pDialog.m_pSelectedLight;
            // The copy is expected to be appended as the third scene light and selected, with "
            // copy 1" added to the name.
            TestSupport.Get<Button>(l_pDialog, "lightCreateCopyButton").PerformClick();

            PR_Scene* l_pScene = PR_Renderer.m_pInstance.pr_CurrentScene;
            Assert.Equal(3, l_pScene->m_iLightCount);
            PR_LightBase* l_pCopy = l_pScene->m_ppLights[2];
            Assert.True(l_pCopy == l_pDialog.m_pSelectedLight && l_pCopy != l_pOriginal);
            Assert.Equal("Key Spot copy 1", TestSupport.Get<ComboBox>(l_pDialog, "lightComboBox").SelectedItem);
            // 8 matches the original's FOV falloff shown in the first test, so copied fields carry
            // over.
            Assert.Equal(8.0f, l_pCopy->m_fFOVFalloff);
            l_pDialog.CloseInterpolationEditorDialog(true);
        }

        [Fact]
        public void SpotAndOmniAddALightAtTheFreeCamera()
        {
            PG_InterpolationEditorDialog l_pDialog = TestSupport.OpenTab(3);
            PR_Scene* l_pScene = PR_Renderer.m_pInstance.pr_CurrentScene;
            // Spot, then omni: they are expected at indices 2 and 3, with the last one created
            // becoming the selection.
            TestSupport.Get<Button>(l_pDialog, "lightCreateSpotButton").PerformClick();
            TestSupport.Get<Button>(l_pDialog, "lightCreateOmniButton").PerformClick();

            Assert.Equal(4, l_pScene->m_iLightCount);
            Assert.Equal(PR_LightBase.PR_LIGHT_SPOT, l_pScene->m_ppLights[2]->m_iLightType);
            Assert.Equal(PR_LightBase.PR_LIGHT_OMNI, l_pScene->m_ppLights[3]->m_iLightType);
            Assert.True(l_pScene->m_ppLights[3] == l_pDialog.m_pSelectedLight);
            Assert.Equal("omni_1", TestSupport.Get<ComboBox>(l_pDialog, "lightComboBox").SelectedItem);
            // Expected at the free camera's position in the demo.
            Assert.Equal("0 2 -10", l_pScene->m_ppLights[2]->m_vPosition.ToString());
            l_pDialog.CloseInterpolationEditorDialog(true);
        }

        [Fact]
        public void DelRemovesTheLightFromSceneAndList()
        {
            PG_InterpolationEditorDialog l_pDialog = TestSupport.OpenTab(3);
            Select(l_pDialog, "Key Spot");
            // After deletion the selection must fall back to the remaining light rather than stay
            // on the removed one.
            TestSupport.Get<Button>(l_pDialog, "lightDeleteButton").PerformClick();

            PR_Scene* l_pScene = PR_Renderer.m_pInstance.pr_CurrentScene;
            Assert.Equal(1, l_pScene->m_iLightCount);
            Assert.Equal("Fill Light", l_pScene->m_ppLights[0]->m_sDebugString->ToString());
            Assert.Equal(new object[] { "Fill Light" }, TestSupport.Get<ComboBox>(l_pDialog, "lightComboBox").Items.Cast<object>());
            Assert.True(l_pScene->m_ppLights[0] == l_pDialog.m_pSelectedLight);
            l_pDialog.CloseInterpolationEditorDialog(true);
        }

        [Fact]
        public void ASceneWithoutLightsEmptiesTheTab()
        {
            PG_InterpolationEditorDialog l_pDialog = TestSupport.OpenTab(3);
            // The second scene is emptied before it becomes current; the assertions rely on
            // PageDown switching the renderer to it.
            PR_Scene* l_pCity = PR_Renderer.m_pInstance.pr_Scenes[1];
            while (l_pCity->m_iLightCount > 0) l_pCity->sc_RemoveLight(l_pCity->m_ppLights[0]);
            PR_Renderer.m_pInstance.pr_KeyDown(Keys.PageDown);
            TabControl l_pTabs = TestSupport.Get<TabControl>(l_pDialog, "frameworkTabControl");
            // Leaving and re-entering the tab makes it reload from the now empty scene.
            l_pTabs.SelectedIndex = 0;
            l_pTabs.SelectedIndex = 3;

            Assert.Empty(TestSupport.Get<ComboBox>(l_pDialog, "lightComboBox").Items.Cast<object>());
            Assert.True(l_pDialog.m_pSelectedLight == null);
            Assert.Equal("", TestSupport.Get<TextBox>(l_pDialog, "lightPositionXTextBox").Text);
            Assert.True(TestSupport.GetPointer(l_pDialog, "m_pVertexInterpolationLightsTab") == null);
            // Typing with no light selected must not throw, since there is no light to write to.
            TestSupport.Get<TextBox>(l_pDialog, "lightStrengthTextBox").Text = "2";
            l_pDialog.CloseInterpolationEditorDialog(true);
        }
    }
}
