// Stand-in for the demo engine's light: an omni or a spot light with one field for each value that
// the editor's light tab shows, read from and written to its scene's file. There is no renderer to
// light anything.
using System.Collections.Generic;
public unsafe struct PR_LightBase
{
    public const int PR_LIGHT_OMNI = 0;
    public const int PR_LIGHT_SPOT = 1;

    public int m_iLightType;
    public PC_String* m_sDebugString;
    public double m_dStartTime;
    public double m_dEndTime;
    public PM_Vector3 m_vPosition;
    public PM_Vector3 m_vAttenuation;
    public PM_Vector3 m_vTarget;
    public PM_Vector3 m_vUpVector;
    public PC_String* m_sColor;
    public float m_fShadowBiasBase;
    public float m_fShadowBiasAdaptive;
    public float m_fMaxDistance;
    public float m_fNearDistance;
    public float m_fStrength;
    public float m_fSpecular;
    public float m_fFOV;
    public float m_fFOVFalloff;
    public int m_iShadowMapResolution;
    public bool m_bVolumetric;
    public bool m_bTube;
    public PU_VertexInterpolation* m_pInterpolation;

    public static PR_LightBase* lb_Create(int p_iLightType, string p_sDebugString, PM_Vector3 p_vPosition)
    {
        PR_LightBase* l_pLight = (PR_LightBase*)Module1.@new((ulong)sizeof(PR_LightBase));
        l_pLight->m_iLightType = p_iLightType;
        l_pLight->m_sDebugString = PC_String.pcs_Create(p_sDebugString);
        l_pLight->m_sColor = PC_String.pcs_Create("#FFFFFF");
        l_pLight->m_dEndTime = 1000.0;
        l_pLight->m_vPosition = p_vPosition;
        l_pLight->m_vAttenuation = new PM_Vector3(1.0f, 0.0f, 0.0f);
        l_pLight->m_vTarget = new PM_Vector3(p_vPosition.x, p_vPosition.y - 1.0f, p_vPosition.z);
        l_pLight->m_vUpVector = new PM_Vector3(0.0f, 0.0f, 1.0f);
        l_pLight->m_fMaxDistance = 100.0f;
        l_pLight->m_fNearDistance = 0.1f;
        l_pLight->m_fStrength = 1.0f;
        l_pLight->m_fSpecular = 1.0f;
        l_pLight->m_fFOV = 45.0f;
        l_pLight->m_fFOVFalloff = 5.0f;
        l_pLight->m_iShadowMapResolution = 1024;
        return l_pLight;
    }

    // A copy shares the interpolation and has strings of its own.
    public static PR_LightBase* lb_Copy(PR_LightBase* p_pLight)
    {
        PR_LightBase* l_pLight = (PR_LightBase*)Module1.@new((ulong)sizeof(PR_LightBase));
        *l_pLight = *p_pLight;
        l_pLight->m_sDebugString = PC_String.pcs_Create(p_pLight->m_sDebugString->ToString());
        l_pLight->m_sColor = PC_String.pcs_Create(p_pLight->m_sColor->ToString());
        return l_pLight;
    }

    public void lb_Read(PR_Scene* p_pScene, string p_sKey, string p_sValue)
    {
        switch (p_sKey)
        {
            case "start": m_dStartTime = PC_TextFile.tf_Double(p_sValue); break;
            case "end": m_dEndTime = PC_TextFile.tf_Double(p_sValue); break;
            case "position": m_vPosition = PM_Vector3.Parse(p_sValue); break;
            case "attenuation": m_vAttenuation = PM_Vector3.Parse(p_sValue); break;
            case "target": m_vTarget = PM_Vector3.Parse(p_sValue); break;
            case "up": m_vUpVector = PM_Vector3.Parse(p_sValue); break;
            case "color": m_sColor->pcs_Set(p_sValue); break;
            case "shadowbias":
                string[] l_asBias = p_sValue.Split(' ');
                m_fShadowBiasBase = PC_TextFile.tf_Float(l_asBias[0]);
                m_fShadowBiasAdaptive = PC_TextFile.tf_Float(l_asBias[1]);
                break;
            case "maxdist": m_fMaxDistance = PC_TextFile.tf_Float(p_sValue); break;
            case "neardist": m_fNearDistance = PC_TextFile.tf_Float(p_sValue); break;
            case "strength": m_fStrength = PC_TextFile.tf_Float(p_sValue); break;
            case "specular": m_fSpecular = PC_TextFile.tf_Float(p_sValue); break;
            case "fov": m_fFOV = PC_TextFile.tf_Float(p_sValue); break;
            case "fovfalloff": m_fFOVFalloff = PC_TextFile.tf_Float(p_sValue); break;
            case "shadowmapres": m_iShadowMapResolution = int.Parse(p_sValue); break;
            case "volumetric": m_bVolumetric = p_sValue == "1"; break;
            case "tube": m_bTube = p_sValue == "1"; break;
            case "spline": m_pInterpolation = p_pScene->sc_LoadInterpolation(p_sValue); break;
        }
    }

    public void lb_Write(List<string> p_asLines)
    {
        p_asLines.Add("light " + (m_iLightType == PR_LIGHT_SPOT ? "spot " : "omni ") + m_sDebugString->ToString());
        p_asLines.Add("start " + PC_TextFile.tf_Number(m_dStartTime));
        p_asLines.Add("end " + PC_TextFile.tf_Number(m_dEndTime));
        p_asLines.Add("position " + m_vPosition.ToString());
        p_asLines.Add("attenuation " + m_vAttenuation.ToString());
        p_asLines.Add("target " + m_vTarget.ToString());
        p_asLines.Add("up " + m_vUpVector.ToString());
        p_asLines.Add("color " + m_sColor->ToString());
        p_asLines.Add("shadowbias " + PC_TextFile.tf_Number(m_fShadowBiasBase) + " " + PC_TextFile.tf_Number(m_fShadowBiasAdaptive));
        p_asLines.Add("maxdist " + PC_TextFile.tf_Number(m_fMaxDistance));
        p_asLines.Add("neardist " + PC_TextFile.tf_Number(m_fNearDistance));
        p_asLines.Add("strength " + PC_TextFile.tf_Number(m_fStrength));
        p_asLines.Add("specular " + PC_TextFile.tf_Number(m_fSpecular));
        p_asLines.Add("fov " + PC_TextFile.tf_Number(m_fFOV));
        p_asLines.Add("fovfalloff " + PC_TextFile.tf_Number(m_fFOVFalloff));
        p_asLines.Add("shadowmapres " + m_iShadowMapResolution);
        p_asLines.Add("volumetric " + (m_bVolumetric ? "1" : "0"));
        p_asLines.Add("tube " + (m_bTube ? "1" : "0"));
        if (m_pInterpolation != null) p_asLines.Add("spline " + m_pInterpolation->m_sFileName->ToString());
    }
}
