/*
 * Keeps a graph's view and selection in a PG_EditorCalculations struct and does the graph's
 * arithmetic on it through pointers. The view's time and value ranges map linearly onto the
 * panel's width and height, with pixel rows counted downwards, and picking, dragging, panning and
 * zooming all go through these mappings. PC_Initialise sets the size and a default view; after
 * PC_SetInterpolation the caller refits with PC_InitialiseBoundsFromVerts, since setting an
 * interpolation leaves the view unchanged. Panning needs PC_SetMousePosition after each step.
 */
using System;

namespace P_GUI
{
    /// <summary>
    /// The graph's state in native memory: the interpolation shown, the view (a range of time and
    /// of value) mapped onto the panel's pixels, the selected control point and the modified flag.
    /// </summary>
    public unsafe struct PG_EditorCalculations
    {
        public PU_VertexInterpolation* m_pInterpolation;
        public double m_dMinTime;
        public double m_dMaxTime;
        public double m_dMinValue;
        public double m_dMaxValue;
        public int m_iWidth;
        public int m_iHeight;
        /// <summary>
        /// -1 means no selection; otherwise an index into the interpolation's control points,
        /// checked against the count each time it is read.
        /// </summary>
        public int m_iSelectedControlPoint;
        /// <summary>
        /// 0, 1 or 2 for x, y or z; meaningful only while a control point is selected.
        /// </summary>
        public int m_iSelectedAxis;
        /// <summary>
        /// Pointer position stored by PC_SetMousePosition, from which PC_Pan measures the movement.
        /// </summary>
        public int m_iMouseX;
        public int m_iMouseY;
        /// <summary>
        /// Set by dragging and cleared by PC_SetInterpolation or PC_SetModified(false); the camera
        /// tab's save clears it when it saved the interpolation shown.
        /// </summary>
        public bool m_bModified;
    }

    public static unsafe class PC_EditorCalculations
    {
        // A control point is picked when the pointer is at most this many pixels away.
        private const double PC_PICK_RADIUS = 8.0;

        public static void PC_Initialise(PG_EditorCalculations* p_pCalculations, int p_iWidth, int p_iHeight)
        {
            p_pCalculations->m_pInterpolation = null;
            p_pCalculations->m_iSelectedControlPoint = -1;
            p_pCalculations->m_bModified = false;
            PC_SetViewSize(p_pCalculations, p_iWidth, p_iHeight);
            // With the pointer just cleared, fitting gives the default view: time 0..10 widened by
            // 5% to -0.5..10.5, value -1..1 widened by 10% to -1.2..1.2.
            PC_InitialiseBoundsFromVerts(p_pCalculations);
        }

        public static void PC_SetViewSize(PG_EditorCalculations* p_pCalculations, int p_iWidth, int p_iHeight)
        {
            // At least 1 pixel each way, so the pixel-to-time and pixel-to-value divisions never
            // divide by zero, for example for a 0 by 0 panel.
            p_pCalculations->m_iWidth = Math.Max(1, p_iWidth);
            p_pCalculations->m_iHeight = Math.Max(1, p_iHeight);
        }

        // Showing another interpolation drops the selection and the modified flag.
        public static void PC_SetInterpolation(PG_EditorCalculations* p_pCalculations, PU_VertexInterpolation* p_pInterpolation)
        {
            // Setting the same interpolation again keeps the selection and the modified flag; the
            // view is not refitted either way.
            if (p_pCalculations->m_pInterpolation != p_pInterpolation)
            {
                p_pCalculations->m_pInterpolation = p_pInterpolation;
                p_pCalculations->m_iSelectedControlPoint = -1;
                p_pCalculations->m_bModified = false;
            }
        }

        public static void PC_InitialiseBoundsFromVerts(PG_EditorCalculations* p_pCalculations)
        {
            PC_InitialiseBoundsFromVerts(p_pCalculations, true, true, true);
        }

