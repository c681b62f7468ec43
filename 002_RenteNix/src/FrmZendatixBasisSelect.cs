/*
 * A base list form for select screens. On Shown and on the Ververs button, it first fills
 * dgvSelect through the overridable VulDGVAsync and then colours it through VulKleurtjes. Nieuw
 * and the grid cell handlers are empty hooks for subclasses. The count box is refreshed after
 * every data binding, and the Toon button makes hidden columns visible again. Scaling is taken
 * over, so each child control is scaled once unless its bounds change.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
    /// <summary>
    /// Basis lijstformulier: Shown vult de grid met VulDGVAsync, Ververs ververst, Nieuw roept Nieuw aan.
    /// </summary>
    public partial class FrmZendatixBasisSelect : ZendatixForm
    {
        public int pubFirstDisplayScrollingRowIndex = -1;
        protected int RegelNummerGemarkeerd = -1;

        /// <summary>
        /// Holds each child's bounds as they were after the last scaling pass. ScaleControl
        /// compares against these stored bounds.
        /// </summary>
        private readonly Dictionary<Control, Rectangle> Geschaald = new Dictionary<Control, Rectangle>();

        public FrmZendatixBasisSelect()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Mono schaalt bij elk afgeleid formulier dat AutoScaleDimensions zet alle controls opnieuw; hier wordt,
        /// zoals onder Windows, een control alleen geschaald als het nieuw is of het afgeleide formulier het opnieuw
        /// plaatste.
        /// </summary>
        protected override bool ScaleChildren => false;

        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            base.ScaleControl(factor, specified);
            foreach (Control c in Controls)
            {
                // A control is scaled only when it is not yet in the dictionary or its bounds
                // differ from the stored ones, for example a button a derived constructor moved.
                // An unchanged control is left alone, so a second pass with factor 1.5 does not
                // grow it again.
                if (!Geschaald.TryGetValue(c, out Rectangle Was) || c.Bounds != Was) { c.Scale(factor); }
                // The bounds are stored after scaling, so the next pass sees this control as
                // unchanged.
                Geschaald[c] = c.Bounds;
            }
        }

        protected virtual void Nieuw()
        {
        }

        protected virtual async void Ververs()
        {
            await VerversAsync();
        }

        protected virtual async Task VerversAsync()
        {
            // The grid is filled before colouring, so VulKleurtjes receives dgvSelect with its
            // rows already bound.
            await VulDGVAsync();
            await VulKleurtjes();
        }

        protected virtual async Task VulDGVAsync()
        {
            // The base version does no work and only yields; subclasses replace it.
            await Task.Yield();
        }

        protected virtual async Task<bool> VulKleurtjes()
        {
            return await Formulieren.VulKleurtjesAlgemeen(dgvSelect);
        }

        protected virtual void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        protected virtual void dgvSelect_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        private async void FrmZendatixBasisSelect_Shown(object sender, EventArgs e)
        {
            await VulDGVAsync();
            await VulKleurtjes();
        }

        private void dgvSelect_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // With AllowUserToAddRows false, as the designer sets it, the count equals the number
            // of bound rows.
            tbZendatixAantal.Text = dgvSelect.Rows.Count.ToString();
        }

        private void knZendatixSluiten_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void knZendatixVervers_Click(object sender, EventArgs e)
        {
            Ververs();
        }

        private void knZendatixNieuw_Click(object sender, EventArgs e)
        {
            Nieuw();
        }

        private void knZendatixToon_Click(object sender, EventArgs e)
        {
            // Every column is made visible, including columns that a derived VulDGVAsync hid.
            foreach (DataGridViewColumn Kolom in dgvSelect.Columns)
            {
                Kolom.Visible = true;
            }
        }
    }
}
