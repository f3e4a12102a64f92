// Stand-in for the demo engine: the global functions of the engine's mixed assembly (native
// memory, strings, the application instance) and the small vector type. Not the engine itself.
using System;
using System.Globalization;
using System.Runtime.InteropServices;

public static unsafe partial class Module1
{
    internal static PR_Application* m_pApplication;

    // Zeroed native memory, as the engine's operator new hands it out.
    public static void* @new(ulong p_iSize)
    {
        IntPtr l_pMemory = Marshal.AllocHGlobal((IntPtr)(long)p_iSize);
        byte* l_pBytes = (byte*)l_pMemory;
        for (ulong i = 0; i < p_iSize; ++i) l_pBytes[i] = 0;
        return (void*)l_pMemory;
    }

    public static void delete(void* p_pMemory)
    {
        if (p_pMemory != null) Marshal.FreeHGlobal((IntPtr)p_pMemory);
    }

    // The engine's lists are a pointer and a count: adding makes a list one longer.
    public static void** AppendPointer(void** p_ppList, int p_iCount, void* p_pItem)
    {
        void** l_ppList = (void**)@new((ulong)((p_iCount + 1) * sizeof(void*)));
        for (int i = 0; i < p_iCount; ++i) l_ppList[i] = p_ppList[i];
        l_ppList[p_iCount] = p_pItem;
        delete(p_ppList);
        return l_ppList;
    }

    // Removes the item in place and returns the new count.
    public static int RemovePointer(void** p_ppList, int p_iCount, void* p_pItem)
    {
        int l_iCount = 0;
        for (int i = 0; i < p_iCount; ++i)
        {
            if (p_ppList[i] != p_pItem) p_ppList[l_iCount++] = p_ppList[i];
        }
        return l_iCount;
    }

    public static char* GetCharacters(PC_String* p_sString)
    {
        return p_sString != null ? p_sString->m_pCharacters : null;
    }

    public static IntPtr GetApplicationInstance()
    {
        return (IntPtr)m_pApplication;
    }

    public static bool ShouldStoreSettings(IntPtr p_pApplication)
    {
        return p_pApplication != IntPtr.Zero && ((PR_Application*)p_pApplication)->m_bStoreSettings;
    }
}

/// <summary>The stand-in application: the settings that the host gives the engine.</summary>
public unsafe struct PR_Application
{
    public bool m_bStoreSettings;

    public static PR_Application* app_Create(bool p_bStoreSettings)
    {
        PR_Application* l_pApplication = (PR_Application*)Module1.@new((ulong)sizeof(PR_Application));
        l_pApplication->m_bStoreSettings = p_bStoreSettings;
        Module1.m_pApplication = l_pApplication;
        return l_pApplication;
    }
}

/// <summary>The engine's vector; written and read as three numbers separated by spaces.</summary>
public struct PM_Vector3
{
    public float x;
    public float y;
    public float z;

    public PM_Vector3(float p_fX, float p_fY, float p_fZ)
    {
        x = p_fX;
        y = p_fY;
        z = p_fZ;
    }

    public override string ToString()
    {
        return String.Format(CultureInfo.InvariantCulture, "{0} {1} {2}", x, y, z);
    }

    public static PM_Vector3 Parse(string p_sText)
    {
        string[] l_asParts = p_sText.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        return new PM_Vector3(float.Parse(l_asParts[0], CultureInfo.InvariantCulture), float.Parse(l_asParts[1], CultureInfo.InvariantCulture), float.Parse(l_asParts[2], CultureInfo.InvariantCulture));
    }
}
