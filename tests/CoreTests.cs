using System;
using System.Windows.Forms;
using Xunit;

namespace P_GUI.Tests
{
    public unsafe class CoreTests
    {
        [Fact]
        public void Probe()
        {
            PG_InterpolationEditorDialog l_pDialog = TestSupport.OpenEditor();
            ComboBox l_pList = TestSupport.Get<ComboBox>(l_pDialog, "interpolationComboBox");
            Assert.Equal(8, l_pList.Items.Count);
            var l_asTexts = TestSupport.AnswerMessageBoxes(DialogResult.OK, () => MessageBox.Show("hello there", "x"));
            Assert.Equal(new[] { "hello there" }, l_asTexts);
            l_pDialog.CloseInterpolationEditorDialog(true);
        }
    }
}
