/*
 * Combines a label and a text box into one control whose layout follows stored sizes and a
 * position choice. Each layout setter stores its value and then calls MoveControls, which places
 * the text box beside or beneath the label and resizes the whole control to fit. Text is
 * redirected to the text box, and Load sizes the height and lays out once more.
 */
using System;

using System.Windows.Forms;

namespace LordaNex
{
    public partial class LabelTextbox : UserControl
    {
        public enum PositieEnumeratie {Rechts,Onder};
        /// <summary>
        /// Starts as Rechts, the enum's zero value, so a new control lays out side by side until
        /// changed.
        /// </summary>
        private PositieEnumeratie mPositie;
        private int mTextBoxMarge = 50;
        private int mTextBoxWidth = 100;
        private int mLabelWidth = 100;
        private string mLabelText = "ZendatixLabelText";
        public LabelTextbox()
        {
            InitializeComponent();
        }

        public LabelTextbox.PositieEnumeratie ZendatixPositie
        {
            get { return mPositie; }
            set { mPositie = value; MoveControls(); }
        }

        public string ZendatixLabelText
        {
            get { return mLabelText; }
            set { mLabelText = value; lblTextBox.Text = value; lblTextBox.Width = mLabelWidth; MoveControls(); }
        }
        public string ZendatixText
        {
            get{return tbZendatixText.Text; }
            set { tbZendatixText.Text = value; }
        }
        /// <summary>
        /// Hides the inherited Text, so code holding a LabelTextbox reference reaches the text box,
        /// while a base-typed reference still reaches the base property.
        /// </summary>
        public new string Text
        {
            get { return tbZendatixText.Text; }
            set { tbZendatixText.Text = value; }
        }
        public int ZendatixMarge
        {
            get { return mTextBoxMarge; }
            set { mTextBoxMarge = value; MoveControls(); }
        }
        public int ZendatixBreedteLabel
        {
            get { return mLabelWidth; }
            set { mLabelWidth = value; MoveControls(); }
        }
        public int ZendatixBreedteTextBox
        {
            get { return mTextBoxWidth; }
            set { mTextBoxWidth = value; MoveControls(); }
        }

        private void LabelTextbox_Load(object sender, EventArgs e)
        {
            // move the controls into position, based on the property values
            this.Height = tbZendatixText.Height > lblTextBox.Height ? tbZendatixText.Height : lblTextBox.Height;
            ZendatixText = this.Text;
            MoveControls();


        }

        private void MoveControls()
        {
            // position the controls
            switch (mPositie)
            {
                case PositieEnumeratie.Rechts:
                    tbZendatixText.Top = lblTextBox.Top;
                    // The text box starts after the label width plus the margin, e.g. 100 + 50 =
                    // 150 with the defaults.
                    tbZendatixText.Left = mLabelWidth + mTextBoxMarge;
                    tbZendatixText.Width = mTextBoxWidth;
                    lblTextBox.Width = mLabelWidth;
                    // Adds three pixels past the text box's right edge; the defaults give 100 +
                    // 100 + 50 + 3 = 253.
                    this.Width = mLabelWidth + mTextBoxWidth + mTextBoxMarge + 3;
                    this.Height = tbZendatixText.Height > lblTextBox.Height ? tbZendatixText.Height : lblTextBox.Height;
                    break;
                case PositieEnumeratie.Onder:
                    tbZendatixText.Top = lblTextBox.Bottom;
                    tbZendatixText.Left = lblTextBox.Left ;
                    tbZendatixText.Width = mTextBoxWidth;
                    this.Width = tbZendatixText.Width > lblTextBox.Width ? tbZendatixText.Width : lblTextBox.Width;
                    // In the stacked layout the height is the sum of both children, and the width
                    // is the wider of the two.
                    this.Height = tbZendatixText.Height + lblTextBox.Height;
                    break;
                // Reached only by a value outside the two enum members, which leaves the layout
                // untouched.
                default:
                    break;
            }

 
        }
    }
}
