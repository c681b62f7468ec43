/*
 * Reuses everything from FrmAVContactProperties unchanged, including the AccountView login,
 * administration choice and row marking, and only sets its own title and component container.
 */
using System.Windows.Forms;

namespace VelmeVo
{
    public class FrmAVCrediteurAanpassingen : FrmAVContactProperties
    {
        private System.ComponentModel.IContainer components;

        public FrmAVCrediteurAanpassingen()
          : base()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            AutoScaleMode = AutoScaleMode.Font;
            Text = "FrmAVCrediteurAanpassingen";
        }
    }
}
