// Stand-in for the demo engine's vertex interpolation: a curve of x, y, z over time, read from and
// saved to its own text file. The stand-in's curve runs in straight lines between control points.
using System;
using System.Collections.Generic;
using System.IO;

public unsafe struct PU_ControlPoint
{
    public double m_dTime;
    public fixed float m_afValues[3];
}

public unsafe struct PU_VertexInterpolation
{
    public PC_String* m_sFileName;
    public PC_String* m_sDebugString;
    public double m_dStartTime;
    public double m_dEndTime;
    public PU_ControlPoint* m_pControlPoints;
    public int m_iControlPointCount;

    public static PU_VertexInterpolation* vi_Create(string p_sFileName, string p_sDebugString, double p_dStartTime, double p_dEndTime)
    {
        PU_VertexInterpolation* l_pInterpolation = (PU_VertexInterpolation*)Module1.@new((ulong)sizeof(PU_VertexInterpolation));
        l_pInterpolation->m_sFileName = PC_String.pcs_Create(p_sFileName);
        l_pInterpolation->m_sDebugString = PC_String.pcs_Create(p_sDebugString);
        l_pInterpolation->m_dStartTime = p_dStartTime;
        l_pInterpolation->m_dEndTime = p_dEndTime;
        return l_pInterpolation;
    }

    public static PU_VertexInterpolation* vi_Load(string p_sFileName)
    {
        PU_VertexInterpolation* l_pInterpolation = vi_Create(p_sFileName, "", 0.0, 0.0);
        l_pInterpolation->vi_Reload();
        return l_pInterpolation;
    }

    // Reads the file again into this object, so that cameras and lights keep their pointers.
    public void vi_Reload()
    {
        Module1.delete(m_pControlPoints);
        m_pControlPoints = null;
        m_iControlPointCount = 0;
        foreach (KeyValuePair<string, string> l_Record in PC_TextFile.tf_Read(m_sFileName->ToString()))
        {
            switch (l_Record.Key)
            {
                case "debug": m_sDebugString->pcs_Set(l_Record.Value); break;
                case "start": m_dStartTime = PC_TextFile.tf_Double(l_Record.Value); break;
                case "end": m_dEndTime = PC_TextFile.tf_Double(l_Record.Value); break;
                case "point":
                    string[] l_asValues = l_Record.Value.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    vi_AddControlPoint(PC_TextFile.tf_Double(l_asValues[0]), PC_TextFile.tf_Float(l_asValues[1]), PC_TextFile.tf_Float(l_asValues[2]), PC_TextFile.tf_Float(l_asValues[3]));
                    break;
            }
        }
    }

    // Control points are kept in order of time.
    public void vi_AddControlPoint(double p_dTime, float p_fX, float p_fY, float p_fZ)
    {
        PU_ControlPoint* l_pControlPoints = (PU_ControlPoint*)Module1.@new((ulong)((m_iControlPointCount + 1) * sizeof(PU_ControlPoint)));
        int l_iInsert = 0;
        while (l_iInsert < m_iControlPointCount && m_pControlPoints[l_iInsert].m_dTime <= p_dTime) ++l_iInsert;
        for (int i = 0; i < m_iControlPointCount; ++i) l_pControlPoints[i < l_iInsert ? i : i + 1] = m_pControlPoints[i];
        l_pControlPoints[l_iInsert].m_dTime = p_dTime;
        l_pControlPoints[l_iInsert].m_afValues[0] = p_fX;
        l_pControlPoints[l_iInsert].m_afValues[1] = p_fY;
        l_pControlPoints[l_iInsert].m_afValues[2] = p_fZ;
        Module1.delete(m_pControlPoints);
        m_pControlPoints = l_pControlPoints;
        ++m_iControlPointCount;
    }

    // The value of one axis (0 x, 1 y, 2 z) at a time; before the first and after the last
    // control point the curve holds their values.
    public float vi_GetValue(double p_dTime, int p_iAxis)
    {
        if (m_iControlPointCount == 0) return 0.0f;
        if (p_dTime <= m_pControlPoints[0].m_dTime) return m_pControlPoints[0].m_afValues[p_iAxis];
        for (int i = 1; i < m_iControlPointCount; ++i)
        {
            PU_ControlPoint* l_pTo = &m_pControlPoints[i];
            if (p_dTime <= l_pTo->m_dTime)
            {
                PU_ControlPoint* l_pFrom = &m_pControlPoints[i - 1];
                double l_dSpan = l_pTo->m_dTime - l_pFrom->m_dTime;
                double l_dFactor = l_dSpan > 0.0 ? (p_dTime - l_pFrom->m_dTime) / l_dSpan : 1.0;
                return (float)(l_pFrom->m_afValues[p_iAxis] + (l_pTo->m_afValues[p_iAxis] - l_pFrom->m_afValues[p_iAxis]) * l_dFactor);
            }
        }
        return m_pControlPoints[m_iControlPointCount - 1].m_afValues[p_iAxis];
    }

    public void vi_Save()
    {
        using (StreamWriter l_Writer = new StreamWriter(m_sFileName->ToString()))
        {
            l_Writer.WriteLine("debug " + m_sDebugString->ToString());
            l_Writer.WriteLine("start " + PC_TextFile.tf_Number(m_dStartTime));
            l_Writer.WriteLine("end " + PC_TextFile.tf_Number(m_dEndTime));
            for (int i = 0; i < m_iControlPointCount; ++i)
            {
                PU_ControlPoint* l_pPoint = &m_pControlPoints[i];
                l_Writer.WriteLine("point " + PC_TextFile.tf_Number(l_pPoint->m_dTime) + " " + PC_TextFile.tf_Number(l_pPoint->m_afValues[0]) + " " + PC_TextFile.tf_Number(l_pPoint->m_afValues[1]) + " " + PC_TextFile.tf_Number(l_pPoint->m_afValues[2]));
            }
        }
        Console.WriteLine("Saved interpolation " + m_sFileName->ToString());
    }
}
