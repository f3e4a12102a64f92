// Stand-in for the demo engine's cube map placer: where and when a cube map is rendered, read from
// and saved to its own .cmp text file. There is no renderer: rendering prints what it would do.
using System;
using System.Collections.Generic;
using System.IO;

public unsafe struct PR_CubeMapPlacer
{
    public PC_String* m_sFileName;
    public PC_String* m_sName;
    public PC_String* m_sDDSFileName;
    public double m_dTime;
    public double m_dStartTime;
    public double m_dEndTime;
    public PM_Vector3 m_vPosition;
    public float m_fInfluence;
    public int m_iResolution;

    public static PR_CubeMapPlacer* cmp_Create(string p_sFileName, string p_sName, string p_sDDSFileName, double p_dTime, PM_Vector3 p_vPosition)
    {
        PR_CubeMapPlacer* l_pPlacer = (PR_CubeMapPlacer*)Module1.@new((ulong)sizeof(PR_CubeMapPlacer));
        l_pPlacer->m_sFileName = PC_String.pcs_Create(p_sFileName);
        l_pPlacer->m_sName = PC_String.pcs_Create(p_sName);
        l_pPlacer->m_sDDSFileName = PC_String.pcs_Create(p_sDDSFileName);
        l_pPlacer->m_dTime = p_dTime;
        l_pPlacer->m_dEndTime = 1000.0;
        l_pPlacer->m_vPosition = p_vPosition;
        l_pPlacer->m_fInfluence = 10.0f;
        l_pPlacer->m_iResolution = 256;
        return l_pPlacer;
    }

    public static PR_CubeMapPlacer* cmp_Load(string p_sFileName)
    {
        PR_CubeMapPlacer* l_pPlacer = cmp_Create(p_sFileName, "", "", 0.0, new PM_Vector3());
        foreach (KeyValuePair<string, string> l_Record in PC_TextFile.tf_Read(p_sFileName))
        {
            switch (l_Record.Key)
            {
                case "name": l_pPlacer->m_sName->pcs_Set(l_Record.Value); break;
                case "dds": l_pPlacer->m_sDDSFileName->pcs_Set(l_Record.Value); break;
                case "time": l_pPlacer->m_dTime = PC_TextFile.tf_Double(l_Record.Value); break;
                case "start": l_pPlacer->m_dStartTime = PC_TextFile.tf_Double(l_Record.Value); break;
                case "end": l_pPlacer->m_dEndTime = PC_TextFile.tf_Double(l_Record.Value); break;
                case "position": l_pPlacer->m_vPosition = PM_Vector3.Parse(l_Record.Value); break;
                case "influence": l_pPlacer->m_fInfluence = PC_TextFile.tf_Float(l_Record.Value); break;
                case "resolution": l_pPlacer->m_iResolution = int.Parse(l_Record.Value); break;
            }
        }
        return l_pPlacer;
    }

    public void cmp_Save()
    {
        File.WriteAllLines(m_sFileName->ToString(), new string[] {
            "name " + m_sName->ToString(),
            "dds " + m_sDDSFileName->ToString(),
            "time " + PC_TextFile.tf_Number(m_dTime),
            "start " + PC_TextFile.tf_Number(m_dStartTime),
            "end " + PC_TextFile.tf_Number(m_dEndTime),
            "position " + m_vPosition.ToString(),
            "influence " + PC_TextFile.tf_Number(m_fInfluence),
            "resolution " + m_iResolution });
        Console.WriteLine("Saved cube map placer " + m_sFileName->ToString());
    }

    public void cmp_RenderMaps(PR_Scene* p_pScene)
    {
        Console.WriteLine("Would render the six faces of cube map '" + m_sName->ToString() + "' (" + m_iResolution + " x " + m_iResolution + ") of scene '" + p_pScene->m_sName->ToString() + "' at " + m_vPosition.ToString() + ", time " + PC_TextFile.tf_Number(m_dTime) + ", into " + m_sDDSFileName->ToString());
    }
}
