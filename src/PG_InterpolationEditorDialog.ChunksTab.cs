using System;
using System.Windows.Forms;

namespace P_GUI
{
    public sealed partial class PG_InterpolationEditorDialog : Form
    {
        /// <summary>
        /// Scene whose chunks fill the chunk tab, chosen in its Scene box; Save gives the chunks to
        /// this scene whatever scene the demo shows meanwhile.
        /// </summary>
        private unsafe PR_Scene* m_pChunkTabScene;

        // The Scene box lists the demo's scenes by name, so the chosen one is found by its name.
        private static unsafe PR_Scene* chunk_FindScene(String p_sName)
        {
            PR_Renderer l_pRenderer = PR_Renderer.m_pInstance;
            for (int i = 0; i < l_pRenderer.pr_SceneCount; ++i)
            {
                if (new string(Module1.GetCharacters(l_pRenderer.pr_Scenes[i]->m_sName)) == p_sName) return l_pRenderer.pr_Scenes[i];
            }
            return null;
        }

        unsafe void chunk_SceneComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            m_pChunkTabScene = chunk_FindScene((String)chunkSceneComboBox.SelectedItem);

            chunkListBoxCurrentScene.Items.Clear();
            chunkListBoxAvailable.Items.Clear();
            chunkInterpolationTextBox.Text = "";
            for (int i = 0; i < m_pChunkTabScene->m_iChunkCount; ++i)
            {
                chunkListBoxCurrentScene.Items.Add(new string(Module1.GetCharacters(m_pChunkTabScene->m_psChunks[i])));
            }

            // Excluded holds every other chunk of the demo, so that each chunk is in one list.
            PR_Renderer l_pRenderer = PR_Renderer.m_pInstance;
            for (int i = 0; i < l_pRenderer.pr_ChunkCount; ++i)
            {
                String l_sChunk = new string(Module1.GetCharacters(l_pRenderer.pr_Chunks[i]));
                if (!chunkListBoxCurrentScene.Items.Contains(l_sChunk)) chunkListBoxAvailable.Items.Add(l_sChunk);
            }

            // The folder already ends with its separator, as chunk_OpenInterpolationButtonClicked
            // needs.
            chunkInterpolationPathTextBox.Text = new string(Module1.GetCharacters(m_pChunkTabScene->m_sInterpolationFolder));
        }

        void chunk_ChunkListBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            // With no chunk chosen (the list refilled, or the chunk moved out) there is no file to
            // name.
            if (chunkListBoxCurrentScene.SelectedIndex == -1)
            {
                chunkInterpolationTextBox.Text = "";
                return;
            }
            chunkInterpolationTextBox.Text = PR_Scene.sc_GetChunkInterpolationFileName((String)chunkListBoxCurrentScene.SelectedItem);
        }

        public void chunk_RemoveButtonClicked(
        Object  sender, 
        EventArgs   e     )
        {
            // The mirror of chunk_AddButtonClicked: if nothing is selected, the count is 0 and
            // neither list box changes.
            int l_iCount = chunkListBoxCurrentScene.SelectedItems.Count;

            for(int i=0; i<l_iCount; ++i)
            {
                // Item 0 each pass, as the previous pass's Remove dropped it from SelectedItems.
                Object l_pChunk = chunkListBoxCurrentScene.SelectedItems[0];
                chunkListBoxAvailable.Items.Add( l_pChunk );
                chunkListBoxCurrentScene.Items.Remove( l_pChunk );

                // Excluded is Sorted, so the moved chunk is not at the end: it is selected by name.
                chunkListBoxAvailable.SelectedItem = l_pChunk;
            }
        }

        unsafe void chunk_SaveButtonClicked(object sender, EventArgs e)
        {
            String[] l_asChunks = new String[chunkListBoxCurrentScene.Items.Count];
            chunkListBoxCurrentScene.Items.CopyTo(l_asChunks, 0);
            m_pChunkTabScene->sc_SetChunks(l_asChunks);
            m_pChunkTabScene->sc_Save();
        }
    }
}
