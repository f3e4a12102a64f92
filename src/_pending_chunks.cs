// TEMPORARY: empty handlers so the library builds until this area is written. Delete when done.
using System; using System.Windows.Forms;
namespace P_GUI { public sealed partial class PG_InterpolationEditorDialog : Form {
    void chunk_SceneComboBoxSelectedIndexChanged(object sender, EventArgs e) { }
    void chunk_ChunkListBoxSelectedIndexChanged(object sender, EventArgs e) { }
    void chunk_RemoveButtonClicked(object sender, EventArgs e) { }
    void chunk_SaveButtonClicked(object sender, EventArgs e) { }
} }
