using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Reflection.Emit;
using System.Windows.Forms;

namespace P_GUI.Tests
{
    /// <summary>What the host does before the dialogs, and reach into their private parts.</summary>
    static unsafe class TestSupport
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        // A fresh copy of the example demo, loaded by the stand-in engine (which runs in that folder).
        public static string LoadDemo()
        {
            string l_sSource = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
            string l_sFolder = Path.Combine(Path.GetTempPath(), "pgui_" + Guid.NewGuid().ToString("N"));
            foreach (string l_sFile in Directory.GetFiles(l_sSource, "*", SearchOption.AllDirectories))
            {
                string l_sTarget = Path.Combine(l_sFolder, l_sFile.Substring(l_sSource.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(l_sTarget));
                File.Copy(l_sFile, l_sTarget);
            }
            PR_Application.app_Create(false);
            PR_Renderer.pr_LoadDemo(l_sFolder);
            return l_sFolder;
        }

        // Loads the demo and opens the editor through its manager, as the host does.
        public static PG_InterpolationEditorDialog OpenEditor(out PG_InterpolationEditorDialogManager* p_pManager)
        {
            LoadDemo();
            p_pManager = PG_InterpolationEditorDialogManager.pgidm_Create();
            PR_Renderer.m_pInstance.pr_InterpolationEditorDialogManager = p_pManager;
            p_pManager->pgidm_OpenInterpolationEditorDialog();
            return p_pManager->pgidm_GetDialog();
        }

        public static PG_InterpolationEditorDialog OpenEditor()
        {
            PG_InterpolationEditorDialogManager* l_pManager;
            return OpenEditor(out l_pManager);
        }

        // The editor with the tab of that index in front.
        public static PG_InterpolationEditorDialog OpenTab(int p_iTab)
        {
            PG_InterpolationEditorDialog l_pDialog = OpenEditor();
            Get<TabControl>(l_pDialog, "frameworkTabControl").SelectedIndex = p_iTab;
            return l_pDialog;
        }

        public static void Type(object p_pDialog, string p_sBox, string p_sText)
        {
            Get<TextBox>(p_pDialog, p_sBox).Text = p_sText;
        }

        public static void Click(object p_pDialog, string p_sButton)
        {
            Get<Button>(p_pDialog, p_sButton).PerformClick();
        }

        public static T Get<T>(object p_pObject, string p_sField)
        {
            return (T)p_pObject.GetType().GetField(p_sField, Any).GetValue(p_pObject);
        }

        // Mono boxes a pointer field's value as a null Pointer, so the field is read by IL instead.
        public static void* GetPointer(object p_pObject, string p_sField)
        {
            FieldInfo l_pField = p_pObject.GetType().GetField(p_sField, Any);
            DynamicMethod l_pGetter = new DynamicMethod("Get" + p_sField, typeof(IntPtr), new Type[] { typeof(object) }, typeof(TestSupport).Module, true);
            ILGenerator l_pIL = l_pGetter.GetILGenerator();
            l_pIL.Emit(OpCodes.Ldarg_0);
            l_pIL.Emit(OpCodes.Castclass, l_pField.DeclaringType);
            l_pIL.Emit(OpCodes.Ldfld, l_pField);
            l_pIL.Emit(OpCodes.Ret);
            return (void*)((Func<object, IntPtr>)l_pGetter.CreateDelegate(typeof(Func<object, IntPtr>)))(p_pObject);
        }

        public static object Call(object p_pObject, string p_sMethod, params object[] p_aArguments)
        {
            return p_pObject.GetType().GetMethod(p_sMethod, Any).Invoke(p_pObject, p_aArguments);
        }

        // Runs the action; every message box that it shows is answered at once. Returns their texts.
        public static List<string> AnswerMessageBoxes(DialogResult p_iAnswer, Action p_pAction)
        {
            List<string> l_asTexts = new List<string>();
            Timer l_pTimer = new Timer();
            l_pTimer.Interval = 50;
            l_pTimer.Tick += delegate
            {
                foreach (Form l_pForm in Application.OpenForms)
                {
                    if (l_pForm.GetType().Name != "MessageBoxForm") continue;
                    l_asTexts.Add((string)l_pForm.GetType().GetField("msgbox_text", Any).GetValue(l_pForm));
                    l_pForm.DialogResult = p_iAnswer;
                    break;
                }
            };
            l_pTimer.Start();
            try
            {
                p_pAction();
            }
            finally
            {
                l_pTimer.Dispose();
            }
            return l_asTexts;
        }
    }
}
