// TEMPORARY: empty handlers so the library builds until this area is written. Delete when done.
using System; using System.Windows.Forms;
namespace P_GUI { public sealed partial class PG_InterpolationEditorDialog : Form {
    void lightComboBox_DropDown(object sender, EventArgs e) { }
    void lightComboBox_SelectedIndexChanged(object sender, EventArgs e) { }
    void lightInterpolationComboBox_SelectedIndexChanged(object sender, EventArgs e) { }
    void light_ValueChangedFloat(object sender, EventArgs e) { }
    void light_ValueChangedDouble(object sender, EventArgs e) { }
    void light_ValueChangedString(object sender, EventArgs e) { }
    void light_ValueChangedVec2(object sender, EventArgs e) { }
    void light_ShadowMapResolutionChanged(object sender, EventArgs e) { }
    void light_VolumeFXChanged(object sender, EventArgs e) { }
    void light_TubeChanged(object sender, EventArgs e) { }
    void light_NewOmniLight(object sender, EventArgs e) { }
    void light_NewSpotLight(object sender, EventArgs e) { }
    void light_CreateNewInterpolation(object sender, EventArgs e) { }
    void light_SaveButtonClicked(object sender, EventArgs e) { }
    void light_DeleteButtonClicked(object sender, EventArgs e) { }
    void light_OpenInterpolationButtonClicked(object sender, EventArgs e) { }
} }
