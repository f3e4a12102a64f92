/*
 * Checks the cube map tab (tab index 4). It covers filling the list and text boxes from the
 * current scene's cube map placers, writing typed position and influence into the selected placer,
 * generating and saving a new placer, and refilling after a scene change. The tab page's Paint
 * handler fills the list, so each test refreshes the page before reading it. m_pSelectedCubemap is
 * the dialog's pointer to the placer that the boxes edit.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace P_GUI.Tests
{
    public unsafe class CubeMapsTabTests
    {
        // The tab in front, painted, so that its Paint handler fills the list from the scene.
        static PG_InterpolationEditorDialog OpenCubeMapsTab()
        {
            PG_InterpolationEditorDialog l_pDialog = TestSupport.OpenTab(4);
            // Refresh repaints at once rather than waiting for the message loop, so the list is
            // filled when this returns.
            TestSupport.Get<TabPage>(l_pDialog, "cubemapTabPage").Refresh();
            return l_pDialog;
        }

        static ComboBox List(PG_InterpolationEditorDialog p_pDialog)
        {
            return TestSupport.Get<ComboBox>(p_pDialog, "cubemapCubemapsComboBox");
        }

        static string Box(PG_InterpolationEditorDialog p_pDialog, string p_sBox)
        {
            // Read through Control, so the resolution combo box can be checked alongside the text
            // boxes.
            return TestSupport.Get<Control>(p_pDialog, p_sBox).Text;
        }

        [Fact]
        public void ShowingTheTabListsAndSelectsTheScenesPlacerAndFillsTheBoxes()
        {
            PG_InterpolationEditorDialog l_pDialog = OpenCubeMapsTab();
            Assert.Equal(new object[] { "intro/sky.cmp" }, List(l_pDialog).Items.Cast<object>());
            Assert.True(PR_Renderer.m_pInstance.pr_CurrentScene->m_ppCubeMapPlacers[0] == l_pDialog.m_pSelectedCubemap);
            // The boxes show the placer's name, DDS file, time, start and end time, position as
            // three numbers split by spaces, influence and resolution.
            Assert.Equal(new[] { "sky", "intro/sky.dds", "5", "0", "20", "0 10 0", "50", "256" },
                new[] { "cubemapNameTextBox", "cubemapDDSTextBox", "cubemapTimeTextBox", "cubemapStartTimeTextBox", "cubemapEndTimeTextBox", "cubemapPositionTextBox", "cubemapInfluenceTextBox", "cubemapResComboBox" }.Select(l_sBox => Box(l_pDialog, l_sBox)));
            l_pDialog.CloseInterpolationEditorDialog(true);
        }

        [Fact]
        public void TypedPositionAndInfluenceReachThePlacerOnlyWhenTheyParse()
        {
            PG_InterpolationEditorDialog l_pDialog = OpenCubeMapsTab();
            PR_CubeMapPlacer* l_pPlacer = PR_Renderer.m_pInstance.pr_CurrentScene->m_ppCubeMapPlacers[0];
            // Valid text is written to the placer as it is typed. The two later entries, a
            // position with only two numbers and an influence that is not a number, are ignored,
            // so the placer keeps the valid values.
            TestSupport.Type(l_pDialog, "cubemapPositionTextBox", "1.5 -2 3");
            TestSupport.Type(l_pDialog, "cubemapInfluenceTextBox", "12.5");
            TestSupport.Type(l_pDialog, "cubemapPositionTextBox", "1.5 -2");
            TestSupport.Type(l_pDialog, "cubemapInfluenceTextBox", "x");
            Assert.Equal("1.5 -2 3", l_pPlacer->m_vPosition.ToString());
            Assert.Equal(12.5f, l_pPlacer->m_fInfluence);
            l_pDialog.CloseInterpolationEditorDialog(true);
        }

        [Fact]
        public void GenerateMakesAListedSelectedPlacerAndSaveWritesItAndTheScene()
        {
            PG_InterpolationEditorDialog l_pDialog = OpenCubeMapsTab();
            // Generate stamps the new placer with the renderer's current time, so the time is set
            // first.
            PR_Renderer.m_pInstance.pr_Time = 7.5;
            // The typed name gives both the .dds and the .cmp file names, each under the scene's
            // folder intro/.
            TestSupport.Type(l_pDialog, "cubemapNameTextBox", "lake");
            TestSupport.Click(l_pDialog, "cubemapGenerateButton");

            PR_Scene* l_pScene = PR_Renderer.m_pInstance.pr_CurrentScene;
            Assert.Equal(2, l_pScene->m_iCubeMapPlacerCount);
            PR_CubeMapPlacer* l_pPlacer = l_pScene->m_ppCubeMapPlacers[1];
            Assert.Equal("intro/lake.dds", l_pPlacer->m_sDDSFileName->ToString());
            Assert.Equal(7.5, l_pPlacer->m_dTime);
            // No position is typed, so generate fills this one in itself.
            Assert.Equal("0 2 -10", l_pPlacer->m_vPosition.ToString());
            // The new placer is listed and selected, so the boxes now show its values.
            Assert.Equal("intro/lake.cmp", List(l_pDialog).SelectedItem);
            Assert.Equal("intro/lake.dds", Box(l_pDialog, "cubemapDDSTextBox"));

            // Save writes the placer's .cmp file and adds a cubemap line for it to the scene file.
            TestSupport.Click(l_pDialog, "cubemapSaveButton");
            Assert.Contains("name lake", File.ReadAllLines("intro/lake.cmp"));
            Assert.Contains("cubemap intro/lake.cmp", File.ReadAllLines("intro.scene"));
            l_pDialog.CloseInterpolationEditorDialog(true);
        }

        [Fact]
        public void SceneChangeRefillsTheListAlsoWhenTheSceneHasNoCubeMaps()
        {
            PG_InterpolationEditorDialog l_pDialog = OpenCubeMapsTab();
            TabPage l_pTabPage = TestSupport.Get<TabPage>(l_pDialog, "cubemapTabPage");
            // PageDown moves to the next scene through the renderer's key handling; the list is
            // refilled only on the next paint.
            PR_Renderer.m_pInstance.pr_KeyDown(Keys.PageDown);
            l_pTabPage.Refresh();
            Assert.Equal(new object[] { "city/street.cmp" }, List(l_pDialog).Items.Cast<object>());
            Assert.Equal("street", Box(l_pDialog, "cubemapNameTextBox"));

            PR_Renderer.m_pInstance.pr_KeyDown(Keys.PageDown);
            // Setting the count to zero gives a scene with no placers, for which the refill must
            // empty the list, clear the selection pointer and blank the name box.
            PR_Renderer.m_pInstance.pr_CurrentScene->m_iCubeMapPlacerCount = 0;
            l_pTabPage.Refresh();
            Assert.Empty(List(l_pDialog).Items);
            Assert.True(null == l_pDialog.m_pSelectedCubemap);
            Assert.Equal("", Box(l_pDialog, "cubemapNameTextBox"));
            l_pDialog.CloseInterpolationEditorDialog(true);
        }
    }
}
