using System;
using System.Windows.Forms;

namespace P_GUI
{
    public sealed partial class PG_InterpolationEditorDialog : Form
    {
        /// <summary>
        /// Set while the cube map list and boxes are filled from the engine, so that filling them
        /// counts neither as a choice of cube map nor as an edit.
        /// </summary>
        private bool m_bFillingCubemapBoxes;

        // The list holds the placers of m_pCubeMapTabScene by their .cmp file names; the selected
        // one is found by its name.
        unsafe PR_CubeMapPlacer* cubemap_GetSelectedCubeMapPlacer()
        {
            if (cubemapCubemapsComboBox.SelectedIndex == -1)
            {
                return null;
            }
            String l_sFileName = (String)cubemapCubemapsComboBox.SelectedItem;
            for (int i = 0; i < m_pCubeMapTabScene->m_iCubeMapPlacerCount; ++i)
            {
                PR_CubeMapPlacer* l_pPlacer = m_pCubeMapTabScene->m_ppCubeMapPlacers[i];
                if (new string(Module1.GetCharacters(l_pPlacer->m_sFileName)) == l_sFileName)
                {
                    return l_pPlacer;
                }
            }
            return null;
        }

        unsafe void cubemapCubemapsComboBox_DropDown(object sender, EventArgs e)
        {
            m_pCubeMapTabScene = PR_Renderer.m_pInstance.pr_CurrentScene;

            m_bFillingCubemapBoxes = true;
            cubemapCubemapsComboBox.Items.Clear();
            for (int i = 0; i < m_pCubeMapTabScene->m_iCubeMapPlacerCount; ++i)
            {
                cubemapCubemapsComboBox.Items.Add(new string(Module1.GetCharacters(m_pCubeMapTabScene->m_ppCubeMapPlacers[i]->m_sFileName)));
            }
            // The selection is kept by name while the scene still has that placer.
            cubemapCubemapsComboBox.SelectedIndex = m_sSelectedCubemapName != null ? cubemapCubemapsComboBox.Items.IndexOf(m_sSelectedCubemapName) : -1;
            m_bFillingCubemapBoxes = false;

            // The boxes are filled again from whatever is selected now, or emptied.
            cubemap_SelectedIndexChanged(this, EventArgs.Empty);
        }

        unsafe void cubemap_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_bFillingCubemapBoxes)
            {
                return;
            }
            m_pSelectedCubemap = cubemap_GetSelectedCubeMapPlacer();
            PR_CubeMapPlacer* l_pPlacer = m_pSelectedCubemap;
            m_sSelectedCubemapName = l_pPlacer != null ? (String)cubemapCubemapsComboBox.SelectedItem : null;

