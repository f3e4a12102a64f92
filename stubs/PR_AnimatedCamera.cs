// Stand-in for the demo engine's animated camera: a name, a time span and the interpolations of
// its position and its target.
public unsafe struct PR_AnimatedCamera
{
    public PC_String* m_sDebugString;
    public double m_dStartTime;
    public double m_dEndTime;
    public PU_VertexInterpolation* m_pPositionInterpolation;
    public PU_VertexInterpolation* m_pTargetInterpolation;

    public static PR_AnimatedCamera* ac_Create(string p_sDebugString, double p_dStartTime, double p_dEndTime, PU_VertexInterpolation* p_pPositionInterpolation, PU_VertexInterpolation* p_pTargetInterpolation)
    {
        PR_AnimatedCamera* l_pCamera = (PR_AnimatedCamera*)Module1.@new((ulong)sizeof(PR_AnimatedCamera));
        l_pCamera->m_sDebugString = PC_String.pcs_Create(p_sDebugString);
        l_pCamera->m_dStartTime = p_dStartTime;
        l_pCamera->m_dEndTime = p_dEndTime;
        l_pCamera->m_pPositionInterpolation = p_pPositionInterpolation;
        l_pCamera->m_pTargetInterpolation = p_pTargetInterpolation;
        return l_pCamera;
    }
}
