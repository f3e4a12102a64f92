using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace P_GUI.Tests
{
    public unsafe class LightsTabTests
    {
        static PG_InterpolationEditorDialog OpenLightsTab()
        {
            PG_InterpolationEditorDialog l_pDialog = TestSupport.OpenEditor();
            TestSupport.Get<TabControl>(l_pDialog, "frameworkTabControl").SelectedIndex = 3;
            return l_pDialog;
        }

        static T Box<T>(PG_InterpolationEditorDialog p_pDialog, string p_sName)
        {
            return TestSupport.Get<T>(p_pDialog, p_sName);
        }

        static void Select(PG_InterpolationEditorDialog p_pDialog, string p_sLight)
        {
            ComboBox l_pList = Box<ComboBox>(p_pDialog, "lightComboBox");
            l_pList.SelectedIndex = l_pList.Items.IndexOf(p_sLight);
        }

        [Fact]
        public void SelectingALightFillsEveryBox()
        {
            PG_InterpolationEditorDialog l_pDialog = OpenLightsTab();
            Assert.Equal("Fill Light", Box<ComboBox>(l_pDialog, "lightComboBox").SelectedItem);
            Select(l_pDialog, "Key Spot");

            Assert.Equal("Key Spot", l_pDialog.m_pSelectedLight->m_sDebugString->ToString());
            Assert.Equal("Key Spot", l_pDialog.m_sSelectedLightName);
            string[] l_asBoxes = { "EndTime", "PositionY", "UpVecZ", "Color", "ShadowBias", "NearDist", "FOVFalloff" };
            string[] l_asTexts = { "20", "10", "1", "#FFFFFF", "0.0005 0.02", "0.5", "8" };
            for (int i = 0; i < l_asBoxes.Length; ++i) Assert.Equal(l_asTexts[i], Box<TextBox>(l_pDialog, "light" + l_asBoxes[i] + "TextBox").Text);
            Assert.Equal("1024", Box<ComboBox>(l_pDialog, "lightShadowMapResComboBox").SelectedItem);
            Assert.True(Box<CheckBox>(l_pDialog, "lightVolumetricCheckBox").Checked);
            Assert.Equal("intro/spot_path.int", Box<ComboBox>(l_pDialog, "lightInterpolationComboBox").SelectedItem);
            Assert.True(l_pDialog.m_pSelectedLight->m_pInterpolation == TestSupport.GetPointer(l_pDialog, "m_pVertexInterpolationLightsTab"));
            l_pDialog.CloseInterpolationEditorDialog(true);
        }

        [Fact]
        public void TypedValuesReachTheLightAndBadTextLeavesThem()
        {
            PG_InterpolationEditorDialog l_pDialog = OpenLightsTab();
            PR_LightBase* l_pLight = l_pDialog.m_pSelectedLight;
            Box<TextBox>(l_pDialog, "lightStrengthTextBox").Text = "3.5";
            Box<TextBox>(l_pDialog, "lightTargetZTextBox").Text = "-2";
            Box<TextBox>(l_pDialog, "lightEndTimeTextBox").Text = "12.25";
            Box<TextBox>(l_pDialog, "lightColorTextBox").Text = "#102030";
            Box<ComboBox>(l_pDialog, "lightShadowMapResComboBox").SelectedItem = "2048";
            Box<CheckBox>(l_pDialog, "lightTubeCheckBox").Checked = true;
            foreach (string l_sBox in new[] { "lightStrengthTextBox", "lightTargetZTextBox", "lightEndTimeTextBox", "lightColorTextBox" }) Box<TextBox>(l_pDialog, l_sBox).Text = "x1";

            Assert.Equal(3.5f, l_pLight->m_fStrength);
            Assert.Equal(-2.0f, l_pLight->m_vTarget.z);
            Assert.Equal(12.25, l_pLight->m_dEndTime);
            Assert.Equal("#102030", l_pLight->m_sColor->ToString());
            Assert.Equal(2048, l_pLight->m_iShadowMapResolution);
            Assert.True(l_pLight->m_bTube);

            // A renamed light keeps its place in the list.
            Box<TextBox>(l_pDialog, "lightDebugStringTextBox").Text = "Zeta";
            Assert.Equal("Zeta", l_pLight->m_sDebugString->ToString());
            Assert.Equal(new object[] { "Zeta", "Key Spot" }, Box<ComboBox>(l_pDialog, "lightComboBox").Items.Cast<object>());
            Assert.Equal(0, Box<ComboBox>(l_pDialog, "lightComboBox").SelectedIndex);
            l_pDialog.CloseInterpolationEditorDialog(true);
        }

        [Fact]
        public void ShadowBiasTakesBothNumbersOnLeavingItsBox()
        {
            PG_InterpolationEditorDialog l_pDialog = OpenLightsTab();
            PR_LightBase* l_pLight = l_pDialog.m_pSelectedLight;
            TextBox l_pBox = Box<TextBox>(l_pDialog, "lightShadowBiasTextBox");
            foreach (string l_sText in new[] { "0.002 0.03", "0.5", "0.5 y" })
            {
                l_pBox.Text = l_sText;
                TestSupport.Call(l_pBox, "OnLeave", EventArgs.Empty);
            }
            Assert.Equal(0.002f, l_pLight->m_fShadowBiasBase);
            Assert.Equal(0.03f, l_pLight->m_fShadowBiasAdaptive);
            l_pDialog.CloseInterpolationEditorDialog(true);
        }

        [Fact]
        public void CreateCopyAddsASelectedCopy()
        {
            PG_InterpolationEditorDialog l_pDialog = OpenLightsTab();
            Select(l_pDialog, "Key Spot");
            PR_LightBase* l_pOriginal = l_pDialog.m_pSelectedLight;
            Box<Button>(l_pDialog, "lightCreateCopyButton").PerformClick();

            PR_Scene* l_pScene = PR_Renderer.m_pInstance.pr_CurrentScene;
            Assert.Equal(3, l_pScene->m_iLightCount);
            PR_LightBase* l_pCopy = l_pScene->m_ppLights[2];
            Assert.True(l_pCopy == l_pDialog.m_pSelectedLight && l_pCopy != l_pOriginal);
            Assert.Equal("Key Spot copy 1", Box<ComboBox>(l_pDialog, "lightComboBox").SelectedItem);
            Assert.Equal(8.0f, l_pCopy->m_fFOVFalloff);
            l_pDialog.CloseInterpolationEditorDialog(true);
        }

        [Fact]
        public void SpotAndOmniAddALightAtTheFreeCamera()
        {
            PG_InterpolationEditorDialog l_pDialog = OpenLightsTab();
            PR_Scene* l_pScene = PR_Renderer.m_pInstance.pr_CurrentScene;
            Box<Button>(l_pDialog, "lightCreateSpotButton").PerformClick();
            Box<Button>(l_pDialog, "lightCreateOmniButton").PerformClick();

            Assert.Equal(4, l_pScene->m_iLightCount);
            Assert.Equal(PR_LightBase.PR_LIGHT_SPOT, l_pScene->m_ppLights[2]->m_iLightType);
            Assert.Equal(PR_LightBase.PR_LIGHT_OMNI, l_pScene->m_ppLights[3]->m_iLightType);
            Assert.True(l_pScene->m_ppLights[3] == l_pDialog.m_pSelectedLight);
            Assert.Equal("omni_1", Box<ComboBox>(l_pDialog, "lightComboBox").SelectedItem);
            Assert.Equal("0 2 -10", l_pScene->m_ppLights[2]->m_vPosition.ToString());
            l_pDialog.CloseInterpolationEditorDialog(true);
        }

        [Fact]
        public void DelRemovesTheLightFromSceneAndList()
        {
            PG_InterpolationEditorDialog l_pDialog = OpenLightsTab();
            Select(l_pDialog, "Key Spot");
            Box<Button>(l_pDialog, "lightDeleteButton").PerformClick();

            PR_Scene* l_pScene = PR_Renderer.m_pInstance.pr_CurrentScene;
            Assert.Equal(1, l_pScene->m_iLightCount);
            Assert.Equal("Fill Light", l_pScene->m_ppLights[0]->m_sDebugString->ToString());
            Assert.Equal(new object[] { "Fill Light" }, Box<ComboBox>(l_pDialog, "lightComboBox").Items.Cast<object>());
            Assert.True(l_pScene->m_ppLights[0] == l_pDialog.m_pSelectedLight);
            l_pDialog.CloseInterpolationEditorDialog(true);
        }

        [Fact]
        public void ASceneWithoutLightsEmptiesTheTab()
        {
            PG_InterpolationEditorDialog l_pDialog = OpenLightsTab();
            PR_Scene* l_pCity = PR_Renderer.m_pInstance.pr_Scenes[1];
            while (l_pCity->m_iLightCount > 0) l_pCity->sc_RemoveLight(l_pCity->m_ppLights[0]);
            PR_Renderer.m_pInstance.pr_KeyDown(Keys.PageDown);
            TabControl l_pTabs = Box<TabControl>(l_pDialog, "frameworkTabControl");
            l_pTabs.SelectedIndex = 0;
            l_pTabs.SelectedIndex = 3;

            Assert.Empty(Box<ComboBox>(l_pDialog, "lightComboBox").Items.Cast<object>());
            Assert.True(l_pDialog.m_pSelectedLight == null);
            Assert.Equal("", Box<TextBox>(l_pDialog, "lightPositionXTextBox").Text);
            Assert.True(TestSupport.GetPointer(l_pDialog, "m_pVertexInterpolationLightsTab") == null);
            Box<TextBox>(l_pDialog, "lightStrengthTextBox").Text = "2";
            l_pDialog.CloseInterpolationEditorDialog(true);
        }
    }
}