            m_bFillingCubemapBoxes = true;
            cubemapNameTextBox.Text = l_pPlacer != null ? new string(Module1.GetCharacters(l_pPlacer->m_sName)) : "";
            cubemapDDSTextBox.Text = l_pPlacer != null ? new string(Module1.GetCharacters(l_pPlacer->m_sDDSFileName)) : "";
            cubemapTimeTextBox.Text = l_pPlacer != null ? Convert.ToString(l_pPlacer->m_dTime, m_pNumberFormat) : "";
            cubemapStartTimeTextBox.Text = l_pPlacer != null ? Convert.ToString(l_pPlacer->m_dStartTime, m_pNumberFormat) : "";
            cubemapEndTimeTextBox.Text = l_pPlacer != null ? Convert.ToString(l_pPlacer->m_dEndTime, m_pNumberFormat) : "";
            cubemapPositionTextBox.Text = l_pPlacer != null ? FormatVector(l_pPlacer->m_vPosition) : "";
            cubemapInfluenceTextBox.Text = l_pPlacer != null ? Convert.ToString(l_pPlacer->m_fInfluence, m_pNumberFormat) : "";
            cubemapResComboBox.SelectedIndex = l_pPlacer != null ? cubemapResComboBox.Items.IndexOf(Convert.ToString(l_pPlacer->m_iResolution, m_pNumberFormat)) : -1;
            m_bFillingCubemapBoxes = false;
        }

        // Each box below writes to the selected placer only when its text parses, so a half-typed
        // value leaves the placer as it is.
        unsafe void cubemap_NameChanged(object sender, EventArgs e)
        {
            if (!m_bFillingCubemapBoxes && m_pSelectedCubemap != null)
            {
                m_pSelectedCubemap->m_sName->pcs_Set(cubemapNameTextBox.Text);
            }
        }

        unsafe void cubemap_PositionChanged(object sender, EventArgs e)
        {
            PM_Vector3 l_vPosition;
            if (!m_bFillingCubemapBoxes && m_pSelectedCubemap != null && TryParseVector(cubemapPositionTextBox.Text, out l_vPosition))
            {
                m_pSelectedCubemap->m_vPosition = l_vPosition;
            }
        }

        unsafe void cubemap_InfluenceChanged(object sender, EventArgs e)
        {
            double l_dInfluence;
            if (!m_bFillingCubemapBoxes && m_pSelectedCubemap != null && TryParseNumber(cubemapInfluenceTextBox.Text, out l_dInfluence))
            {
                m_pSelectedCubemap->m_fInfluence = (float)l_dInfluence;
            }
        }

        unsafe void cubemap_TimeChanged(object sender, EventArgs e)
        {
            if (!m_bFillingCubemapBoxes && m_pSelectedCubemap != null)
            {
                ApplyTime(cubemapTimeTextBox, &m_pSelectedCubemap->m_dTime);
            }
        }

        unsafe void cubemap_StartTimeChanged(object sender, EventArgs e)
        {
            if (!m_bFillingCubemapBoxes && m_pSelectedCubemap != null)
            {
                ApplyTime(cubemapStartTimeTextBox, &m_pSelectedCubemap->m_dStartTime);
            }
        }

        unsafe void cubemap_EndTimeChanged(object sender, EventArgs e)
        {
            if (!m_bFillingCubemapBoxes && m_pSelectedCubemap != null)
            {
                ApplyTime(cubemapEndTimeTextBox, &m_pSelectedCubemap->m_dEndTime);
            }
        }

        // The list offers only numbers, so the chosen item always parses.
        unsafe void cubemap_ResolutionChanged(object sender, EventArgs e)
        {
            if (!m_bFillingCubemapBoxes && m_pSelectedCubemap != null && cubemapResComboBox.SelectedIndex != -1)
            {
                m_pSelectedCubemap->m_iResolution = int.Parse((String)cubemapResComboBox.SelectedItem, m_pNumberFormat);
            }
        }

        // Through the Position box, so that it reaches the placer as a typed position does.
        void cubemap_CamPositionButtonClicked(object sender, EventArgs e)
        {
            cubemapPositionTextBox.Text = FormatVector(PR_Renderer.m_pInstance.pr_FreeCameraPosition);
        }

        // The new placer stands where the free camera is, at the demo's time; its files are named
        // after the Name box in the scene's folder (which ends with '/').
        unsafe void cubemap_GenerateButtonClicked(object sender, EventArgs e)
        {
            PR_Renderer l_pRenderer = PR_Renderer.m_pInstance;
            PR_Scene* l_pScene = l_pRenderer.pr_CurrentScene;
            String l_sName = cubemapNameTextBox.Text;
            String l_sPath = new string(Module1.GetCharacters(l_pScene->m_sInterpolationFolder)) + l_sName;
            String l_sFileName = l_sPath + ".cmp";

            l_pScene->sc_AddCubeMapPlacer(PR_CubeMapPlacer.cmp_Create(l_sFileName, l_sName, l_sPath + ".dds", l_pRenderer.pr_Time, l_pRenderer.pr_FreeCameraPosition));

            cubemapCubemapsComboBox_DropDown(this, EventArgs.Empty);
            cubemapCubemapsComboBox.SelectedIndex = cubemapCubemapsComboBox.Items.IndexOf(l_sFileName);
        }

        // The scene file is written too: it lists its placers, so a generated one is found again
        // when the demo is loaded.
        unsafe void cubemap_SaveButtonClicked(object sender, EventArgs e)
        {
            PR_CubeMapPlacer* l_pPlacer = cubemap_GetSelectedCubeMapPlacer();
            if (l_pPlacer != null)
            {
                l_pPlacer->cmp_Save();
                m_pCubeMapTabScene->sc_Save();
            }
        }

        // As with Render, the click does nothing while no placer is selected.
        unsafe void cubemap_DebugButtonClicked(object sender, EventArgs e)
        {
            PR_CubeMapPlacer* l_pPlacer = cubemap_GetSelectedCubeMapPlacer();
            if (l_pPlacer != null)
            {
                m_bIsCubemapDebugMode = !m_bIsCubemapDebugMode;
                PR_Renderer.m_pInstance.pr_SetCubeMapDebugMode(l_pPlacer, m_bIsCubemapDebugMode);
            }
        }
    }
}
