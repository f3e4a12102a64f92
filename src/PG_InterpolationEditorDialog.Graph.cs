/*
 * Draws the interpolation of the front tab as a graph and lets the mouse edit it. The constructor
 * sets up pens, fonts, the number format, the PG_EditorCalculations object and a back buffer, then
 * fills the lists and draws once. That calculations object is the shared state: every handler
 * reads or sets its interpolation, view bounds, view size, pointer position and selected control
 * point through PC_EditorCalculations, then calls UpdateVisualisation to redraw. Tab changes and
 * interpolation choices go through ShowFrontInterpolation, which hands over the curve before
 * fitting the view to it. The file also holds the number and vector parsing that the other tabs
 * use for their text boxes.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace P_GUI
{
    public sealed partial class PG_InterpolationEditorDialog : Form
    {
        public unsafe PG_InterpolationEditorDialog(PG_InterpolationEditorDialogManager* p_pManager)
        {
            // Must run first: everything below reads the panel's size, the check boxes and the
            // combo boxes that it creates.
            InitializeComponent();
            m_pInterpolationEditorDialogManager = p_pManager;

            // Fixes '.' as the decimal separator, so that numbers are read and written the same
            // way on every machine culture.
            m_pNumberFormat = new NumberFormatInfo();
            m_pNumberFormat.NumberDecimalSeparator = ".";

            m_pAxisPen = new Pen(Color.Black, 1.0f);
            m_pGridPen = new Pen(Color.Gainsboro, 1.0f);
            m_pStartLinePen = new Pen(Color.DarkGreen, 2.0f);
            m_pEndLinePen = new Pen(Color.DarkRed, 2.0f);
            m_pCurrentTimeLinePen = new Pen(Color.Orange, 2.0f);
            m_pXSplinePen = new Pen(Color.Red, 1.5f);
            m_pYSplinePen = new Pen(Color.Green, 1.5f);
            m_pZSplinePen = new Pen(Color.Blue, 1.5f);
            m_pAxisFont = new Font(FontFamily.GenericSansSerif, 7.0f);
            m_pControlPointBrush = new SolidBrush(Color.Black);
            m_pHighlightedControlPointBrush = new SolidBrush(Color.Magenta);
            m_pAxisBrush = new SolidBrush(Color.DimGray);
            m_pXAxisStringFormat = new StringFormat();
            m_pXAxisStringFormat.Alignment = StringAlignment.Center;
            m_pXAxisStringFormat.LineAlignment = StringAlignment.Far;
            m_pYAxisStringFormat = new StringFormat();
            m_pYAxisStringFormat.Alignment = StringAlignment.Near;
            m_pYAxisStringFormat.LineAlignment = StringAlignment.Far;

            // Allocated as a raw block of its size and then initialised with the panel's size;
            // UpdateVisualisation later compares that stored size with the panel's to notice a
            // resize.
            m_pEditorCalculations = (PG_EditorCalculations*)Module1.@new((ulong)sizeof(PG_EditorCalculations));
            PC_EditorCalculations.PC_Initialise(m_pEditorCalculations, visualisationPanel.Width, visualisationPanel.Height);

            // The back buffer matches the panel's display rectangle; it is drawn into and then
            // shown in one step.
            m_CurrentBufferedGraphicsContext = BufferedGraphicsManager.Current;
            m_pVisualisationBufferedGraphics = m_CurrentBufferedGraphicsContext.Allocate(visualisationPanel.CreateGraphics(), visualisationPanel.DisplayRectangle);

            // One bit per axis, X=1, Y=2, Z=4, the same bits the drawing loop tests with 1 <<
            // axis; for example X and Z checked gives 1|4 = 5.
            m_iInterpolationFlags = (splineXCheckBox.Checked ? 1 : 0) | (splineYCheckBox.Checked ? 2 : 0) | (splineZCheckBox.Checked ? 4 : 0);
            m_sSearchString = "";

            // Only number strings, so cubemap_ResolutionChanged can parse the chosen item, and a
            // placer's resolution is found by its number text.
            lightShadowMapResComboBox.Items.AddRange(new object[] { "256", "512", "1024", "2048", "4096" });
            cubemapResComboBox.Items.AddRange(new object[] { "64", "128", "256", "512", "1024" });
            PR_Renderer l_pRenderer = PR_Renderer.m_pInstance;
            // The scene the demo shows is preselected in the chunk tab's Scene box.
            for (int i = 0; i < l_pRenderer.pr_SceneCount; ++i)
            {
                chunkSceneComboBox.Items.Add(new string(Module1.GetCharacters(l_pRenderer.pr_Scenes[i]->m_sName)));
                if (l_pRenderer.pr_Scenes[i] == l_pRenderer.pr_CurrentScene) chunkSceneComboBox.SelectedIndex = i;
            }
            // The camera list is filled up front by the same handler its drop-down uses.
            cameraComboBox_DropDown(null, null);

            interpolationComboBox_UpdateDropBox();
            // True, so that the Selected and Current labels get text on the first draw.
            UpdateVisualisation(true);
        }

        // The interpolation that the graph shows for the tab in front.
        private unsafe PU_VertexInterpolation* GetFrontInterpolation()
        {
            // Only tabs 0, 1 and 3 have a curve of their own.
            switch (m_selectedTabIndex)
            {
                case 0: return m_pCurrentVertexInterpolation;
                case 1: return m_pVertexInterpolationCameraTab;
                case 3: return m_pVertexInterpolationLightsTab;
            }
            // The other tabs have no curve of their own; the graph keeps what it shows.
            return m_pEditorCalculations->m_pInterpolation;
        }

        // Hands the calculations the front tab's interpolation, fits the view to the given axes and
        // draws.
        private unsafe void ShowFrontInterpolation(bool p_bX, bool p_bY, bool p_bZ)
        {
            // Until the constructor has allocated the calculations there is nothing to hand over
            // or draw.
            if (m_pEditorCalculations == null) return;
            // The interpolation is set before the bounds, which are computed from its control
            // points.
            PC_EditorCalculations.PC_SetInterpolation(m_pEditorCalculations, GetFrontInterpolation());
            PC_EditorCalculations.PC_InitialiseBoundsFromVerts(m_pEditorCalculations, p_bX, p_bY, p_bZ);
            UpdateVisualisation(true);
        }

        // Numbers in the boxes are read with m_pNumberFormat; vectors are three numbers separated
        // by spaces.
        private bool TryParseNumber(string p_sText, out double p_dValue)
        {
            // NumberStyles.Float allows a sign, a decimal point, an exponent and surrounding white
            // space, but no thousands separator: "1.5e2" gives 150, while "1,5" fails.
            return double.TryParse(p_sText, NumberStyles.Float, m_pNumberFormat, out p_dValue);
        }

        private bool TryParseVector(string p_sText, out PM_Vector3 p_vVector)
        {
            // The out value is set before any early return, so a caller gets a zero vector when
            // parsing fails.
            p_vVector = new PM_Vector3();
            // Runs of spaces count as one separator, so "1  2 3" gives three parts; "1 2" or "1 2
            // 3 4" fails the count check.
            string[] l_asParts = p_sText.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            double l_dX, l_dY, l_dZ;
            if (l_asParts.Length != 3 || !TryParseNumber(l_asParts[0], out l_dX) || !TryParseNumber(l_asParts[1], out l_dY) || !TryParseNumber(l_asParts[2], out l_dZ)) return false;
            p_vVector = new PM_Vector3((float)l_dX, (float)l_dY, (float)l_dZ);
            return true;
        }

        private string FormatVector(PM_Vector3 p_vVector)
        {
            // Writes with single spaces and the same number format, so the text reads back through
            // TryParseVector.
            return Convert.ToString(p_vVector.x, m_pNumberFormat) + " " + Convert.ToString(p_vVector.y, m_pNumberFormat) + " " + Convert.ToString(p_vVector.z, m_pNumberFormat);
        }

        /// <summary>
        /// Draws the graph into the back buffer and shows it. p_bValuesChanged is true when values
        /// or flags changed, so that the Selected labels are refreshed too; false for a change of
        /// view alone.
        /// </summary>
        private unsafe void UpdateVisualisation(bool p_bValuesChanged)
        {
            PG_EditorCalculations* l_pCalculations = m_pEditorCalculations;
            if (l_pCalculations == null) return;

            // The panel is anchored to the form, so a resized form needs a buffer of the new size.
            Rectangle l_Rectangle = visualisationPanel.DisplayRectangle;
            // A size that differs from the stored one means the panel was resized; the buffer is
            // rebuilt and the calculations get the new size, so pixel mapping uses it.
            if (l_Rectangle.Width != l_pCalculations->m_iWidth || l_Rectangle.Height != l_pCalculations->m_iHeight)
            {
                m_pVisualisationBufferedGraphics.Dispose();
                m_pVisualisationBufferedGraphics = m_CurrentBufferedGraphicsContext.Allocate(visualisationPanel.CreateGraphics(), l_Rectangle);
                PC_EditorCalculations.PC_SetViewSize(l_pCalculations, l_Rectangle.Width, l_Rectangle.Height);
            }

            Graphics l_pGraphics = m_pVisualisationBufferedGraphics.Graphics;
            l_pGraphics.Clear(visualisationPanel.BackColor);
            int l_iWidth = l_pCalculations->m_iWidth;
            int l_iHeight = l_pCalculations->m_iHeight;

            // Grid lines at steps of 1, 2 or 5 times a power of ten, about every 80 pixels.
            double l_dTimeStep = GetGridStep((l_pCalculations->m_dMaxTime - l_pCalculations->m_dMinTime) * 80.0 / l_iWidth);
            // The rough step is the span covered by 80 pixels: a time span of 30 over 800 pixels
            // gives 3.0, which GetGridStep rounds up to 5.
            double l_dValueStep = GetGridStep((l_pCalculations->m_dMaxValue - l_pCalculations->m_dMinValue) * 80.0 / l_iHeight);
            // Both axes are clamped into the panel, so when zero lies outside the view the axis
            // line hugs the nearest edge and the labels stay visible.
            float l_fTimeAxisY = Math.Min(Math.Max(PC_EditorCalculations.PC_ValueToPixelY(l_pCalculations, 0.0), 0.0f), l_iHeight - 1);
            float l_fValueAxisX = Math.Min(Math.Max(PC_EditorCalculations.PC_TimeToPixelX(l_pCalculations, 0.0), 0.0f), l_iWidth - 1);
            // Starts at the first multiple of the step at or above the minimum: a minimum of -2.3
            // with step 1 starts at -2.
            for (double l_dTime = Math.Ceiling(l_pCalculations->m_dMinTime / l_dTimeStep) * l_dTimeStep; l_dTime <= l_pCalculations->m_dMaxTime; l_dTime += l_dTimeStep)
            {
                float l_fX = PC_EditorCalculations.PC_TimeToPixelX(l_pCalculations, l_dTime);
                l_pGraphics.DrawLine(m_pGridPen, l_fX, 0.0f, l_fX, l_iHeight);
                // The step is added again and again, so labels are rounded to six places to hide
                // drift such as 0.30000000000000004; the label's bottom sits at least 12 pixels
                // down so it is not cut off at the top.
                l_pGraphics.DrawString(Convert.ToString(Math.Round(l_dTime, 6), m_pNumberFormat), m_pAxisFont, m_pAxisBrush, l_fX, Math.Max(l_fTimeAxisY, 12.0f), m_pXAxisStringFormat);
            }
            for (double l_dValue = Math.Ceiling(l_pCalculations->m_dMinValue / l_dValueStep) * l_dValueStep; l_dValue <= l_pCalculations->m_dMaxValue; l_dValue += l_dValueStep)
            {
                float l_fY = PC_EditorCalculations.PC_ValueToPixelY(l_pCalculations, l_dValue);
                l_pGraphics.DrawLine(m_pGridPen, 0.0f, l_fY, l_iWidth, l_fY);
                l_pGraphics.DrawString(Convert.ToString(Math.Round(l_dValue, 6), m_pNumberFormat), m_pAxisFont, m_pAxisBrush, l_fValueAxisX + 2.0f, l_fY, m_pYAxisStringFormat);
            }
            l_pGraphics.DrawLine(m_pAxisPen, 0.0f, l_fTimeAxisY, l_iWidth, l_fTimeAxisY);
            l_pGraphics.DrawLine(m_pAxisPen, l_fValueAxisX, 0.0f, l_fValueAxisX, l_iHeight);

            PU_VertexInterpolation* l_pInterpolation = l_pCalculations->m_pInterpolation;
            // The start and end lines need an interpolation; the current time line below is drawn
            // in every case.
            if (l_pInterpolation != null)
            {
                float l_fStartX = PC_EditorCalculations.PC_TimeToPixelX(l_pCalculations, l_pInterpolation->m_dStartTime);
                float l_fEndX = PC_EditorCalculations.PC_TimeToPixelX(l_pCalculations, l_pInterpolation->m_dEndTime);
                l_pGraphics.DrawLine(m_pStartLinePen, l_fStartX, 0.0f, l_fStartX, l_iHeight);
                l_pGraphics.DrawLine(m_pEndLinePen, l_fEndX, 0.0f, l_fEndX, l_iHeight);
            }
            // Follows pr_Time, so scrubbing the time with the mouse moves this line on the next
            // redraw.
            float l_fTimeX = PC_EditorCalculations.PC_TimeToPixelX(l_pCalculations, PR_Renderer.m_pInstance.pr_Time);
            l_pGraphics.DrawLine(m_pCurrentTimeLinePen, l_fTimeX, 0.0f, l_fTimeX, l_iHeight);

            if (l_pInterpolation != null)
            {
                Pen[] l_apPens = { m_pXSplinePen, m_pYSplinePen, m_pZSplinePen };
                for (int l_iAxis = 0; l_iAxis < 3; ++l_iAxis)
                {
                    // Axes whose bit is clear in m_iInterpolationFlags draw neither curve nor
                    // points.
                    if ((m_iInterpolationFlags & (1 << l_iAxis)) == 0) continue;
                    // The curve is sampled every other pixel column, so it shows whatever shape
                    // the interpolation gives between control points.
                    PointF[] l_aPoints = new PointF[l_iWidth / 2 + 1];
                    for (int i = 0; i < l_aPoints.Length; ++i)
                    {
                        double l_dTime = PC_EditorCalculations.PC_PixelXToTime(l_pCalculations, i * 2);
                        l_aPoints[i] = new PointF(i * 2, PC_EditorCalculations.PC_ValueToPixelY(l_pCalculations, l_pInterpolation->vi_GetValue(l_dTime, l_iAxis)));
                    }
                    l_pGraphics.DrawLines(l_apPens[l_iAxis], l_aPoints);
                    for (int i = 0; i < l_pInterpolation->m_iControlPointCount; ++i)
                    {
                        PU_ControlPoint* l_pPoint = &l_pInterpolation->m_pControlPoints[i];
                        // A point is highlighted only on the selected axis, so the same control
                        // point on the other axes stays in the normal brush.
                        bool l_bSelected = i == l_pCalculations->m_iSelectedControlPoint && l_iAxis == l_pCalculations->m_iSelectedAxis;
                        float l_fX = PC_EditorCalculations.PC_TimeToPixelX(l_pCalculations, l_pPoint->m_dTime);
                        float l_fY = PC_EditorCalculations.PC_ValueToPixelY(l_pCalculations, l_pPoint->m_afValues[l_iAxis]);
                        // A 7 by 7 square whose centre is the point, hence the offset of 3.
                        l_pGraphics.FillRectangle(l_bSelected ? m_pHighlightedControlPointBrush : m_pControlPointBrush, l_fX - 3.0f, l_fY - 3.0f, 7.0f, 7.0f);
                    }
                }
            }

            // With no selected control point the Selected labels show 0.000.
            if (p_bValuesChanged)
            {
                PU_ControlPoint* l_pSelected = PC_EditorCalculations.PC_GetSelectedControlPoint(l_pCalculations);
                selectedTValueLabel.Text = (l_pSelected != null ? l_pSelected->m_dTime : 0.0).ToString("0.000", m_pNumberFormat);
                selectedXValueLabel.Text = (l_pSelected != null ? l_pSelected->m_afValues[0] : 0.0f).ToString("0.000", m_pNumberFormat);
                selectedYValueLabel.Text = (l_pSelected != null ? l_pSelected->m_afValues[1] : 0.0f).ToString("0.000", m_pNumberFormat);
                selectedZValueLabel.Text = (l_pSelected != null ? l_pSelected->m_afValues[2] : 0.0f).ToString("0.000", m_pNumberFormat);
                UpdateCurrentLabels();
            }
            // Copies the finished back buffer to the panel at once, so the panel never shows a
            // half-drawn graph.
            m_pVisualisationBufferedGraphics.Render();
        }

        private static double GetGridStep(double p_dRoughStep)
        {
            // Splits the rough step into a power of ten and a fraction, then rounds the fraction
            // up to 1, 2, 5 or 10: 0.37 gives power 0.1 and fraction 3.7, so the step is 0.5; 7
            // gives 10.
            double l_dPower = Math.Pow(10.0, Math.Floor(Math.Log10(p_dRoughStep)));
            double l_dFraction = p_dRoughStep / l_dPower;
            return (l_dFraction <= 1.0 ? 1.0 : l_dFraction <= 2.0 ? 2.0 : l_dFraction <= 5.0 ? 5.0 : 10.0) * l_dPower;
        }

        unsafe void visualisationPanel_MouseDown(Object sender, MouseEventArgs e)
        {
            PG_EditorCalculations* l_pCalculations = m_pEditorCalculations;
            if (l_pCalculations == null) return;
            // The pointer is stored before the switch, so a later move pans or drags from the
            // position of this press.
            PC_EditorCalculations.PC_SetMousePosition(l_pCalculations, e.X, e.Y);
            switch (GetButtonValue(e))
            {
                // Selects the control point under the pointer, looking only at the axes whose flag
                // bits are set.
                case 1:
                    PC_EditorCalculations.PC_SelectControlPoint(l_pCalculations, e.X, e.Y, m_iInterpolationFlags);
                    UpdateVisualisation(true);
                    break;
                // Sets the demo's time to the pointer's column and starts the scrub that MouseMove
                // continues until MouseUp.
                case 4:
                    m_bManipulatingTime = true;
                    PR_Renderer.m_pInstance.pr_Time = PC_EditorCalculations.PC_PixelXToTime(l_pCalculations, e.X);
                    UpdateVisualisation(false);
                    break;
            }
        }

        // The wheel arrives here too, with a delta.
        unsafe void visualisationPanel_MouseMove(Object sender, MouseEventArgs e)
        {
            PG_EditorCalculations* l_pCalculations = m_pEditorCalculations;
            if (l_pCalculations == null) return;
            if (e.Delta != 0)
            {
                // Zooms around the pointer; the switch below still runs for the same event.
                PC_EditorCalculations.PC_Zoom(l_pCalculations, e.X, e.Y, e.Delta);
                UpdateVisualisation(false);
            }
            switch (GetButtonValue(e))
            {
                case 1:
                    // Without a selected control point a drag does nothing.
                    if (PC_EditorCalculations.PC_GetSelectedControlPoint(l_pCalculations) == null) break;
                    // Only the pointer's y reaches the drag; bit 8 of the flags is passed on as
                    // the last argument.
                    PC_EditorCalculations.PC_DragSelectedControlPoint(l_pCalculations, e.Y, (m_iInterpolationFlags & 8) != 0);
                    UpdateVisualisation(true);
                    break;
                case 2:
                    PC_EditorCalculations.PC_Pan(l_pCalculations, e.X, e.Y);
                    UpdateVisualisation(false);
                    break;
                case 4:
                    // Only a press that began on this panel scrubs the time, as
                    // m_bManipulatingTime is set in MouseDown and cleared in MouseUp.
                    if (!m_bManipulatingTime) break;
                    PR_Renderer.m_pInstance.pr_Time = PC_EditorCalculations.PC_PixelXToTime(l_pCalculations, e.X);
                    UpdateVisualisation(false);
                    break;
            }
            // Kept after the pan, which moves the view by the pointer's way from the last position.
            PC_EditorCalculations.PC_SetMousePosition(l_pCalculations, e.X, e.Y);
            UpdateCurrentLabels();
        }

        // Current shows the time and value under the pointer.
        private unsafe void UpdateCurrentLabels()
        {
            // Reads the stored pointer position, so a redraw with changed values shows the time
            // and value under the last pointer position.
            currentTValueLabel.Text = PC_EditorCalculations.PC_PixelXToTime(m_pEditorCalculations, m_pEditorCalculations->m_iMouseX).ToString("0.000", m_pNumberFormat);
            currentXValueLabel.Text = PC_EditorCalculations.PC_PixelYToValue(m_pEditorCalculations, m_pEditorCalculations->m_iMouseY).ToString("0.000", m_pNumberFormat);
        }

        void visualisationPanel_MouseUp(Object sender, MouseEventArgs e)
        {
            // Ends the time scrub that button value 4 started in MouseDown.
            if (GetButtonValue(e) == 4) m_bManipulatingTime = false;
        }

        unsafe void interpolationComboBox_UpdateDropBox()
        {
            // The list is refilled from the current scene each time; the search is a
            // case-sensitive substring match, and an empty search lists every interpolation.
            interpolationComboBox.Items.Clear();
            PR_Scene* l_pScene = PR_Renderer.m_pInstance.pr_CurrentScene;
            for (int i = 0; i < l_pScene->m_iInterpolationCount; ++i)
            {
                String l_sName = new string(Module1.GetCharacters(l_pScene->m_ppInterpolations[i]->m_sFileName));
                if (String.IsNullOrEmpty(m_sSearchString) || l_sName.Contains(m_sSearchString)) interpolationComboBox.Items.Add(l_sName);
            }
        }

        unsafe void interpolationComboBox_SelectedIndexChanged(Object sender, EventArgs e)
        {
            // The list is sorted, so the interpolation is found by its name.
            m_pCurrentVertexInterpolation = null;
            // No selection leaves the name and the interpolation null, which disables and empties
            // the boxes below.
            m_sSelectedInterpolationName = interpolationComboBox.SelectedIndex != -1 ? (String)interpolationComboBox.SelectedItem : null;
            if (m_sSelectedInterpolationName != null)
            {
                m_pCurrentVertexInterpolation = PR_Renderer.m_pInstance.pr_CurrentScene->sc_GetInterpolation(m_sSelectedInterpolationName);
            }
            PU_VertexInterpolation* l_pInterpolation = m_pCurrentVertexInterpolation;
            startTimeTextBox.Enabled = endTimeTextBox.Enabled = l_pInterpolation != null;
            debugStringTextBox.Text = l_pInterpolation != null ? new string(Module1.GetCharacters(l_pInterpolation->m_sDebugString)) : "";
            // Filling these boxes fires their TextChanged handlers, but ApplyTime sees the same
            // value and makes no edit.
            startTimeTextBox.Text = l_pInterpolation != null ? Convert.ToString(l_pInterpolation->m_dStartTime, m_pNumberFormat) : "";
            endTimeTextBox.Text = l_pInterpolation != null ? Convert.ToString(l_pInterpolation->m_dEndTime, m_pNumberFormat) : "";
            // The graph follows this choice only while the first tab is in front.
            if (m_selectedTabIndex == 0) ShowFrontInterpolation(splineXCheckBox.Checked, splineYCheckBox.Checked, splineZCheckBox.Checked);
        }

        // Applies the number in a time box when it parses and differs, so that filling the box is
        // no edit; true when the time changed.
        private unsafe bool ApplyTime(TextBox p_pBox, double* p_pTime)
        {
            double l_dTime;
            // Fails on text that does not parse, such as an empty box, and on a value equal to the
            // stored one.
            if (!TryParseNumber(p_pBox.Text, out l_dTime) || l_dTime == *p_pTime) return false;
            *p_pTime = l_dTime;
            return true;
        }

        unsafe void startTimeTextBox_TextChanged(Object sender, EventArgs e)
        {
            // Only a real change of time reaches InterpolationTimeChanged.
            if (m_pCurrentVertexInterpolation != null && ApplyTime(startTimeTextBox, &m_pCurrentVertexInterpolation->m_dStartTime)) InterpolationTimeChanged(m_pCurrentVertexInterpolation);
        }

        unsafe void endTimeTextBox_TextChanged(Object sender, EventArgs e)
        {
            if (m_pCurrentVertexInterpolation != null && ApplyTime(endTimeTextBox, &m_pCurrentVertexInterpolation->m_dEndTime)) InterpolationTimeChanged(m_pCurrentVertexInterpolation);
        }

        // An edited time marks the graph modified when it shows that interpolation, and redraws.
        private unsafe void InterpolationTimeChanged(PU_VertexInterpolation* p_pInterpolation)
        {
            // A time edit on an interpolation the graph does not show leaves the graph's modified
            // flag alone.
            if (m_pEditorCalculations == null || m_pEditorCalculations->m_pInterpolation != p_pInterpolation) return;
            PC_EditorCalculations.PC_SetModified(m_pEditorCalculations, true);
            UpdateVisualisation(true);
        }

        unsafe void startTimeTextBox_Leave(Object sender, EventArgs e)
        {
            // Leaving the box rewrites it with the time in effect, so text that never parsed is
            // replaced by the stored value.
            if (m_pCurrentVertexInterpolation != null) startTimeTextBox.Text = Convert.ToString(m_pCurrentVertexInterpolation->m_dStartTime, m_pNumberFormat);
        }

        unsafe void endTimeTextBox_Leave(Object sender, EventArgs e)
        {
            if (m_pCurrentVertexInterpolation != null) endTimeTextBox.Text = Convert.ToString(m_pCurrentVertexInterpolation->m_dEndTime, m_pNumberFormat);
        }

        // Saves the interpolation that the graph shows.
        unsafe void saveButton_Click(Object sender, EventArgs e)
        {
            if (m_pEditorCalculations == null || m_pEditorCalculations->m_pInterpolation == null) return;
            m_pEditorCalculations->m_pInterpolation->vi_Save();
            // The modified flag is cleared only after the save call returns.
            PC_EditorCalculations.PC_SetModified(m_pEditorCalculations, false);
        }

        unsafe void frameworkTabControl_SelectedIndexChanged(Object sender, EventArgs e)
        {
            // Stored first: ShowFrontInterpolation reads it through GetFrontInterpolation.
            m_selectedTabIndex = frameworkTabControl.SelectedIndex;
            // The light tab is refilled only when the demo's scene differs from the one it last
            // showed.
            if (frameworkTabControl.SelectedTab == lightTabPage && m_pLightTabScene != PR_Renderer.m_pInstance.pr_CurrentScene)
            {
                SceneChangedLight();
            }
            // The cube map tab notices scene changes while it shows through its Paint event.
            if (frameworkTabControl.SelectedTab == cubemapTabPage && !m_hasEventHandler)
            {
                // Subscribed once; the flag keeps a second visit to the tab from adding the
                // handler again and running cubemap_tick twice per paint.
                cubemapTabPage.Paint += new PaintEventHandler(cubemap_tick);
                m_hasEventHandler = true;
            }
            // Tabs other than the first show all three axes whatever the check boxes say.
            bool l_bAllAxes = m_selectedTabIndex != 0;
            ShowFrontInterpolation(l_bAllAxes || splineXCheckBox.Checked, l_bAllAxes || splineYCheckBox.Checked, l_bAllAxes || splineZCheckBox.Checked);
        }

        // Opens the file with the program that the system gives it, as the shell would.
        unsafe void tools_openFile(sbyte* p_pFileName)
        {
            String l_sFileName = new String(p_pFileName);
            try
            {
                // UseShellExecute lets the system pick the program by the file's type instead of
                // starting the file itself as a program.
                Process.Start(new ProcessStartInfo(l_sFileName) { UseShellExecute = true });
            }
            // No program for the file, or no file named: the shell would say so and go on.
            catch (Exception l_pException)
            {
                // The failure goes only to the console; the dialog shows nothing and carries on.
                Console.WriteLine("Cannot open " + l_sFileName + ": " + l_pException.Message);
            }
        }
    }
}
