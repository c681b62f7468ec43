namespace LordaNex
{
    partial class LabelTextbox
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblTextBox = new System.Windows.Forms.Label();
            this.tbZendatixText = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblTextBox
            // 
            this.lblTextBox.AutoSize = true;
            this.lblTextBox.Location = new System.Drawing.Point(0, 0);
            this.lblTextBox.Name = "lblTextBox";
            this.lblTextBox.Size = new System.Drawing.Size(66, 13);
            this.lblTextBox.TabIndex = 0;
            this.lblTextBox.Text = "ZendatixLabel";
            // 
            // tbZendatixText
            // 
            this.tbZendatixText.Location = new System.Drawing.Point(8, 8);
            this.tbZendatixText.Name = "tbZendatixText";
            this.tbZendatixText.Size = new System.Drawing.Size(100, 20);
            this.tbZendatixText.TabIndex = 1;
            // 
            // LabelTextbox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tbZendatixText);
            this.Controls.Add(this.lblTextBox);
            this.Name = "LabelTextbox";
            this.Load += new System.EventHandler(this.LabelTextbox_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblTextBox;
        private System.Windows.Forms.TextBox tbZendatixText;
    }
}
