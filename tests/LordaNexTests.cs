/*
 * Checks three LordaNex controls on their own: how LabelTextbox places its textbox against its
 * label, the fixed settings of ZendatixDGV, and how DualListComponent moves the chosen item from
 * one list box to another when its button is clicked. Each test runs its body through Hulp.OpUI
 * and reaches private child controls by field name through Hulp.Veld, so renaming those fields
 * breaks these tests.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LordaNex;
using Xunit;

namespace Tests
{
    public class LordaNexTests
    {
        [Fact]
        public void LabelTextboxZetHetVeldRechtsOfOnder()
        {
            Hulp.OpUI(() =>
            {
                LabelTextbox ltb = new LabelTextbox();
                Label lbl = Hulp.Veld<Label>(ltb, "lblTextBox");
                TextBox tb = Hulp.Veld<TextBox>(ltb, "tbZendatixText");
                // Rechts puts the textbox at a fixed left of 150, on the label's row.
                ltb.ZendatixPositie = LabelTextbox.PositieEnumeratie.Rechts;
                Assert.Equal(150, tb.Left);
                Assert.Equal(lbl.Top, tb.Top);
                // Onder then stacks the textbox directly below the label, aligned to the label's
                // left edge.
                ltb.ZendatixPositie = LabelTextbox.PositieEnumeratie.Onder;
                Assert.Equal(lbl.Bottom, tb.Top);
                Assert.Equal(lbl.Left, tb.Left);
            });
        }

        [Fact]
        public void ZendatixDGVToontRegelsAlleenLezenInWisselendeKleur()
        {
            Hulp.OpUI(() =>
            {
                ZendatixDGV dgv = new ZendatixDGV();
                Assert.True(dgv.ReadOnly);
                Assert.False(dgv.AllowUserToAddRows);
                Assert.Equal(Color.FromArgb(192, 255, 192), dgv.AlternatingRowsDefaultCellStyle.BackColor);
                // The grid itself is the DataGridView, so its child controls must not include a
                // nested grid.
                Assert.DoesNotContain(dgv.Controls.Cast<Control>(), c => c is DataGridView);
            });
        }

        [Fact]
        public void DualListComponentVerplaatstHetGekozenItem()
        {
            Hulp.OpUI(() =>
            {
                using (Form frm = new Form())
                {
                    ListBox lbBron = new ListBox();
                    ListBox lbDoel = new ListBox();
                    Button kn = new Button();
                    frm.Controls.AddRange(new Control[] { lbBron, lbDoel, kn });
                    lbBron.Items.AddRange(new object[] { "Rood", "Groen" });
                    // The component is not kept in a variable; the test relies only on what
                    // setting Source, Destination and ActionButton does.
                    new DualListComponent { Source = lbBron, Destination = lbDoel, ActionButton = kn };
                    frm.Show();
                    // Index 1 is Groen. After the click only Rood stays in the source, and Groen
                    // is the selected item in the destination.
                    lbBron.SelectedIndex = 1;
                    kn.PerformClick();
                    Assert.Equal(new object[] { "Rood" }, lbBron.Items.Cast<object>());
                    Assert.Equal("Groen", lbDoel.SelectedItem);
                }
            });
        }
    }
}
