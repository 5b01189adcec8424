// Replacement of the reader vendor's SDK (not available): a card number box with its hex beside it.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ADSDK.Bases.Controls
{
    /// <summary>
    /// A caption, the card number in decimal and its hex, 3 bytes wide for Wiegand26 and 4 for
    /// Wiegand34. With IsHexPlus the decimal digits are themselves the card's hex digits.
    /// </summary>
    public class QuickHexControl : UserControl
    {
        public enum MaskType { Wiegand26, Wiegand34 }

        private readonly Label lblCaption = new Label { AutoSize = true, Location = new Point(3, 15) };
        private readonly TextBox txtValue = new TextBox { Location = new Point(110, 12), Width = 150 };
        private readonly Label lblHex = new Label { AutoSize = true, Location = new Point(270, 15) };
        private long value;
        private MaskType mask = MaskType.Wiegand34;
        private bool isHexPlus;

        public QuickHexControl()
        {
            Controls.AddRange(new Control[] { lblCaption, txtValue, lblHex });
            txtValue.TextChanged += (s, e) =>
            {
                if (long.TryParse(txtValue.Text, out long typed))
                {
                    value = typed;
                    lblHex.Text = "HEX: " + Hex;
                }
            };
            Value = 0;
        }

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return lblCaption.Text; }
            set { lblCaption.Text = value; }
        }

        public long Value
        {
            get { return value; }
            set
            {
                this.value = value;
                txtValue.Text = value.ToString();
                lblHex.Text = "HEX: " + Hex;
            }
        }

        private int Digits
        {
            get { return mask == MaskType.Wiegand34 ? 8 : 6; }
        }

        public string Hex
        {
            get { return isHexPlus ? value.ToString().PadLeft(Digits, '0') : value.ToString("X" + Digits); }
        }

        public MaskType StdMask
        {
            set { mask = value; Value = this.value; }
        }

        public bool IsHexPlus
        {
            set { isHexPlus = value; Value = this.value; }
        }

        /// <summary>The largest number the card holds: 3 or 4 bytes, or as many decimal digits with IsHexPlus.</summary>
        private long Maximum
        {
            get { return isHexPlus ? (long)Math.Pow(10, Digits) - 1 : (1L << (Digits * 4)) - 1; }
        }

        public void Plus()
        {
            if (value < Maximum)
                Value = value + 1;
        }

        public void Minus()
        {
            if (value > 0)
                Value = value - 1;
        }
    }
}
