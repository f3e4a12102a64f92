// TEMPORARY: empty handlers so the library builds until this area is written. Delete when done.
using System; using System.Windows.Forms;
namespace P_GUI { public sealed partial class PG_InterpolationEditorDialog : Form {
    void cubemapCubemapsComboBox_DropDown(object sender, EventArgs e) { }
    void cubemap_SelectedIndexChanged(object sender, EventArgs e) { }
    void cubemap_NameChanged(object sender, EventArgs e) { }
    void cubemap_PositionChanged(object sender, EventArgs e) { }
    void cubemap_InfluenceChanged(object sender, EventArgs e) { }
    void cubemap_TimeChanged(object sender, EventArgs e) { }
    void cubemap_StartTimeChanged(object sender, EventArgs e) { }
    void cubemap_EndTimeChanged(object sender, EventArgs e) { }
    void cubemap_ResolutionChanged(object sender, EventArgs e) { }
    void cubemap_CamPositionButtonClicked(object sender, EventArgs e) { }
    void cubemap_GenerateButtonClicked(object sender, EventArgs e) { }
    void cubemap_SaveButtonClicked(object sender, EventArgs e) { }
    void cubemap_DebugButtonClicked(object sender, EventArgs e) { }
    unsafe PR_CubeMapPlacer* cubemap_GetSelectedCubeMapPlacer() { return null; }
} }
