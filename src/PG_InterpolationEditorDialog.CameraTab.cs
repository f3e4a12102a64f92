using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace P_GUI
{
    public sealed partial class PG_InterpolationEditorDialog : Form
    {
        /// <summary>
        /// Set while the camera list is refilled from the scene, so that emptying and refilling it
        /// does not count as a choice of camera.
        /// </summary>
        private bool m_bFillingCameraComboBox;

        // Cameras are known by their debug strings; the first of that name in the scene is taken.
        private static unsafe PR_AnimatedCamera* FindCamera(PR_Scene* p_pScene, String p_sName)
        {
            for (int i = 0; i < p_pScene->m_iAnimatedCameraCount; ++i)
            {
                if (new string(Module1.GetCharacters(p_pScene->m_ppAnimatedCameras[i]->m_sDebugString)) == p_sName) return p_pScene->m_ppAnimatedCameras[i];
            }
            return null;
        }

        // The camera list is Sorted, so the selected camera is found by its name in the scene.
        private unsafe PR_AnimatedCamera* GetSelectedCamera()
        {
            if (cameraComboBox.SelectedIndex == -1) return null;
            return FindCamera(PR_Renderer.m_pInstance.pr_CurrentScene, (String)cameraComboBox.SelectedItem);
        }

        unsafe void cameraComboBox_DropDown(object sender, EventArgs e)
        {
            // Remember the selection by name: the scene may have changed since the list was filled.
            String l_sSelected = cameraComboBox.SelectedIndex != -1 ? (String)cameraComboBox.SelectedItem : null;

            m_bFillingCameraComboBox = true;
            cameraComboBox.Items.Clear();
            PR_Scene* l_pScene = PR_Renderer.m_pInstance.pr_CurrentScene;
            for (int i = 0; i < l_pScene->m_iAnimatedCameraCount; ++i)
            {
                cameraComboBox.Items.Add(new string(Module1.GetCharacters(l_pScene->m_ppAnimatedCameras[i]->m_sDebugString)));
            }
            cameraComboBox.SelectedIndex = l_sSelected != null ? cameraComboBox.Items.IndexOf(l_sSelected) : -1;
            m_bFillingCameraComboBox = false;

            // The tab is filled again only when the selection no longer names the camera it shows,
            // so that opening the list keeps the chosen interpolation and the graph's view.
            if (GetSelectedCamera() != m_pCurrentAnimatedCamera) cameraComboBox_SelectedIndexChanged(this, EventArgs.Empty);
        }

        unsafe void cameraComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_bFillingCameraComboBox) return;

            // With no selection (the Del button removes the selected item first) nothing is shown.
            m_pCurrentAnimatedCamera = GetSelectedCamera();
            PR_AnimatedCamera* l_pCamera = m_pCurrentAnimatedCamera;
            cameraStartTimeTextBox.Enabled = cameraEndTimeTextBox.Enabled = l_pCamera != null;
            cameraDebugStringTextBox.Text = l_pCamera != null ? new string(Module1.GetCharacters(l_pCamera->m_sDebugString)) : "";
            cameraStartTimeTextBox.Text = l_pCamera != null ? Convert.ToString(l_pCamera->m_dStartTime, m_pNumberFormat) : "";
            cameraEndTimeTextBox.Text = l_pCamera != null ? Convert.ToString(l_pCamera->m_dEndTime, m_pNumberFormat) : "";

            cameraInterpolationComboBox.Items.Clear();
            cameraInterpolationComboBox.Enabled = cameraZoomExtendsButton.Enabled = l_pCamera != null;
            if (l_pCamera != null)
            {
                cameraInterpolationComboBox.Items.Add(new string(Module1.GetCharacters(l_pCamera->m_pPositionInterpolation->m_sFileName)));
                cameraInterpolationComboBox.Items.Add(new string(Module1.GetCharacters(l_pCamera->m_pTargetInterpolation->m_sFileName)));
                cameraInterpolationComboBox.SelectedIndex = 0;
            }
            else
            {
                // Emptying the list raises no change of selection, so the graph is told here.
                cameraInterpolationComboBox_SelectedIndexChanged(this, EventArgs.Empty);
            }
        }

        unsafe void cameraInterpolationComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_pVertexInterpolationCameraTab = null;
            if (m_pCurrentAnimatedCamera != null && cameraInterpolationComboBox.SelectedIndex != -1)
            {
                // The list is Sorted, so the interpolation is found by its name among the camera's two.
                PU_VertexInterpolation* l_pPosition = m_pCurrentAnimatedCamera->m_pPositionInterpolation;
                bool l_bPosition = (String)cameraInterpolationComboBox.SelectedItem == new string(Module1.GetCharacters(l_pPosition->m_sFileName));
                m_pVertexInterpolationCameraTab = l_bPosition ? l_pPosition : m_pCurrentAnimatedCamera->m_pTargetInterpolation;
            }
            // The camera tab always fits all three axes.
            if (m_selectedTabIndex == 1) ShowFrontInterpolation(true, true, true);
        }

        unsafe void cameraStartTimeTextBox_TextChanged(object sender, EventArgs e)
        {
            if (m_pCurrentAnimatedCamera != null) ApplyTime(cameraStartTimeTextBox, &m_pCurrentAnimatedCamera->m_dStartTime);
        }

        unsafe void cameraStartTimeTextBox_Leave(object sender, EventArgs e)
        {
            if (m_pCurrentAnimatedCamera != null) cameraStartTimeTextBox.Text = Convert.ToString(m_pCurrentAnimatedCamera->m_dStartTime, m_pNumberFormat);
        }

        unsafe void cameraEndTimeTextBox_TextChanged(object sender, EventArgs e)
        {
            if (m_pCurrentAnimatedCamera != null) ApplyTime(cameraEndTimeTextBox, &m_pCurrentAnimatedCamera->m_dEndTime);
        }

        unsafe void cameraEndTimeTextBox_Leave(object sender, EventArgs e)
        {
            if (m_pCurrentAnimatedCamera != null) cameraEndTimeTextBox.Text = Convert.ToString(m_pCurrentAnimatedCamera->m_dEndTime, m_pNumberFormat);
        }

        // Writes the scene file, which lists the cameras, and every camera's two interpolations.
        unsafe void cameraSaveButton_Click(object sender, EventArgs e)
        {
            PR_Scene* l_pScene = PR_Renderer.m_pInstance.pr_CurrentScene;
            l_pScene->sc_Save();
            PU_VertexInterpolation* l_pGraphInterpolation = m_pEditorCalculations != null ? m_pEditorCalculations->m_pInterpolation : null;
            bool l_bGraphSaved = false;
            for (int i = 0; i < l_pScene->m_iAnimatedCameraCount; ++i)
            {
                PR_AnimatedCamera* l_pCamera = l_pScene->m_ppAnimatedCameras[i];
                l_pCamera->m_pPositionInterpolation->vi_Save();
                l_pCamera->m_pTargetInterpolation->vi_Save();
                l_bGraphSaved |= l_pGraphInterpolation != null && (l_pGraphInterpolation == l_pCamera->m_pPositionInterpolation || l_pGraphInterpolation == l_pCamera->m_pTargetInterpolation);
            }
            // The graph's edits are on disk now when it shows one of them, so closing need not ask.
            if (l_bGraphSaved) PC_EditorCalculations.PC_SetModified(m_pEditorCalculations, false);
        }

        private static PM_Vector3 LerpVector(PM_Vector3 p_vFrom, PM_Vector3 p_vTo, float p_fFactor)
        {
            return new PM_Vector3(p_vFrom.x + (p_vTo.x - p_vFrom.x) * p_fFactor, p_vFrom.y + (p_vTo.y - p_vFrom.y) * p_fFactor, p_vFrom.z + (p_vTo.z - p_vFrom.z) * p_fFactor);
        }

        unsafe void cameraCreateButton_Click(object sender, EventArgs e)
        {
            double l_dStartTime, l_dEndTime;
            PM_Vector3 l_vStartPos, l_vEndPos, l_vTargetStartPos, l_vTargetEndPos;
            int l_iSlicing;

            // Every field is read, so that the message names all of those that do not parse.
            List<String> l_asBadFields = new List<String>();
            if (!TryParseNumber(cameraNewStartTimeTextBox.Text, out l_dStartTime)) l_asBadFields.Add(cameraNewStartTimeLabel.Text);
            if (!TryParseNumber(cameraNewEndTimeTextBox.Text, out l_dEndTime)) l_asBadFields.Add(cameraNewEndTimeLabel.Text);
            if (!TryParseVector(cameraNewStartPosTextBox.Text, out l_vStartPos)) l_asBadFields.Add(cameraNewStartPosLabel.Text);
            if (!TryParseVector(cameraNewEndPosTextBox.Text, out l_vEndPos)) l_asBadFields.Add(cameraNewEndPosLabel.Text);
            if (!TryParseVector(cameraNewTargetStartPosTextBox.Text, out l_vTargetStartPos)) l_asBadFields.Add(cameraNewTargetStartPosLabel.Text);
            if (!TryParseVector(cameraNewTargetEndPosTextBox.Text, out l_vTargetEndPos)) l_asBadFields.Add(cameraNewTargetEndPosLabel.Text);
            if (!int.TryParse(timeSlicingTextBox.Text, NumberStyles.Integer, m_pNumberFormat, out l_iSlicing) || l_iSlicing < 1) l_asBadFields.Add(timeSlicingLabel.Text);
            if (l_asBadFields.Count > 0)
            {
                MessageBox.Show("Cannot create camera, these fields are not valid: " + String.Join(", ", l_asBadFields.ToArray()), "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The group has no name box: the camera gets a number that no camera and no
            // interpolation of the scene uses yet, so no file of another camera is overwritten.
            PR_Scene* l_pScene = PR_Renderer.m_pInstance.pr_CurrentScene;
            String l_sFolder = new string(Module1.GetCharacters(l_pScene->m_sInterpolationFolder));
            int l_iNumber = 1;
            while (FindCamera(l_pScene, "camera_" + l_iNumber) != null || l_pScene->sc_GetInterpolation(l_sFolder + "camera_" + l_iNumber + "_pos.int") != null || l_pScene->sc_GetInterpolation(l_sFolder + "camera_" + l_iNumber + "_target.int") != null)
            {
                ++l_iNumber;
            }
            String l_sName = "camera_" + l_iNumber;

            PU_VertexInterpolation* l_pPosition = PU_VertexInterpolation.vi_Create(l_sFolder + l_sName + "_pos.int", l_sName + " position", l_dStartTime, l_dEndTime);
            PU_VertexInterpolation* l_pTarget = PU_VertexInterpolation.vi_Create(l_sFolder + l_sName + "_target.int", l_sName + " target", l_dStartTime, l_dEndTime);
            // n slices take n + 1 control points, evenly spaced from start to end.
            for (int i = 0; i <= l_iSlicing; ++i)
            {
                float l_fFactor = (float)i / l_iSlicing;
                double l_dTime = l_dStartTime + (l_dEndTime - l_dStartTime) * i / l_iSlicing;
                PM_Vector3 l_vPosition = LerpVector(l_vStartPos, l_vEndPos, l_fFactor);
                PM_Vector3 l_vTarget = LerpVector(l_vTargetStartPos, l_vTargetEndPos, l_fFactor);
                l_pPosition->vi_AddControlPoint(l_dTime, l_vPosition.x, l_vPosition.y, l_vPosition.z);
                l_pTarget->vi_AddControlPoint(l_dTime, l_vTarget.x, l_vTarget.y, l_vTarget.z);
            }
            l_pScene->sc_AddInterpolation(l_pPosition);
            l_pScene->sc_AddInterpolation(l_pTarget);
            l_pScene->sc_AddAnimatedCamera(PR_AnimatedCamera.ac_Create(l_sName, l_dStartTime, l_dEndTime, l_pPosition, l_pTarget));

            // The list is refilled from the scene and, being Sorted, searched by name.
            cameraComboBox_DropDown(this, EventArgs.Empty);
            cameraComboBox.SelectedIndex = cameraComboBox.Items.IndexOf(l_sName);
        }

        // The demo's free camera position, as the "X" buttons put it into their boxes.
        string SampleCurrentCameraPosition()
        {
            return FormatVector(PR_Renderer.m_pInstance.pr_FreeCameraPosition);
        }
    }
}