        // Fits the view to the start and end time and to the control points of the axes passed,
        // with a margin; a view with nothing to fit is 0..10 by -1..1.
        public static void PC_InitialiseBoundsFromVerts(PG_EditorCalculations* p_pCalculations, bool p_bX, bool p_bY, bool p_bZ)
        {
            // Value bounds start inverted so the first value replaces both; if no point or no axis
            // is taken they stay inverted and the check below gives -1..1. Time starts at 0..10
            // only for a null interpolation, otherwise at start and end time, widened by any point
            // outside them.
            double l_dMinTime = 0.0, l_dMaxTime = 10.0, l_dMinValue = double.MaxValue, l_dMaxValue = double.MinValue;
            PU_VertexInterpolation* l_pInterpolation = p_pCalculations->m_pInterpolation;
            if (l_pInterpolation != null)
            {
                l_dMinTime = l_pInterpolation->m_dStartTime;
                l_dMaxTime = l_pInterpolation->m_dEndTime;
                bool* l_abAxes = stackalloc bool[3];
                l_abAxes[0] = p_bX;
                l_abAxes[1] = p_bY;
                l_abAxes[2] = p_bZ;
                for (int i = 0; i < l_pInterpolation->m_iControlPointCount; ++i)
                {
                    PU_ControlPoint* l_pPoint = &l_pInterpolation->m_pControlPoints[i];
                    l_dMinTime = Math.Min(l_dMinTime, l_pPoint->m_dTime);
                    l_dMaxTime = Math.Max(l_dMaxTime, l_pPoint->m_dTime);
                    for (int l_iAxis = 0; l_iAxis < 3; ++l_iAxis)
                    {
                        if (!l_abAxes[l_iAxis]) continue;
                        l_dMinValue = Math.Min(l_dMinValue, l_pPoint->m_afValues[l_iAxis]);
                        l_dMaxValue = Math.Max(l_dMaxValue, l_pPoint->m_afValues[l_iAxis]);
                    }
                }
            }
            if (l_dMinValue > l_dMaxValue)
            {
                l_dMinValue = -1.0;
                l_dMaxValue = 1.0;
            }
            // A zero time span gets one unit; a flat value range, such as every value 3, becomes
            // 2..4 before the margin.
            if (l_dMaxTime - l_dMinTime < 1e-6) l_dMaxTime = l_dMinTime + 1.0;
            if (l_dMaxValue - l_dMinValue < 1e-6)
            {
                l_dMinValue -= 1.0;
                l_dMaxValue += 1.0;
            }
            // Margins are 5% of the time span and 10% of the value span on each side: start 0, end
            // 20 and values 0..5 give a view of -1..21 by -0.5..5.5.
            double l_dTimeMargin = (l_dMaxTime - l_dMinTime) * 0.05;
            double l_dValueMargin = (l_dMaxValue - l_dMinValue) * 0.1;
            p_pCalculations->m_dMinTime = l_dMinTime - l_dTimeMargin;
            p_pCalculations->m_dMaxTime = l_dMaxTime + l_dTimeMargin;
            p_pCalculations->m_dMinValue = l_dMinValue - l_dValueMargin;
            p_pCalculations->m_dMaxValue = l_dMaxValue + l_dValueMargin;
        }

        public static bool PC_IsModified(PG_EditorCalculations* p_pCalculations)
        {
            return p_pCalculations->m_bModified;
        }

        public static void PC_SetModified(PG_EditorCalculations* p_pCalculations, bool p_bModified)
        {
            p_pCalculations->m_bModified = p_bModified;
        }

        public static float PC_TimeToPixelX(PG_EditorCalculations* p_pCalculations, double p_dTime)
        {
            // Linear map of the view onto 0..width: with -0.5..10.5 over 550 pixels, time 5 lands
            // at 5.5 / 11 * 550 = 275; times outside the view give pixels outside the panel.
            return (float)((p_dTime - p_pCalculations->m_dMinTime) / (p_pCalculations->m_dMaxTime - p_pCalculations->m_dMinTime) * p_pCalculations->m_iWidth);
        }

