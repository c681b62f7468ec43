using System.Windows.Forms;
namespace LordaNex
{
    public partial class ZendatixDGV : DataGridView
    {
        public ZendatixDGV()
        {
            // The designer code styles this grid itself: read-only rows in alternating colour.
            InitializeComponent();
        }
    }
}
