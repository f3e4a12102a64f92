// Stand-in for the demo engine's scene: its interpolations (every .int file of its folder), cameras,
// lights, cube map placers and chunk names, read from and saved to one plain text file.
using System;
using System.Collections.Generic;
using System.IO;

public unsafe struct PR_Scene
{
    public PC_String* m_sFileName;
    public PC_String* m_sName;
    public PC_String* m_sInterpolationFolder;
    public PU_VertexInterpolation** m_ppInterpolations;
    public int m_iInterpolationCount;
    public PR_AnimatedCamera** m_ppAnimatedCameras;
    public int m_iAnimatedCameraCount;
    public PR_LightBase** m_ppLights;
    public int m_iLightCount;
    public PR_CubeMapPlacer** m_ppCubeMapPlacers;
    public int m_iCubeMapPlacerCount;
    public PC_String** m_psChunks;
    public int m_iChunkCount;

    public static PR_Scene* sc_Load(string p_sFileName)
    {
        PR_Scene* l_pScene = (PR_Scene*)Module1.@new((ulong)sizeof(PR_Scene));
        l_pScene->m_sFileName = PC_String.pcs_Create(p_sFileName);
        l_pScene->m_sName = PC_String.pcs_Create(Path.GetFileNameWithoutExtension(p_sFileName));
        l_pScene->m_sInterpolationFolder = PC_String.pcs_Create("");
        List<string> l_asChunks = new List<string>();
        PR_AnimatedCamera* l_pCamera = null;
        PR_LightBase* l_pLight = null;
        foreach (KeyValuePair<string, string> l_Record in PC_TextFile.tf_Read(p_sFileName))
        {
            string l_sValue = l_Record.Value;
            if (l_Record.Key == "camera")
            {
                l_pLight = null;
                l_pCamera = PR_AnimatedCamera.ac_Create(l_sValue, 0.0, 0.0, null, null);
                l_pScene->sc_AddAnimatedCamera(l_pCamera);
            }
            else if (l_Record.Key == "light")
            {
                l_pCamera = null;
                int l_iSpace = (l_sValue + " ").IndexOf(' ');
                l_pLight = PR_LightBase.lb_Create(l_sValue.Substring(0, l_iSpace) == "spot" ? PR_LightBase.PR_LIGHT_SPOT : PR_LightBase.PR_LIGHT_OMNI, (l_sValue + " ").Substring(l_iSpace + 1).Trim(), new PM_Vector3());
                l_pScene->sc_AddLight(l_pLight);
            }
            else if (l_pCamera != null)
            {
                switch (l_Record.Key)
                {
                    case "start": l_pCamera->m_dStartTime = PC_TextFile.tf_Double(l_sValue); break;
                    case "end": l_pCamera->m_dEndTime = PC_TextFile.tf_Double(l_sValue); break;
                    case "position": l_pCamera->m_pPositionInterpolation = l_pScene->sc_LoadInterpolation(l_sValue); break;
                    case "target": l_pCamera->m_pTargetInterpolation = l_pScene->sc_LoadInterpolation(l_sValue); break;
                }
            }
            else if (l_pLight != null)
            {
                l_pLight->lb_Read(l_pScene, l_Record.Key, l_sValue);
            }
            else
            {
                switch (l_Record.Key)
                {
                    case "name": l_pScene->m_sName->pcs_Set(l_sValue); break;
                    case "folder":
                        l_pScene->m_sInterpolationFolder->pcs_Set(l_sValue);
                        l_pScene->sc_ReloadInterpolations();
                        break;
                    case "cubemap": l_pScene->sc_AddCubeMapPlacer(PR_CubeMapPlacer.cmp_Load(l_sValue)); break;
                    case "chunk": l_asChunks.Add(l_sValue); break;
                }
            }
        }
        l_pScene->sc_SetChunks(l_asChunks.ToArray());
        return l_pScene;
    }

    public PU_VertexInterpolation* sc_GetInterpolation(string p_sFileName)
    {
        for (int i = 0; i < m_iInterpolationCount; ++i)
        {
            if (m_ppInterpolations[i]->m_sFileName->ToString() == p_sFileName) return m_ppInterpolations[i];
        }
        return null;
    }

    // The scene's interpolation of that file, read and added when it is not there yet.
    public PU_VertexInterpolation* sc_LoadInterpolation(string p_sFileName)
    {
        PU_VertexInterpolation* l_pInterpolation = sc_GetInterpolation(p_sFileName);
        if (l_pInterpolation == null)
        {
            l_pInterpolation = PU_VertexInterpolation.vi_Load(p_sFileName);
            sc_AddInterpolation(l_pInterpolation);
        }
        return l_pInterpolation;
    }

