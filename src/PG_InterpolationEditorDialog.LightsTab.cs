using System;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace P_GUI
{
    public sealed partial class PG_InterpolationEditorDialog : Form
    {
        /// <summary>
        /// Set while the light tab's lists and boxes are filled from the engine, so that filling
        /// them counts as no edit of the light and no choice of light or interpolation.
        /// </summary>
        private bool m_bFillingLightBoxes;

        // Lights are known by their debug strings; the first of that name in the scene is taken.
        private static unsafe PR_LightBase* FindLight(PR_Scene* p_pScene, String p_sName)
        {
            for (int i = 0; i < p_pScene->m_iLightCount; ++i)
            {
                if (new string(Module1.GetCharacters(p_pScene->m_ppLights[i]->m_sDebugString)) == p_sName) return p_pScene->m_ppLights[i];
            }
            return null;
        }

        // New lights get a number that no light of the scene uses yet, so that the list can find
        // them by name.
        private static unsafe String UniqueLightName(PR_Scene* p_pScene, String p_sPrefix)
        {
            int l_iNumber = 1;
            while (FindLight(p_pScene, p_sPrefix + l_iNumber) != null) ++l_iNumber;
            return p_sPrefix + l_iNumber;
        }

        // The boxes of the light's float fields, in the order of GetLightFloats.
        private TextBox[] GetLightFloatBoxes()
        {
            return new TextBox[] {
                lightPositionXTextBox, lightPositionYTextBox, lightPositionZTextBox,
                lightAttenuationConstantTextBox, lightAttenuationLinearTextBox, lightAttenuationQuadraticTextBox,
                lightTargetXTextBox, lightTargetYTextBox, lightTargetZTextBox,
                lightUpVecXTextBox, lightUpVecYTextBox, lightUpVecZTextBox,
                lightMaxDistTextBox, lightNearDistTextBox, lightStrengthTextBox, lightSpecularTextBox,
                lightFOVTextBox, lightFOVFalloffTextBox };
        }

        private static unsafe float*[] GetLightFloats(PR_LightBase* p_pLight)
        {
            return new float*[] {
                &p_pLight->m_vPosition.x, &p_pLight->m_vPosition.y, &p_pLight->m_vPosition.z,
                &p_pLight->m_vAttenuation.x, &p_pLight->m_vAttenuation.y, &p_pLight->m_vAttenuation.z,
                &p_pLight->m_vTarget.x, &p_pLight->m_vTarget.y, &p_pLight->m_vTarget.z,
                &p_pLight->m_vUpVector.x, &p_pLight->m_vUpVector.y, &p_pLight->m_vUpVector.z,
                &p_pLight->m_fMaxDistance, &p_pLight->m_fNearDistance, &p_pLight->m_fStrength, &p_pLight->m_fSpecular,
                &p_pLight->m_fFOV, &p_pLight->m_fFOVFalloff };
        }

        // Fills every box and the interpolation list from the selected light (empty without one)
        // and shows its interpolation.
        private unsafe void FillLightBoxes()
        {
            PR_LightBase* l_pLight = m_pSelectedLight;
            m_bFillingLightBoxes = true;
            if (l_pLight == null)
            {
                foreach (Control l_pControl in lightTabPage.Controls)
                {
                    if (l_pControl is TextBox) l_pControl.Text = "";
                }
            }
            else
            {
                lightDebugStringTextBox.Text = new string(Module1.GetCharacters(l_pLight->m_sDebugString));
                lightStartTimeTextBox.Text = Convert.ToString(l_pLight->m_dStartTime, m_pNumberFormat);
                lightEndTimeTextBox.Text = Convert.ToString(l_pLight->m_dEndTime, m_pNumberFormat);
                lightColorTextBox.Text = new string(Module1.GetCharacters(l_pLight->m_sColor));
                lightShadowBiasTextBox.Text = Convert.ToString(l_pLight->m_fShadowBiasBase, m_pNumberFormat) + " " + Convert.ToString(l_pLight->m_fShadowBiasAdaptive, m_pNumberFormat);
                TextBox[] l_apBoxes = GetLightFloatBoxes();
                float*[] l_apFloats = GetLightFloats(l_pLight);
                for (int i = 0; i < l_apBoxes.Length; ++i) l_apBoxes[i].Text = Convert.ToString(*l_apFloats[i], m_pNumberFormat);
            }
            lightShadowMapResComboBox.SelectedIndex = l_pLight != null ? lightShadowMapResComboBox.Items.IndexOf(Convert.ToString(l_pLight->m_iShadowMapResolution, m_pNumberFormat)) : -1;
            lightVolumetricCheckBox.Checked = l_pLight != null && l_pLight->m_bVolumetric;
            lightTubeCheckBox.Checked = l_pLight != null && l_pLight->m_bTube;

            // The list is searched by name: an index in it is not an index in the scene's list.
            lightInterpolationComboBox.Items.Clear();
            for (int i = 0; i < m_pLightTabScene->m_iInterpolationCount; ++i)
            {
                lightInterpolationComboBox.Items.Add(new string(Module1.GetCharacters(m_pLightTabScene->m_ppInterpolations[i]->m_sFileName)));
            }
            lightInterpolationComboBox.SelectedIndex = l_pLight != null && l_pLight->m_pInterpolation != null ? lightInterpolationComboBox.Items.IndexOf(new string(Module1.GetCharacters(l_pLight->m_pInterpolation->m_sFileName))) : -1;
            m_bFillingLightBoxes = false;
            ShowLightInterpolation();
        }

        // The graph shows the selected light's interpolation while the Lights tab is in front.
        private unsafe void ShowLightInterpolation()
        {
            m_pVertexInterpolationLightsTab = m_pSelectedLight != null ? m_pSelectedLight->m_pInterpolation : null;
            // The light tab always fits all three axes.
            if (m_selectedTabIndex == 3) ShowFrontInterpolation(true, true, true);
        }

        unsafe void lightComboBox_DropDown(object sender, EventArgs e)
        {
            m_pLightTabScene = PR_Renderer.m_pInstance.pr_CurrentScene;
            m_bFillingLightBoxes = true;
            lightComboBox.Items.Clear();
            for (int i = 0; i < m_pLightTabScene->m_iLightCount; ++i)
            {
                lightComboBox.Items.Add(new string(Module1.GetCharacters(m_pLightTabScene->m_ppLights[i]->m_sDebugString)));
            }
            lightComboBox.SelectedIndex = m_sSelectedLightName != null ? lightComboBox.Items.IndexOf(m_sSelectedLightName) : -1;
            m_bFillingLightBoxes = false;

            // The boxes are filled again only when the selection no longer names the light they
            // show, so that opening the list keeps the graph's view.
            if (m_pSelectedLight == null || FindLight(m_pLightTabScene, m_sSelectedLightName) != m_pSelectedLight) lightComboBox_SelectedIndexChanged(this, EventArgs.Empty);
        }

        unsafe void lightComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_bFillingLightBoxes) return;
            m_sSelectedLightName = lightComboBox.SelectedIndex != -1 ? (String)lightComboBox.SelectedItem : null;
            m_pSelectedLight = FindLight(m_pLightTabScene, m_sSelectedLightName);
            FillLightBoxes();
        }

        // Choosing an interpolation gives it to the light.
        unsafe void lightInterpolationComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_bFillingLightBoxes || m_pSelectedLight == null || lightInterpolationComboBox.SelectedIndex == -1) return;
            m_pSelectedLight->m_pInterpolation = m_pLightTabScene->sc_GetInterpolation((String)lightInterpolationComboBox.SelectedItem);
            ShowLightInterpolation();
        }

        unsafe void light_ValueChangedFloat(object sender, EventArgs e)
        {
            double l_dValue;
            if (m_bFillingLightBoxes || m_pSelectedLight == null || !TryParseNumber(((TextBox)sender).Text, out l_dValue)) return;
            *GetLightFloats(m_pSelectedLight)[Array.IndexOf(GetLightFloatBoxes(), sender)] = (float)l_dValue;
        }

        unsafe void light_ValueChangedDouble(object sender, EventArgs e)
        {
            if (m_bFillingLightBoxes || m_pSelectedLight == null) return;
            ApplyTime((TextBox)sender, sender == lightStartTimeTextBox ? &m_pSelectedLight->m_dStartTime : &m_pSelectedLight->m_dEndTime);
        }

        unsafe void light_ValueChangedString(object sender, EventArgs e)
        {
            if (m_bFillingLightBoxes || m_pSelectedLight == null) return;
            String l_sText = ((TextBox)sender).Text;
            if (sender == lightDebugStringTextBox)
            {
                m_pSelectedLight->m_sDebugString->pcs_Set(l_sText);
                // The renamed light keeps its place in the list, and stays selected by its new name.
                int l_iIndex = lightComboBox.Items.IndexOf(m_sSelectedLightName);
                m_bFillingLightBoxes = true;
                lightComboBox.Items[l_iIndex] = l_sText;
                lightComboBox.SelectedIndex = l_iIndex;
                m_bFillingLightBoxes = false;
                m_sSelectedLightName = l_sText;
            }
            // The engine reads the colour as #RRGGBB web colour text; other text is not taken.
            else if (Regex.IsMatch(l_sText, "^#[0-9A-Fa-f]{6}$"))
            {
                m_pSelectedLight->m_sColor->pcs_Set(l_sText);
            }
        }

        // Shadow bias is "base adaptive": both numbers must parse, or neither is taken.
        unsafe void light_ValueChangedVec2(object sender, EventArgs e)
        {
            string[] l_asParts = lightShadowBiasTextBox.Text.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            double l_dBase, l_dAdaptive;
            if (m_pSelectedLight == null || l_asParts.Length != 2 || !TryParseNumber(l_asParts[0], out l_dBase) || !TryParseNumber(l_asParts[1], out l_dAdaptive)) return;
            m_pSelectedLight->m_fShadowBiasBase = (float)l_dBase;
            m_pSelectedLight->m_fShadowBiasAdaptive = (float)l_dAdaptive;
        }

        unsafe void light_ShadowMapResolutionChanged(object sender, EventArgs e)
        {
            if (m_bFillingLightBoxes || m_pSelectedLight == null || lightShadowMapResComboBox.SelectedIndex == -1) return;
            m_pSelectedLight->m_iShadowMapResolution = int.Parse((String)lightShadowMapResComboBox.SelectedItem, m_pNumberFormat);
        }

        unsafe void light_VolumeFXChanged(object sender, EventArgs e)
        {
            if (m_bFillingLightBoxes || m_pSelectedLight == null) return;
            m_pSelectedLight->m_bVolumetric = lightVolumetricCheckBox.Checked;
        }

        unsafe void light_TubeChanged(object sender, EventArgs e)
        {
            if (m_bFillingLightBoxes || m_pSelectedLight == null) return;
            m_pSelectedLight->m_bTube = lightTubeCheckBox.Checked;
        }

        unsafe void light_NewOmniLight(object sender, EventArgs e)
        {
            NewLight(PR_LightBase.PR_LIGHT_OMNI, "omni_");
        }

        unsafe void light_NewSpotLight(object sender, EventArgs e)
        {
            NewLight(PR_LightBase.PR_LIGHT_SPOT, "spot_");
        }

        // A new light stands where the demo's free camera is, in the current scene; the list is
        // refilled from that scene and the light selected by its name.
        private unsafe void NewLight(int p_iLightType, String p_sPrefix)
        {
            PR_Scene* l_pScene = PR_Renderer.m_pInstance.pr_CurrentScene;
            String l_sName = UniqueLightName(l_pScene, p_sPrefix);
            l_pScene->sc_AddLight(PR_LightBase.lb_Create(p_iLightType, l_sName, PR_Renderer.m_pInstance.pr_FreeCameraPosition));
            lightComboBox_DropDown(this, EventArgs.Empty);
            lightComboBox.SelectedIndex = lightComboBox.Items.IndexOf(l_sName);
        }

        // A new interpolation for the selected light, in its scene's folder, named after the light.
        unsafe void light_CreateNewInterpolation(object sender, EventArgs e)
        {
            PR_LightBase* l_pLight = m_pSelectedLight;
            if (l_pLight == null) return;
            String l_sBase = new string(Module1.GetCharacters(m_pLightTabScene->m_sInterpolationFolder)) + "light_" + Regex.Replace(m_sSelectedLightName, "[^A-Za-z0-9]", "_");
            String l_sFileName = l_sBase + ".int";
            // A number is added until no interpolation of the scene has the name, so none is overwritten.
            for (int l_iNumber = 2; m_pLightTabScene->sc_GetInterpolation(l_sFileName) != null; ++l_iNumber) l_sFileName = l_sBase + "_" + l_iNumber + ".int";

            PU_VertexInterpolation* l_pInterpolation = PU_VertexInterpolation.vi_Create(l_sFileName, m_sSelectedLightName, l_pLight->m_dStartTime, l_pLight->m_dEndTime);
            l_pInterpolation->vi_AddControlPoint(l_pLight->m_dStartTime, l_pLight->m_vPosition.x, l_pLight->m_vPosition.y, l_pLight->m_vPosition.z);
            m_pLightTabScene->sc_AddInterpolation(l_pInterpolation);
            l_pLight->m_pInterpolation = l_pInterpolation;
            // Refilling lists the new interpolation with the light's own selected, and shows it.
            FillLightBoxes();
        }

        // Writes the scene file, which lists the lights, and every light's interpolation.
        unsafe void light_SaveButtonClicked(object sender, EventArgs e)
        {
            PR_Scene* l_pScene = PR_Renderer.m_pInstance.pr_CurrentScene;
            l_pScene->sc_Save();
            PU_VertexInterpolation* l_pGraphInterpolation = m_pEditorCalculations != null ? m_pEditorCalculations->m_pInterpolation : null;
            bool l_bGraphSaved = false;
            for (int i = 0; i < l_pScene->m_iLightCount; ++i)
            {
                PU_VertexInterpolation* l_pInterpolation = l_pScene->m_ppLights[i]->m_pInterpolation;
                if (l_pInterpolation == null) continue;
                l_pInterpolation->vi_Save();
                l_bGraphSaved |= l_pInterpolation == l_pGraphInterpolation;
            }
            // The graph's edits are on disk now when it shows one of them, so closing need not ask.
            if (l_bGraphSaved) PC_EditorCalculations.PC_SetModified(m_pEditorCalculations, false);
        }

        unsafe void light_DeleteButtonClicked(object sender, EventArgs e)
        {
            if (m_pSelectedLight == null) return;
            m_pLightTabScene->sc_RemoveLight(m_pSelectedLight);
            m_bFillingLightBoxes = true;
            lightComboBox.Items.Remove(m_sSelectedLightName);
            // The first light left is shown; a scene left without lights shows none.
            lightComboBox.SelectedIndex = lightComboBox.Items.Count > 0 ? 0 : -1;
            m_bFillingLightBoxes = false;
            lightComboBox_SelectedIndexChanged(this, EventArgs.Empty);
        }

        unsafe void light_OpenInterpolationButtonClicked(object sender, EventArgs e)
        {
            if (m_pSelectedLight == null || m_pSelectedLight->m_pInterpolation == null) return;
            // tools_openFile takes an ANSI char pointer; it copies the name before this frees it.
            IntPtr l_pLocName = Marshal.StringToHGlobalAnsi(new string(Module1.GetCharacters(m_pSelectedLight->m_pInterpolation->m_sFileName)));
            tools_openFile((sbyte*)(void*)l_pLocName);
            Marshal.FreeHGlobal(l_pLocName);
        }
    }
}
