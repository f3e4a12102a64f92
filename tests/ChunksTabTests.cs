/*
 * Drives the chunk tab (tab index 5) through its scene combo box, its current and available list
 * boxes, and its add, remove and save buttons. Each test checks what an action leaves in the two
 * lists, the interpolation text boxes, the renderer's scene object and the saved scene file.
 * Choose picks entries by name and Items reads a list back as strings in display order. Each test
 * opens the tab through TestSupport.OpenTab and ends by calling
 * CloseInterpolationEditorDialog(true).
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace P_GUI.Tests
{
    public unsafe class ChunksTabTests
    {
        static string[] Items(PG_InterpolationEditorDialog p_pDialog, string p_sList)
        {
            // The cast throws if any item is not a string, so the lists are expected to hold plain
            // names.
            return TestSupport.Get<ListBox>(p_pDialog, p_sList).Items.Cast<string>().ToArray();
        }

        static void Choose(PG_InterpolationEditorDialog p_pDialog, string p_sBox, string p_sName)
        {
            // The box is looked up as Control so that one helper serves the scene combo box and
            // both list boxes; anything that is not a ComboBox is cast to ListBox.
            Control l_pBox = TestSupport.Get<Control>(p_pDialog, p_sBox);
            if (l_pBox is ComboBox) ((ComboBox)l_pBox).SelectedItem = p_sName;
            else ((ListBox)l_pBox).SelectedItem = p_sName;
        }

        [Fact]
        public void ChoosingASceneSplitsTheChunks()
        {
            PG_InterpolationEditorDialog l_pDialog = TestSupport.OpenTab(5);
            Choose(l_pDialog, "chunkSceneComboBox", "City");
            Choose(l_pDialog, "chunkListBoxCurrentScene", "traffic");

            // The current list keeps the scene's own chunk order (city_blocks, traffic, sky),
            // while the available list comes out sorted by name.
            Assert.Equal(new[] { "city_blocks", "traffic", "sky" }, Items(l_pDialog, "chunkListBoxCurrentScene"));
            Assert.Equal(new[] { "clouds", "ocean", "terrain" }, Items(l_pDialog, "chunkListBoxAvailable"));
            // The selected chunk's interpolation shows as a folder in one box and a file name in
            // the other.
            Assert.Equal("city/", TestSupport.Get<TextBox>(l_pDialog, "chunkInterpolationPathTextBox").Text);
            Assert.Equal("traffic.int", TestSupport.Get<TextBox>(l_pDialog, "chunkInterpolationTextBox").Text);
            l_pDialog.CloseInterpolationEditorDialog(true);
        }

        [Fact]
        public void RemoveThenAddRoundTrip()
        {
            PG_InterpolationEditorDialog l_pDialog = TestSupport.OpenTab(5);
            Choose(l_pDialog, "chunkListBoxCurrentScene", "sky");
            // No scene is chosen first, so the tab works on the scene it opens with, whose chunks
            // include sky.
            TestSupport.Click(l_pDialog, "chunkRemoveChunkButton");

            Assert.Equal(new[] { "terrain", "clouds" }, Items(l_pDialog, "chunkListBoxCurrentScene"));
            // The removed chunk moves into the available list at its sorted place, between ocean
            // and traffic.
            Assert.Equal(new[] { "city_blocks", "ocean", "sky", "traffic" }, Items(l_pDialog, "chunkListBoxAvailable"));
            Assert.Equal("", TestSupport.Get<TextBox>(l_pDialog, "chunkInterpolationTextBox").Text);

            // Nothing is chosen in the available list before this click, so the add relies on the
            // removal having left sky selected there.
            TestSupport.Click(l_pDialog, "chunkAddChunkButton");
            // The added chunk goes to the end of the current list and is selected there, which
            // fills the interpolation box with sky.int again.
            Assert.Equal(new[] { "terrain", "clouds", "sky" }, Items(l_pDialog, "chunkListBoxCurrentScene"));
            Assert.Equal(new[] { "city_blocks", "ocean", "traffic" }, Items(l_pDialog, "chunkListBoxAvailable"));
            Assert.Equal("sky.int", TestSupport.Get<TextBox>(l_pDialog, "chunkInterpolationTextBox").Text);
            l_pDialog.CloseInterpolationEditorDialog(true);
        }

        [Fact]
        public void SaveChangesTheScenesChunksAndItsFile()
        {
            PG_InterpolationEditorDialog l_pDialog = TestSupport.OpenTab(5);
            Choose(l_pDialog, "chunkSceneComboBox", "City");
            Choose(l_pDialog, "chunkListBoxCurrentScene", "traffic");
            TestSupport.Click(l_pDialog, "chunkRemoveChunkButton");
            Choose(l_pDialog, "chunkListBoxAvailable", "ocean");
            TestSupport.Click(l_pDialog, "chunkAddChunkButton");
            TestSupport.Click(l_pDialog, "chunkSaveButton");

            // Removing traffic from city_blocks, traffic, sky and adding ocean gives this order,
            // with the added chunk last.
            string[] l_asExpected = { "city_blocks", "sky", "ocean" };
            // Save changes the live scene object as well as its file, so both are checked; index 1
            // holds the City scene.
            PR_Scene* l_pCity = PR_Renderer.m_pInstance.pr_Scenes[1];
            Assert.Equal(l_asExpected, Enumerable.Range(0, l_pCity->m_iChunkCount).Select(i => l_pCity->m_psChunks[i]->ToString()).ToArray());
            PR_Scene* l_pSaved = PR_Scene.sc_Load("city.scene");
            Assert.Equal(l_asExpected, Enumerable.Range(0, l_pSaved->m_iChunkCount).Select(i => l_pSaved->m_psChunks[i]->ToString()).ToArray());

            // Switching away and back makes the tab rebuild its lists from the saved scene.
            Choose(l_pDialog, "chunkSceneComboBox", "Intro");
            Choose(l_pDialog, "chunkSceneComboBox", "City");
            Assert.Equal(l_asExpected, Items(l_pDialog, "chunkListBoxCurrentScene"));
            l_pDialog.CloseInterpolationEditorDialog(true);
        }
    }
}
