// TEMPORARY: empty handlers so the library builds until this area is written. Delete when done.
using System; using System.Windows.Forms;
namespace P_GUI { public sealed partial class PG_InterpolationEditorDialog : Form {
    void cameraComboBox_DropDown(object sender, EventArgs e) { }
    void cameraComboBox_SelectedIndexChanged(object sender, EventArgs e) { }
    void cameraInterpolationComboBox_SelectedIndexChanged(object sender, EventArgs e) { }
    void cameraStartTimeTextBox_TextChanged(object sender, EventArgs e) { }
    void cameraStartTimeTextBox_Leave(object sender, EventArgs e) { }
    void cameraEndTimeTextBox_TextChanged(object sender, EventArgs e) { }
    void cameraEndTimeTextBox_Leave(object sender, EventArgs e) { }
    void cameraSaveButton_Click(object sender, EventArgs e) { }
    void cameraCreateButton_Click(object sender, EventArgs e) { }
    string SampleCurrentCameraPosition() { return ""; }
} }
