// Stand-in for the demo engine's native string: a NUL-terminated char buffer in native memory.
using System;

public unsafe struct PC_String
{
    public char* m_pCharacters;

    public static PC_String* pcs_Create(string p_sText)
    {
        PC_String* l_pString = (PC_String*)Module1.@new((ulong)sizeof(PC_String));
        l_pString->pcs_Set(p_sText);
        return l_pString;
    }

    public void pcs_Set(string p_sText)
    {
        if (p_sText == null) p_sText = "";
        char* l_pCharacters = (char*)Module1.@new((ulong)(p_sText.Length + 1) * sizeof(char));
        for (int i = 0; i < p_sText.Length; ++i) l_pCharacters[i] = p_sText[i];
        Module1.delete(m_pCharacters);
        m_pCharacters = l_pCharacters;
    }

    public override string ToString()
    {
        return new string(m_pCharacters);
    }
}
