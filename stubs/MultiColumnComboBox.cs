// Stand-in for the Edneeis.Controls MultiColumnComboBox control (outside code that cannot be had):
// a ComboBox over a DataTable with the members that the project calls.
using System.Data;
using System.Windows.Forms;

namespace Edneeis.Controls
{
    public class MultiColumnComboBox : ComboBox
    {
        /// <summary>
        /// The value of the named column in the selected row, null when no row is selected.
        /// </summary>
        public object GetSelectedColumn(string Kolom)
        {
            return SelectedItem is DataRowView drv ? drv[Kolom] : null;
        }
    }
}
