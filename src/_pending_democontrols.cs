// TEMPORARY: empty handlers so the library builds until this area is written. Delete when done.
using System; using System.Windows.Forms;
namespace P_GUI { public sealed partial class PG_InterpolationEditorDialog : Form {
    void demoControls_ButtonClicked(object sender, EventArgs e) { }
    void demoControls_ButtonDown(object sender, MouseEventArgs e) { }
    void demoControls_ButtonUp(object sender, MouseEventArgs e) { }
} }