        // Pixel rows grow downwards, values upwards.
        public static float PC_ValueToPixelY(PG_EditorCalculations* p_pCalculations, double p_dValue)
        {
            // m_dMaxValue maps to row 0 and m_dMinValue to row m_iHeight; with -1.2..1.2 over 240
            // rows, value 0 lands at row 120.
            return (float)((p_pCalculations->m_dMaxValue - p_dValue) / (p_pCalculations->m_dMaxValue - p_pCalculations->m_dMinValue) * p_pCalculations->m_iHeight);
        }

        public static double PC_PixelXToTime(PG_EditorCalculations* p_pCalculations, int p_iX)
        {
            // Inverse of PC_TimeToPixelX but from whole pixels, so a round trip is exact only to
            // one pixel's width of time.
            return p_pCalculations->m_dMinTime + (double)p_iX / p_pCalculations->m_iWidth * (p_pCalculations->m_dMaxTime - p_pCalculations->m_dMinTime);
        }

        public static double PC_PixelYToValue(PG_EditorCalculations* p_pCalculations, int p_iY)
        {
            return p_pCalculations->m_dMaxValue - (double)p_iY / p_pCalculations->m_iHeight * (p_pCalculations->m_dMaxValue - p_pCalculations->m_dMinValue);
        }

        public static PU_ControlPoint* PC_GetSelectedControlPoint(PG_EditorCalculations* p_pCalculations)
        {
            PU_VertexInterpolation* l_pInterpolation = p_pCalculations->m_pInterpolation;
            // Null for no interpolation, no selection, or an index no longer below the control
            // point count.
            if (l_pInterpolation == null || p_pCalculations->m_iSelectedControlPoint < 0 || p_pCalculations->m_iSelectedControlPoint >= l_pInterpolation->m_iControlPointCount) return null;
            return &l_pInterpolation->m_pControlPoints[p_pCalculations->m_iSelectedControlPoint];
        }

        // Selects the control point nearest to the pixel on the axes whose flag bit (1 x, 2 y, 4 z)
        // is set; nothing near enough leaves no selection.
        public static bool PC_SelectControlPoint(PG_EditorCalculations* p_pCalculations, int p_iX, int p_iY, int p_iFlags)
        {
            // Cleared first, so a miss returns false with nothing selected.
            p_pCalculations->m_iSelectedControlPoint = -1;
            PU_VertexInterpolation* l_pInterpolation = p_pCalculations->m_pInterpolation;
            if (l_pInterpolation == null) return false;
            // Starting at the pick radius, only points within 8 pixels count; with <= a point
            // exactly 8 pixels away is taken, and on equal distances the later point or axis wins.
            double l_dBest = PC_PICK_RADIUS;
            for (int i = 0; i < l_pInterpolation->m_iControlPointCount; ++i)
            {
                PU_ControlPoint* l_pPoint = &l_pInterpolation->m_pControlPoints[i];
                for (int l_iAxis = 0; l_iAxis < 3; ++l_iAxis)
                {
                    // Flags 6, for example, test the y and z values only.
                    if ((p_iFlags & (1 << l_iAxis)) == 0) continue;
                    double l_dX = PC_TimeToPixelX(p_pCalculations, l_pPoint->m_dTime) - p_iX;
                    double l_dY = PC_ValueToPixelY(p_pCalculations, l_pPoint->m_afValues[l_iAxis]) - p_iY;
                    // Distance is in pixels, so the pick area looks the same however the view is
                    // scaled in time or value.
                    double l_dDistance = Math.Sqrt(l_dX * l_dX + l_dY * l_dY);
                    if (l_dDistance <= l_dBest)
                    {
                        l_dBest = l_dDistance;
                        p_pCalculations->m_iSelectedControlPoint = i;
                        p_pCalculations->m_iSelectedAxis = l_iAxis;
                    }
                }
            }
            return p_pCalculations->m_iSelectedControlPoint != -1;
        }

