// Stand-in for the demo engine's renderer: it holds the loaded demo (scenes, chunk names, the demo's
// time, the free camera) and takes the demo's hotkeys. It renders nothing: a key pressed or released
// is printed; Page Up / Page Down step the current scene, Backspace reloads the current scene's
// interpolations, Left / Right held rewind / fast-forward the demo's time.
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using P_GUI;

public unsafe class PR_Renderer
{
    public static PR_Renderer m_pInstance;

    public PR_Scene* pr_CurrentScene;
    public double pr_Time;
    public PR_Scene** pr_Scenes;
    public int pr_SceneCount;
    public PC_String** pr_Chunks;
    public int pr_ChunkCount;
    public PM_Vector3 pr_FreeCameraPosition;
    public PG_InterpolationEditorDialogManager* pr_InterpolationEditorDialogManager;

    private readonly HashSet<Keys> m_aHeldKeys = new HashSet<Keys>();

    // Loads the demo of a folder and runs in it, as the demo runs in its data folder: demo.txt
    // names the scene files, every chunk and the free camera's position.
    public static PR_Renderer pr_LoadDemo(string p_sFolder)
    {
        Directory.SetCurrentDirectory(p_sFolder);
        PR_Renderer l_pRenderer = new PR_Renderer();
        foreach (KeyValuePair<string, string> l_Record in PC_TextFile.tf_Read("demo.txt"))
        {
            switch (l_Record.Key)
            {
                case "scene": l_pRenderer.pr_Scenes = (PR_Scene**)Module1.AppendPointer((void**)l_pRenderer.pr_Scenes, l_pRenderer.pr_SceneCount++, PR_Scene.sc_Load(l_Record.Value)); break;
                case "chunk": l_pRenderer.pr_Chunks = (PC_String**)Module1.AppendPointer((void**)l_pRenderer.pr_Chunks, l_pRenderer.pr_ChunkCount++, PC_String.pcs_Create(l_Record.Value)); break;
                case "freecamera": l_pRenderer.pr_FreeCameraPosition = PM_Vector3.Parse(l_Record.Value); break;
            }
        }
        l_pRenderer.pr_CurrentScene = l_pRenderer.pr_Scenes[0];
        m_pInstance = l_pRenderer;
        return l_pRenderer;
    }

    public void pr_KeyDown(Keys p_iKey)
    {
        Console.WriteLine("Key pressed: " + p_iKey);
        m_aHeldKeys.Add(p_iKey);
        int l_iScene = 0;
        while (pr_Scenes[l_iScene] != pr_CurrentScene) ++l_iScene;
        if (p_iKey == Keys.PageDown) pr_CurrentScene = pr_Scenes[(l_iScene + 1) % pr_SceneCount];
        else if (p_iKey == Keys.PageUp) pr_CurrentScene = pr_Scenes[(l_iScene + pr_SceneCount - 1) % pr_SceneCount];
        else if (p_iKey == Keys.Back)
        {
            pr_CurrentScene->sc_ReloadInterpolations();
            if (pr_InterpolationEditorDialogManager != null) pr_InterpolationEditorDialogManager->pgidm_InvalidateInterpolation();
        }
        if (pr_CurrentScene != pr_Scenes[l_iScene]) Console.WriteLine("Current scene: " + pr_CurrentScene->m_sName->ToString());
    }

    public void pr_KeyUp(Keys p_iKey)
    {
        Console.WriteLine("Key released: " + p_iKey);
        m_aHeldKeys.Remove(p_iKey);
    }

    public bool pr_IsKeyDown(Keys p_iKey)
    {
        return m_aHeldKeys.Contains(p_iKey);
    }

    // One frame of the demo: time runs four times as fast while Right or Left is held.
    public void pr_Update(double p_dSeconds)
    {
        if (pr_IsKeyDown(Keys.Right)) pr_Time += 4.0 * p_dSeconds;
        if (pr_IsKeyDown(Keys.Left)) pr_Time = Math.Max(0.0, pr_Time - 4.0 * p_dSeconds);
    }

    public void pr_SetCubeMapDebugMode(PR_CubeMapPlacer* p_pPlacer, bool p_bDebugMode)
    {
        Console.WriteLine("Cube map debug view of '" + p_pPlacer->m_sName->ToString() + "' " + (p_bDebugMode ? "on" : "off"));
    }
}