    // Reads every .int file of the scene's folder again; the objects stay, so pointers to them do.
    public void sc_ReloadInterpolations()
    {
        string[] l_asFiles = Directory.GetFiles(m_sInterpolationFolder->ToString(), "*.int");
        Array.Sort(l_asFiles, StringComparer.Ordinal);
        foreach (string l_sFile in l_asFiles)
        {
            string l_sFileName = l_sFile.Replace('\\', '/');
            PU_VertexInterpolation* l_pInterpolation = sc_GetInterpolation(l_sFileName);
            if (l_pInterpolation != null) l_pInterpolation->vi_Reload();
            else sc_LoadInterpolation(l_sFileName);
        }
    }

    public void sc_AddInterpolation(PU_VertexInterpolation* p_pInterpolation)
    {
        m_ppInterpolations = (PU_VertexInterpolation**)Module1.AppendPointer((void**)m_ppInterpolations, m_iInterpolationCount++, p_pInterpolation);
    }

    public void sc_AddAnimatedCamera(PR_AnimatedCamera* p_pCamera)
    {
        m_ppAnimatedCameras = (PR_AnimatedCamera**)Module1.AppendPointer((void**)m_ppAnimatedCameras, m_iAnimatedCameraCount++, p_pCamera);
    }

    public void sc_RemoveAnimatedCamera(PR_AnimatedCamera* p_pCamera)
    {
        m_iAnimatedCameraCount = Module1.RemovePointer((void**)m_ppAnimatedCameras, m_iAnimatedCameraCount, p_pCamera);
    }

    public void sc_AddLight(PR_LightBase* p_pLight)
    {
        m_ppLights = (PR_LightBase**)Module1.AppendPointer((void**)m_ppLights, m_iLightCount++, p_pLight);
    }

    public void sc_RemoveLight(PR_LightBase* p_pLight)
    {
        m_iLightCount = Module1.RemovePointer((void**)m_ppLights, m_iLightCount, p_pLight);
    }

    public void sc_AddCubeMapPlacer(PR_CubeMapPlacer* p_pPlacer)
    {
        m_ppCubeMapPlacers = (PR_CubeMapPlacer**)Module1.AppendPointer((void**)m_ppCubeMapPlacers, m_iCubeMapPlacerCount++, p_pPlacer);
    }

    public void sc_SetChunks(string[] p_asChunks)
    {
        m_iChunkCount = 0;
        foreach (string l_sChunk in p_asChunks)
        {
            m_psChunks = (PC_String**)Module1.AppendPointer((void**)m_psChunks, m_iChunkCount++, PC_String.pcs_Create(l_sChunk));
        }
    }

    // Each chunk has an interpolation file of its name in the scene's folder.
    public static string sc_GetChunkInterpolationFileName(string p_sChunk)
    {
        return p_sChunk + ".int";
    }

    // Writes the scene file: its folder, cube map placers, chunks, cameras and lights.
    public void sc_Save()
    {
        List<string> l_asLines = new List<string>();
        l_asLines.Add("name " + m_sName->ToString());
        l_asLines.Add("folder " + m_sInterpolationFolder->ToString());
        for (int i = 0; i < m_iCubeMapPlacerCount; ++i) l_asLines.Add("cubemap " + m_ppCubeMapPlacers[i]->m_sFileName->ToString());
        for (int i = 0; i < m_iChunkCount; ++i) l_asLines.Add("chunk " + m_psChunks[i]->ToString());
        for (int i = 0; i < m_iAnimatedCameraCount; ++i)
        {
            PR_AnimatedCamera* l_pCamera = m_ppAnimatedCameras[i];
            l_asLines.Add("camera " + l_pCamera->m_sDebugString->ToString());
            l_asLines.Add("start " + PC_TextFile.tf_Number(l_pCamera->m_dStartTime));
            l_asLines.Add("end " + PC_TextFile.tf_Number(l_pCamera->m_dEndTime));
            if (l_pCamera->m_pPositionInterpolation != null) l_asLines.Add("position " + l_pCamera->m_pPositionInterpolation->m_sFileName->ToString());
            if (l_pCamera->m_pTargetInterpolation != null) l_asLines.Add("target " + l_pCamera->m_pTargetInterpolation->m_sFileName->ToString());
        }
        for (int i = 0; i < m_iLightCount; ++i) m_ppLights[i]->lb_Write(l_asLines);
        File.WriteAllLines(m_sFileName->ToString(), l_asLines.ToArray());
        Console.WriteLine("Saved scene " + m_sFileName->ToString());
    }
}
