using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace LordaNex
{
    partial class ZendatixDGV
    {
        /// Required designer variable.
        private IContainer components = null;

        /// Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        private void InitializeComponent()
        {
            var dataGridViewCellStyle6 = new DataGridViewCellStyle();
            this.dgv = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            dataGridViewCellStyle6.BackColor = Color.FromArgb(192, 255, 192);
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Location = new Point(24, 55);
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.Size = new Size(52, 46);
            this.dgv.TabIndex = 0;
            // 
            // ZendatixDGV
            // 
            this.Controls.Add(this.dgv);
            this.Name = "ZendatixDGV";
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
        }
        private DataGridView dgv;
    }
}