        // Moves the selected control point's value on its axis to the pixel row, to a whole number
        // when snapping.
        public static void PC_DragSelectedControlPoint(PG_EditorCalculations* p_pCalculations, int p_iY, bool p_bSnapToIntegers)
        {
            PU_ControlPoint* l_pPoint = PC_GetSelectedControlPoint(p_pCalculations);
            if (l_pPoint == null) return;
            double l_dValue = PC_PixelYToValue(p_pCalculations, p_iY);
            // Math.Round rounds halves to the even number by default, so 2.5 becomes 2 and 3.5
            // becomes 4.
            if (p_bSnapToIntegers) l_dValue = Math.Round(l_dValue);
            // Only the value on the selected axis changes; the point's time stays, and the double
            // is narrowed to float.
            l_pPoint->m_afValues[p_pCalculations->m_iSelectedAxis] = (float)l_dValue;
            p_pCalculations->m_bModified = true;
        }

        // Moves the view with the pointer by the pixels it moved since the stored mouse position;
        // the caller stores the new position.
        public static void PC_Pan(PG_EditorCalculations* p_pCalculations, int p_iX, int p_iY)
        {
            // Time under the old position minus time under the new one: moving 10 pixels right on
            // a 550 pixel, 11 unit view gives -0.2, so both bounds drop and the graph follows the
            // pointer.
            double l_dTime = PC_PixelXToTime(p_pCalculations, p_pCalculations->m_iMouseX) - PC_PixelXToTime(p_pCalculations, p_iX);
            double l_dValue = PC_PixelYToValue(p_pCalculations, p_pCalculations->m_iMouseY) - PC_PixelYToValue(p_pCalculations, p_iY);
            // Min and max move by the same amount, so the spans and the pixel scale stay the same.
            p_pCalculations->m_dMinTime += l_dTime;
            p_pCalculations->m_dMaxTime += l_dTime;
            p_pCalculations->m_dMinValue += l_dValue;
            p_pCalculations->m_dMaxValue += l_dValue;
        }

        public static void PC_SetMousePosition(PG_EditorCalculations* p_pCalculations, int p_iX, int p_iY)
        {
            p_pCalculations->m_iMouseX = p_iX;
            p_pCalculations->m_iMouseY = p_iY;
        }

        // Scales the view about the pixel, so that the time and value under it stay there; a
        // positive wheel delta zooms in.
        public static void PC_Zoom(PG_EditorCalculations* p_pCalculations, int p_iX, int p_iY, int p_iWheelDelta)
        {
            // One wheel notch of 120 scales the spans by 0.9, zooming in; -120 scales by 1/0.9,
            // about 1.11; the factor stays positive, so the bounds never swap.
            double l_dFactor = Math.Pow(0.9, p_iWheelDelta / 120.0);
            double l_dTime = PC_PixelXToTime(p_pCalculations, p_iX);
            double l_dValue = PC_PixelYToValue(p_pCalculations, p_iY);
            // Each bound moves toward or away from the anchor by the factor: view 0..10 with the
            // pointer at time 5 and delta 120 becomes 0.5..9.5.
            p_pCalculations->m_dMinTime = l_dTime + (p_pCalculations->m_dMinTime - l_dTime) * l_dFactor;
            p_pCalculations->m_dMaxTime = l_dTime + (p_pCalculations->m_dMaxTime - l_dTime) * l_dFactor;
            p_pCalculations->m_dMinValue = l_dValue + (p_pCalculations->m_dMinValue - l_dValue) * l_dFactor;
            p_pCalculations->m_dMaxValue = l_dValue + (p_pCalculations->m_dMaxValue - l_dValue) * l_dFactor;
        }
    }
}

public static unsafe partial class Module1
{
    // The calculations' destructor: it lets go of the interpolation, which the scene owns.
    public static void DestroyEditorCalculations(P_GUI.PG_EditorCalculations* p_pCalculations)
    {
        // Only the pointer is cleared and nothing is freed; afterwards PC_GetSelectedControlPoint
        // returns null and picking selects nothing.
        p_pCalculations->m_pInterpolation = null;
        p_pCalculations->m_iSelectedControlPoint = -1;
    }
}
