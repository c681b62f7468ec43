using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;

namespace RenteNix
{
    public class ZendatixTextBox : TextBox
    {
        public string ZendatixTextDUT { get; set; }
        public string ZendatixTextENG { get; set; }
        public string ZendatixTextGER { get; set; }
        public string ZendatixToolTipENG { get; set; }
        public bool ZendatixVeld { get; set; }
        public string ContextHelpID { get; set; }
        public bool ZendatixAnalyeseerVeld { get; set; }
        public bool ZendatixDatumVeld { get; set; }
        public bool ZendatixDatumTijdVeld { get; set; }
        public bool ZendatixTijdVeld { get; set; }
        public bool ZendatixAutoTextVeld { get; set; }
        public string ZendatixDbType { get; set; }
        public bool ZendatixDoubleVeld { get; set; }
        public int ZendatixHelpNummer { get; set; }
        public string TextOld { get; set; }
    }

    public class ZendatixLabel : Label
    {
        public string ZendatixTextDUT { get; set; }
        public string ZendatixTextENG { get; set; }
        public string ZendatixTextGER { get; set; }
        public string ZendatixToolTipENG { get; set; }
        public bool ZendatixVeld { get; set; }
        public string ContextHelpID { get; set; }
        public DateTime ZendatixDatum { get; set; }
    }

    public class ZendatixButton : Button
    {
        public string ZendatixTextDUT { get; set; }
        public string ZendatixTextENG { get; set; }
        public string ZendatixTextGER { get; set; }
        public string ZendatixToolTipENG { get; set; }
        public bool ZendatixVeld { get; set; }
        public string ContextHelpID { get; set; }
        public ZendatixTextBox pubBijbehorendeTextBox { get; set; }
    }

    public class ZendatixCheckBox : CheckBox
    {
        public string ZendatixTextDUT { get; set; }
        public string ZendatixTextENG { get; set; }
        public string ZendatixTextGER { get; set; }
        public string ZendatixToolTipENG { get; set; }
        public bool ZendatixVeld { get; set; }
        public string ContextHelpID { get; set; }
        public bool Adjustable { get; set; }
        public int ZendatixBevoegdheidNummer { get; set; }
        public int ZendatixIDInt { get; set; }
    }

    public class ZendatixRadioButton : RadioButton
    {
        public string ZendatixTextDUT { get; set; }
        public string ZendatixTextENG { get; set; }
        public string ZendatixTextGER { get; set; }
        public string ZendatixToolTipENG { get; set; }
        public bool ZendatixVeld { get; set; }
    }

    public class ZendatixGroupBox : GroupBox
    {
        public string ZendatixTextDUT { get; set; }
        public string ZendatixTextENG { get; set; }
        public string ZendatixTextGER { get; set; }
        public string ZendatixToolTipENG { get; set; }
        public bool ZendatixVeld { get; set; }
    }

    /// <summary>
    /// Toont alleen de kolommen die het formulier toevoegt (AutoGenerateColumns staat uit).
    /// </summary>
    public class ZendatixDataGridView : DataGridView
    {
        /// <summary>
        /// Mono's eerste getoonde kolom; onder Windows bestaat het veld niet (null).
        /// </summary>
        private static readonly FieldInfo EersteKolom = typeof(DataGridView).GetField("first_col_index", BindingFlags.Instance | BindingFlags.NonPublic);

        public ZendatixDataGridView()
        {
            AutoGenerateColumns = false;
            Columns.CollectionChanged += Columns_CollectionChanged;
        }

        /// <summary>
        /// Mono's DataGridView houdt na Columns.Clear() de eerste getoonde kolom van een naar rechts geschoven grid vast
        /// (first_col_index) en vraagt die kolom bij de volgende paint op. Zonder kolommen begint de grid weer links, als onder Windows.
        /// </summary>
        private void Columns_CollectionChanged(object sender, CollectionChangeEventArgs e)
        {
            if (Columns.Count == 0 && EersteKolom != null)
            {
                EersteKolom.SetValue(this, 0);
                HorizontalScrollingOffset = 0;
                HorizontalScrollBar.Value = 0;
            }
        }

        public bool ZendatixVeld { get; set; }
        public string ContextHelpID { get; set; }
        /// <summary>
        /// De query achter de inhoud van de grid.
        /// </summary>
        public string pubSQLDGV { get; set; }
        /// <summary>
        /// Bij false kunnen de kolommen van AddTekstKolom bewerkt worden.
        /// </summary>
        public bool pubColumnsReadOnly { get; set; } = true;
    }

    public class ZendatixForm : Form
    {
        /// <summary>
        /// Bestaat al voordat InitializeComponent van een afgeleid formulier loopt.
        /// </summary>
        protected ToolTip ttZendatix = new ToolTip();
    }
}
