using System.Windows.Forms;
namespace LordaNex
{
    public partial class ZendatixDGV : DataGridView
    {
        public ZendatixDGV()
        {
            // The designer code builds a second grid and adds it to this control's Controls,
            // rather than configuring this grid itself.
            InitializeComponent();
        }
    }
}
