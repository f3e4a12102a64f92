/*
 * Event handlers for an editor form with several tabs: interpolation selection through a
 * search-filtered combo box, spline axis flags, cameras, lights, cube maps, chunks and
 * demo-control tooltips. Many handlers work on native data through pointers, such as
 * m_pEditorCalculations via PC_EditorCalculations and the renderer's current scene, and then call
 * UpdateVisualisation. Strings for tools_openFile are copied to unmanaged ANSI memory and freed
 * straight after the call. Closing has two entry points that share one unsaved-changes prompt:
 * FormClosing, and CloseInterpolationEditorDialog, which clears the modified flag before Close so
 * the prompt is not shown twice. FormClosed then reports to the manager.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace P_GUI
{
    public sealed partial class PG_InterpolationEditorDialog : Form
    {
        /// <summary>
        /// Maps the pressed mouse button to a single bit: Left 1, Right 2, Middle 4, XButton1 8,
        /// XButton2 16. When e.Button holds no button or several at once, no case matches and 0 is
        /// returned, so Left plus Right gives 0, not 3.
        /// </summary>
        private uint GetButtonValue(MouseEventArgs e)
        {
            uint returnValue = 0;

            switch(e.Button)
            {
                case MouseButtons.Left:
                    returnValue = 1;
                    break;
                case MouseButtons.Right:
                    returnValue = 2;
                    break;
                case MouseButtons.Middle:
                    returnValue = 4;
                    break;
                case MouseButtons.XButton1:
                    returnValue = 8;
                    break;
                case MouseButtons.XButton2:
                    returnValue = 16;
                    break;
            }
            
            return returnValue;
        }

        private void visualisationPanel_Paint(
            Object sender, 
            PaintEventArgs e)
        {
            // A repaint only copies the contents of the buffered graphics to the panel, so a
            // repaint shows whatever was last drawn into that buffer.
            m_pVisualisationBufferedGraphics.Render();
        }

        void interpolationComboBox_TextUpdate(
            Object sender, 
            EventArgs e )
        {
            // The caret and selection are saved before the list is opened and refilled, because
            // those steps can reset the edit selection; restoring them lets typing continue at the
            // same place.
            int l_iSelectionStart = this.interpolationComboBox.SelectionStart;
            int l_iSelectionLength = this.interpolationComboBox.SelectionLength;
        
            // The typed text becomes the search string before interpolationComboBox_UpdateDropBox
            // runs. InvalidateInterpolation does the opposite and clears it to an empty string
            // before its refill.
            m_sSearchString = this.interpolationComboBox.Text;
            this.interpolationComboBox.DroppedDown = true;

            interpolationComboBox_UpdateDropBox();

            this.interpolationComboBox.SelectionStart = l_iSelectionStart;
            this.interpolationComboBox.SelectionLength = l_iSelectionLength;
        }

        void interpolationComboBox_DropDown(
            Object sender, 
            EventArgs e )
        {
            // Opening the list refills it with the current search string, so the items match the
            // last typed text until InvalidateInterpolation clears it.
            interpolationComboBox_UpdateDropBox();
        }

        unsafe void interpolationExplorerButton_Click(
        Object  sender, 
        EventArgs   e     )
        {
            // With no interpolation selected there is no file to open.
            if (interpolationComboBox.SelectedIndex == -1) return;
            String l_sName = (String)interpolationComboBox.Items[interpolationComboBox.SelectedIndex];
            // The item text is copied to unmanaged memory as ANSI bytes for the native call; the
            // pointer below stays valid only until FreeHGlobal.
            IntPtr l_pLocName = Marshal.StringToHGlobalAnsi(l_sName);
            sbyte* l_pName = (sbyte*)(void*)l_pLocName;
            
            tools_openFile(l_pName);
            // Freed right after the call returns, so tools_openFile must not keep the pointer.
            Marshal.FreeHGlobal(l_pLocName);
        }

        void splineCheckBox_CheckedChanged(
        Object      sender, 
        EventArgs   e)
        {
            // One handler serves four checkboxes, each owning one bit: X 1, Y 2, Z 4, snap 8. With
            // flags at 3 (X and Y), unchecking Y gives 3 & ~2 = 1; checking snap then gives 1 | 8
            // = 9. For any other sender the flag stays 0, and both |= 0 and &= ~0 leave the flags
            // unchanged.
            int l_iFlag=0;

            // The sender must be a CheckBox; for any other type "as" yields null and reading
            // Checked throws.
            bool l_bChecked = (sender as CheckBox).Checked;

            // Create Flag
            if(sender == splineXCheckBox)       l_iFlag=1;
            else if(sender == splineYCheckBox)  l_iFlag=2;
            else if(sender == splineZCheckBox)  l_iFlag=4;
            else if(sender == snapToIntegersCheckBox)  l_iFlag=8;

            // Update
            if(l_bChecked)  m_iInterpolationFlags|=l_iFlag;
            else            m_iInterpolationFlags&=~l_iFlag;
            UpdateVisualisation(true);
        }

        unsafe void zoomExtendsButton_Click(
        Object      sender, 
        EventArgs   e)
        {
            if (m_pEditorCalculations != null)
            {
                // Bounds are rebuilt from the vertices using only the axes whose spline checkboxes
                // are ticked. The visualisation is updated even when no calculations exist.
                PC_EditorCalculations.PC_InitialiseBoundsFromVerts(m_pEditorCalculations, splineXCheckBox.Checked, splineYCheckBox.Checked, splineZCheckBox.Checked);
            }
            UpdateVisualisation(false);
        }

        unsafe void PG_InterpolationEditorDialog_FormClosing(
        Object                  sender, 
        FormClosingEventArgs    e)
        {
            // The prompt appears only when a vertex interpolation is open, calculations exist and
            // they report changes. Yes saves and lets the close go on, No closes without saving,
            // and Cancel sets e.Cancel to keep the form open.
            if (this.m_pCurrentVertexInterpolation != null && m_pEditorCalculations != null && PC_EditorCalculations.PC_IsModified(m_pEditorCalculations))
            {
                DialogResult l_iResult=MessageBox.Show("Interpolation has changes that have not been saved yet. Do you want to save your changes?", "Unsaved Data Warning", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);

                if(l_iResult == DialogResult.Yes)
                {
                    // saveButton_Click is called directly and returns nothing, so the close
                    // continues after it whatever the save did.
                    this.saveButton_Click(this, new EventArgs());
                }
                else if(l_iResult == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }

        unsafe void PG_InterpolationEditorDialog_FormClosed(
        Object                  sender, 
        FormClosedEventArgs     e)
        {
            if (m_pInterpolationEditorDialogManager!=null)
            {
                // After the form has closed, the manager is told through a native pointer, with
                // the closed dialog as argument. A dialog without a manager skips this.
                m_pInterpolationEditorDialogManager->pgidm_DialogClosed(sender);
            }
        }

        public void InvalidateInterpolation()
        {
            int i;

            // The selected name is remembered before the list is refilled. With nothing selected
            // it stays "", which only an empty item would match.
            String l_sSelected="";
            if(interpolationComboBox.SelectedIndex!=-1) l_sSelected=(String)interpolationComboBox.SelectedItem;
            
            // The search string is cleared so the refill is not limited by the last typed text.
            m_sSearchString="";
            this.interpolationComboBox_UpdateDropBox();

            // The old name is searched again with String.Compare, which is case-sensitive and
            // culture-aware. For a list [a, cam] and "cam" selected before, index 1 is chosen; a
            // name that has disappeared leaves index -1.
            for(i=0;i<interpolationComboBox.Items.Count;++i)
            {
                String l_sName=(String)interpolationComboBox.Items[i];
                if(String.Compare(l_sSelected, l_sName)==0)  
                {
                    this.interpolationComboBox.SelectedIndex = i;
                    // The loop stops at the first match, so with duplicate names the earliest is
                    // selected.
                    return;
                }
            }
            
            this.interpolationComboBox.SelectedIndex=-1;
        }

        public unsafe bool CloseInterpolationEditorDialog(bool p_bForceShutdown)
        {
            // The method returns false only when the user picks Cancel. A forced shutdown skips
            // the prompt and drops unsaved edits.
            if (!p_bForceShutdown && m_pCurrentVertexInterpolation != null && m_pEditorCalculations != null && PC_EditorCalculations.PC_IsModified(m_pEditorCalculations))
            {
                DialogResult l_iResult=MessageBox.Show("Interpolation has changes that have not been saved yet. Do you want to save your changes?", "Unsaved Data Warning", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);

                if(l_iResult == DialogResult.Yes)
                {
                    this.saveButton_Click(this, new EventArgs());
                }
                else if(l_iResult == DialogResult.Cancel)
                {
                    return false;
                }
            }
            // The question is answered, or a forced shutdown drops the edits, so FormClosing must
            // not ask again.
            if (m_pEditorCalculations != null) PC_EditorCalculations.PC_SetModified(m_pEditorCalculations, false);
            // Close raises FormClosing, which now sees no modification and stays silent, and then
            // FormClosed, which reports to the manager.
            Close();
            return true;
        }

        public unsafe void cameraDeleteButton_Click(object sender, EventArgs e) 
        {
            if (m_pCurrentAnimatedCamera != null) 
            {
		        // The last camera entry is never deleted; with two entries, one remains and
		        // becomes index 0.
		        if (cameraComboBox.Items.Count == 1) 
                {
			        MessageBox.Show("Cannot delete last camera", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		        } 
                else 
                {
                    // The camera is removed from the current scene first and then from the list.
                    // The list removal uses SelectedItem, which is taken to be the entry for
                    // m_pCurrentAnimatedCamera.
                    PR_Renderer.m_pInstance.pr_CurrentScene->sc_RemoveAnimatedCamera(m_pCurrentAnimatedCamera);
                    
			        cameraComboBox.Items.Remove(cameraComboBox.SelectedItem);
			        cameraComboBox.SelectedIndex = 0;

                    if (this.m_pCurrentVertexInterpolation != null && m_pEditorCalculations != null) 
                    {
                        // Bounds are rebuilt with the overload that takes no axis flags, unlike
                        // the zoom buttons, which pass them.
                        PC_EditorCalculations.PC_InitialiseBoundsFromVerts(m_pEditorCalculations);
                    }
		        }
	        }
        }

        public unsafe void cameraZoomExtendsButton_Click(object sender, EventArgs e) 
        {
            if (m_pEditorCalculations != null) 
            {
                // All three axes are included, whatever the spline checkboxes show.
                PC_EditorCalculations.PC_InitialiseBoundsFromVerts(m_pEditorCalculations, true, true, true);
            }
            UpdateVisualisation(false);
        }

        public void samplePosButton1_Click(object sender, EventArgs e) 
        {
	        // Each of the four sample buttons writes SampleCurrentCameraPosition into its own box:
	        // start, end, target start and target end.
	        cameraNewStartPosTextBox.Text = SampleCurrentCameraPosition();
        }

        public void samplePosButton2_Click(object sender, EventArgs e) 
        {
	        cameraNewEndPosTextBox.Text = SampleCurrentCameraPosition();
        }

        public void samplePosButton3_Click(object sender, EventArgs e) 
        {
	        cameraNewTargetStartPosTextBox.Text = SampleCurrentCameraPosition();
        }

        public void samplePosButton4_Click(object sender, EventArgs e) 
        {
	        cameraNewTargetEndPosTextBox.Text = SampleCurrentCameraPosition();
        }

        public void lightLabel_MouseHover(object sender, EventArgs e) 
        {
            // One ToolTip serves every hover; SetToolTip replaces the label's text in it.
            m_hTooltip.ShowAlways = true;
            m_hTooltip.IsBalloon = false;
	        
            // The text is chosen by comparing the sender's reference with each label; a sender
            // that matches none gets no text set.
            if (sender == this.lightPositionLabel) 
            {
        		m_hTooltip.SetToolTip(this.lightPositionLabel, "Light Position");
		    } 
            else if (sender == this.lightColorLabel) 
            {
        		m_hTooltip.SetToolTip(this.lightColorLabel, "Light Colour (web colour)");
            } 
            else if (sender == this.lightAttenuationLabel) 
            {
        		m_hTooltip.SetToolTip(this.lightAttenuationLabel, "Attenuation (constant, linear, quadratic)");
            } 
            else if (sender == this.lightMaxDistLabel) 
            {
        		m_hTooltip.SetToolTip(this.lightMaxDistLabel, "Max Distance");
            } 
            else if (sender == this.lightStrengthLabel) 
            {
        		m_hTooltip.SetToolTip(this.lightStrengthLabel, "Strength of Light");
            } 
            else if (sender == this.lightSpecularLabel) 
            {
        		m_hTooltip.SetToolTip(this.lightSpecularLabel, "Specular Strength of Light");
            } 
            else if (sender == this.lightTargetLabel) 
            {
        		m_hTooltip.SetToolTip(this.lightTargetLabel, "Target of Spotlight");
            } 
            else if (sender == this.lightUpVecLabel) 
            {
        		m_hTooltip.SetToolTip(this.lightUpVecLabel, "Up Vector of Spotlight");
            } 
            else if (sender == this.lightNearDistLabel) 
            {
        		m_hTooltip.SetToolTip(this.lightNearDistLabel, "Near Distance of Spotlight");
            } 
            else if (sender == this.lightShadowBiasLabel) 
            {
        		m_hTooltip.SetToolTip(this.lightShadowBiasLabel, "Shadow Bias of Spotlight, base + adaptive width");
            } 
            else if (sender == this.lightFOVLabel) 
            {
        		m_hTooltip.SetToolTip(this.lightFOVLabel, "FOV of Spotlight, in degrees");
            } 
            else if (sender == this.lightFOVFalloffLabel) 
            {
        		m_hTooltip.SetToolTip(this.lightFOVFalloffLabel, "FOV Falloff in degrees");
            } 
            else if (sender == this.lightShadowMapResLabel) 
            {
        		m_hTooltip.SetToolTip(this.lightShadowMapResLabel, "Shadow Map Resolution");
            } 
            else if (sender == this.lightVolumetricLabel) 
            {
        		m_hTooltip.SetToolTip(this.lightVolumetricLabel, "Used in Volumelight PostFX");
            }
        }

        unsafe public void light_ZoomExtendsButtonClicked(object sender, EventArgs e)
        {
            if (m_pEditorCalculations != null)
            {
                PC_EditorCalculations.PC_InitialiseBoundsFromVerts(m_pEditorCalculations, true, true, true);
            }
            UpdateVisualisation(false);
        }

        unsafe public void light_CopyLight(object sender, EventArgs e)
        {
            if (m_pSelectedLight == null) return;
            // The copy gets a name of its own, so that the list can find it by name.
            PR_LightBase* l_pCopy = PR_LightBase.lb_Copy(m_pSelectedLight);
            // The base name is the selected light's name followed by " copy ", trailing space
            // included; UniqueLightName decides the final text.
            String l_sName = UniqueLightName(m_pLightTabScene, m_sSelectedLightName + " copy ");
            // The name is set on the copy before it is added to the scene.
            l_pCopy->m_sDebugString->pcs_Set(l_sName);
            m_pLightTabScene->sc_AddLight(l_pCopy);
            lightComboBox.Items.Add(l_sName);
            // IndexOf returns the first equal entry, so the new item is selected only if no
            // earlier entry has the same text.
            lightComboBox.SelectedIndex = lightComboBox.Items.IndexOf(l_sName);
        }

        unsafe public void SceneChangedLight()
        {
            // The selected light is cleared before the list is rebuilt. The list itself is not
            // cleared here, so lightComboBox_DropDown, called with null arguments, must work
            // without a sender.
            m_pSelectedLight = null;
            lightComboBox_DropDown(null, null);
            // The first light is shown; a scene without lights leaves the list without a selection
            // and the boxes empty.
            lightComboBox.SelectedIndex = lightComboBox.Items.Count > 0 ? 0 : -1;
        }

        public unsafe void SceneChangedCubeMap()
        {
            m_pSelectedCubemap = null;
            cubemapCubemapsComboBox.Items.Clear();
            // The items are cleared first, then the DropDown handler refills them; it must accept
            // null sender and args.
            cubemapCubemapsComboBox_DropDown(null, null);
            // The new scene's first cube map is shown; a scene without any leaves nothing selected.
            cubemapCubemapsComboBox.SelectedIndex = cubemapCubemapsComboBox.Items.Count > 0 ? 0 : -1;
        }

        /// <summary>
        /// Runs on every paint. It compares the scene cached for the cube map tab with the
        /// renderer's current scene and rebuilds the tab when they differ.
        /// </summary>
        public unsafe void cubemap_tick(object sender, PaintEventArgs e)
        {
            PR_Scene* l_pScene = PR_Renderer.m_pInstance.pr_CurrentScene;

            // Catch scene changes in-between
            if (m_pCubeMapTabScene != l_pScene)
            {
                SceneChangedCubeMap();
            }
        }


        public unsafe void cubemap_CurrentTimeButtonClicked(object sender, EventArgs e)
        {
            double l_dTime = PR_Renderer.m_pInstance.pr_Time;
            // The time is formatted with m_pNumberFormat rather than the thread culture, so the
            // decimal separator follows that provider.
            cubemapTimeTextBox.Text = Convert.ToString(l_dTime, m_pNumberFormat);
        }

        public unsafe void cubemap_RenderButtonClicked(object sender, EventArgs e)
        {
            // Nothing happens when no placer is selected. Otherwise its maps are rendered for the
            // renderer's current scene.
            PR_CubeMapPlacer* l_pCubeMapPlacer = cubemap_GetSelectedCubeMapPlacer();

            if (l_pCubeMapPlacer != null)
            {
                PR_Scene* l_pScene = PR_Renderer.m_pInstance.pr_CurrentScene;
                l_pCubeMapPlacer->cmp_RenderMaps(l_pScene);
            }
        }

        public unsafe void cubemap_OpenCMPButtonClicked(object sender, EventArgs e)
        {
            // The selected item text is used as the path and freed right after tools_openFile
            // returns, as in the other open handlers.
            string l_sPath = (string)cubemapCubemapsComboBox.SelectedItem;
            IntPtr l_pLocPath = Marshal.StringToHGlobalAnsi(l_sPath);
            sbyte* l_pPath = (sbyte*)(void*)l_pLocPath;
            
            tools_openFile(l_pPath);
            Marshal.FreeHGlobal(l_pLocPath);
        }

        public unsafe void chunk_OpenInterpolationButtonClicked(
        Object  sender, 
        EventArgs   e     )
        {
            string l_sName = chunkInterpolationPathTextBox.Text;
            // The two boxes are joined with no separator added, so "dir/" and "a" give "dir/a",
            // while "dir" and "a" give "dira".
            l_sName = l_sName + chunkInterpolationTextBox.Text;

            IntPtr l_pLocName = Marshal.StringToHGlobalAnsi(l_sName);
            sbyte* l_pName = (sbyte*)(void*)l_pLocName;
            
            tools_openFile(l_pName);
            Marshal.FreeHGlobal(l_pLocName);
        }

        public void chunk_AddButtonClicked(
        Object  sender, 
        EventArgs   e     )
        {
            // The count is read first because each pass changes SelectedItems. Each pass moves
            // SelectedItems[0]: it is added to the scene list and removed from the available list,
            // which also drops it from the selection, so the next selected item becomes index 0.
            // Three selected items mean three passes.
            int l_iCount = chunkListBoxAvailable.SelectedItems.Count;
            int l_iTargetIndex = chunkListBoxCurrentScene.Items.Count;

            for(int i=0; i<l_iCount; ++i)
            {
                chunkListBoxCurrentScene.Items.Add( chunkListBoxAvailable.SelectedItems[0] );
                chunkListBoxAvailable.Items.Remove( chunkListBoxAvailable.SelectedItems[0] );

                // The new item's index is the old count plus the number of earlier passes. Each
                // added item is selected in turn as it arrives.
                chunkListBoxCurrentScene.SelectedIndex = l_iTargetIndex;
                ++l_iTargetIndex;
            }
        }

        public void demoControls_MouseHover(
            object sender, 
            EventArgs e)
        {
            // The text starts as null and is passed unchanged when the sender matches none of the
            // buttons. Each text names a key binding; this handler only displays it.
            string l_sToolTip=null;
            m_hTooltip.ShowAlways = true;
            m_hTooltip.IsBalloon = false;
	        
            if (sender == this.demoControlsButtonModeFree)
            {
                l_sToolTip="F3: Free Edit camera mode, demo pauses, your camera can freely move around with WASD + (rclick)mouse, can edit splines, etc";
            }  
            else if (sender == this.demoControlsButtonModeRail)
            {
                l_sToolTip="F2: Rail Edit camera mode, demo pauses, your camera always shows the currently active camera, time manipulation moves along rail, no free roaming";
            }  
            else if (sender == this.demoControlsButtonModeNormal)
            {
                l_sToolTip="F1: Normal camera mode, run the demo";
            }  
            else if (sender == this.demoControlsButtonModeRoam)
            {
                l_sToolTip="F4: Free Roam camera mode, free movement with WASD + (rclick)mouse, nothing can be changed";
            }  
            else if (sender == this.demoControlsButtonRenderCubemap)
            {
                l_sToolTip="F9: Render CubeMaps for current scene";
            }  
            else if (sender == this.demoControlsButtonReloadMaterial)
            {
                l_sToolTip="F6: Reload Materials from XML file";
            }  
            else if (sender == this.demoControlsButtonScreenshotFalse)
            {
                l_sToolTip="F11: Screenshot using current resolution";
            }  
            else if (sender == this.demoControlsButtonScreenshotTrue)
            {
                l_sToolTip="F12: HiRes Screenshot";
            }  
            else if (sender == this.demoControlsButtonVisRotation)
            {
                l_sToolTip="G: Toggle Show Rotation Visualizations";
            }  
            else if (sender == this.demoControlsButtonVisLight)
            {
                l_sToolTip="C: Toggle Show Light Visualizations";
            }  
            else if (sender == this.demoControlsButtonVisCubemap)
            {
                l_sToolTip="J: Toggle Show CubeMap Visualizations";
            }  
            else if (sender == this.demoControlsButtonVisVertex)
            {
                l_sToolTip="X: Toggle Show Vertex Visualizations";
            }  
            else if (sender == this.demoControlsButtonVisCam)
            {
                l_sToolTip="Y: Toggle Show Camera Visualizations";
            }  
            else if (sender == this.demoControlsButtonVisAudio)
            {
                l_sToolTip="H: Toggle Show Audio Visualizations";
            }  
            else if (sender == this.demoControlsButtonReloadInterpolations)
            {
                l_sToolTip="Backspace: Reload interpolations for current scene";
            }  
            else if (sender == this.demoControlsButtonSaveFiles)
            {
                l_sToolTip="Return: Save files for current scene";
            }  
            else if (sender == this.demoControlsButtonPlaceNear)
            {
                l_sToolTip="B: Place nearest control point on spline to current camera location";
            }  
            else if (sender == this.demoControlsButtonUpdateNear)
            {
                l_sToolTip="V: Place nearest control point on spline to the location of the green box";
            }  
            else if (sender == this.demoControlsButtonUnhideAll)
            {
                l_sToolTip="U: Unhide all control points";
            }
            else if (sender == this.demoControlsButtonHideSelected)
            {
                l_sToolTip="Z: Hide selected control points";
            }
            else if (sender == this.demoControlsButtonNextCP)
            {
                l_sToolTip="T: Go to next control point";
            }
            else if (sender == this.demoControlsButtonPrevCP)
            {
                l_sToolTip="R: Go to previous control point";
            }
            else if (sender == this.demoControlsButtonPrevCam)
            {
                l_sToolTip="Arrow Up: Select Previous Camera";
            }
            else if (sender == this.demoControlsButtonNextCam)
            {
                l_sToolTip="Arrow Down: Select Next Camera";
            }
            else if (sender == this.demoControlsButtonRewind)
            {
                l_sToolTip="Arrow Left: Rewind Time";
            }
            else if (sender == this.demoControlsButtonForward)
            {
                l_sToolTip="Arrow Right: Fast Forward Time";
            }
            else if (sender == this.demoControlsButtonNextScene)
            {
                l_sToolTip="PgDown: Go To Next Scene";
            }
            else if (sender == this.demoControlsButtonPrevScene)
            {
                l_sToolTip="PgUp: Go To Previous Scene";
            }
            else if (sender == this.demoControlsButtonPlaceCP)
            {
                l_sToolTip="F: Place currently selected control point at camera location";
            }

            // The sender is cast with "as", so a non-Button sender passes null as the control.
            m_hTooltip.SetToolTip(sender as Button, l_sToolTip);
        }

        protected override void Dispose(bool disposing)
        {
            // On the managed path, ReleaseResources runs first, and base.Dispose(true) sits in
            // finally so the base still disposes if it throws. The finalizer path skips
            // ReleaseResources.
            if (disposing)
            {
                try
                {
                    ReleaseResources();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }// End of PG_InterpolationEditorDialog class
}// End of P_GUI Namespace
