using System;
using System.Runtime.InteropServices;

namespace P_GUI
{
    /// <summary>
    /// The host's handle on the interpolation editor: it opens the dialog, keeps it alive through
    /// a GCHandle while it is open, and lets it go when the dialog reports that it closed.
    /// </summary>
    public unsafe struct PG_InterpolationEditorDialogManager
    {
        private GCHandle m_hDialog;

        public static PG_InterpolationEditorDialogManager* pgidm_Create()
        {
            return (PG_InterpolationEditorDialogManager*)Module1.@new((ulong)sizeof(PG_InterpolationEditorDialogManager));
        }

        public void pgidm_OpenInterpolationEditorDialog()
        {
            if (m_hDialog.IsAllocated) return;
            fixed (PG_InterpolationEditorDialogManager* l_pThis = &this)
            {
                PG_InterpolationEditorDialog l_pDialog = new PG_InterpolationEditorDialog(l_pThis);
                m_hDialog = GCHandle.Alloc(l_pDialog);
                l_pDialog.Show();
            }
        }

        // Null while no dialog is open.
        public PG_InterpolationEditorDialog pgidm_GetDialog()
        {
            return m_hDialog.IsAllocated ? (PG_InterpolationEditorDialog)m_hDialog.Target : null;
        }

        public void pgidm_DialogClosed(object p_pSender)
        {
            if (m_hDialog.IsAllocated) m_hDialog.Free();
        }

        public void pgidm_InvalidateInterpolation()
        {
            PG_InterpolationEditorDialog l_pDialog = pgidm_GetDialog();
            if (l_pDialog != null) l_pDialog.InvalidateInterpolation();
        }

        // True when the dialog is closed (or none was open); false when the user kept it open.
        public bool pgidm_CloseInterpolationEditorDialog(bool p_bForceShutdown)
        {
            PG_InterpolationEditorDialog l_pDialog = pgidm_GetDialog();
            return l_pDialog == null || l_pDialog.CloseInterpolationEditorDialog(p_bForceShutdown);
        }
    }
}
