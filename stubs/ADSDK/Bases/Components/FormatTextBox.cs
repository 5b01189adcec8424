// Replacement of the reader vendor's SDK (not available): a text box with an input mask.
using System;
using System.Media;
using System.Text;
using System.Windows.Forms;

namespace ADSDK.Bases.Components
{
    /// <summary>
    /// A text box that takes only the keys its mask allows: H a hex digit, 0 a decimal digit, any
    /// other mask character stands for itself. Value is the text laid into the mask, with
    /// InputChar in each place not typed ("12" in "HH-HH" gives "12-00").
    /// </summary>
    public class FormatTextBox : TextBox
    {
        public enum InputMaskType { Custom, HexNumber }

        private string inputMask = "";

        /// <summary>Setting it lays the text already there into the new mask.</summary>
        public string InputMask
        {
            get { return inputMask; }
            set
            {
                inputMask = value ?? "";
                if (Text.Length > 0)
                    Text = Format(Text);
            }
        }

        /// <summary>
        /// HexNumber takes hex digits only where no InputMask is set; an InputMask set before stays.
        /// </summary>
        public InputMaskType StdInputMask { get; set; }

        /// <summary>The character of the places not typed.</summary>
        public char InputChar { get; set; } = '0';

        /// <summary>When true, a key the mask refuses sounds a beep.</summary>
        public bool ErrorInvalid { get; set; }

        public string Value
        {
            get { return inputMask.Length == 0 ? Text : Format(Text); }
            set { Text = inputMask.Length == 0 ? value : Format(value ?? ""); }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || char.IsControl(e.KeyChar))
                return;
            if (Accepts(e.KeyChar))
            {
                e.KeyChar = char.ToUpper(e.KeyChar);
                return;
            }
            e.Handled = true;
            if (ErrorInvalid)
                SystemSounds.Beep.Play();
        }

        private bool Accepts(char c)
        {
            if (inputMask.Length == 0)
                return StdInputMask != InputMaskType.HexNumber || Uri.IsHexDigit(c);
            foreach (char m in inputMask)
                if (IsSlot(m) ? Fits(m, c) : m == c)
                    return true;
            return false;
        }

        private static bool IsSlot(char m)
        {
            return m == 'H' || m == '0';
        }

        private static bool Fits(char m, char c)
        {
            return m == 'H' ? Uri.IsHexDigit(c) : c >= '0' && c <= '9';
        }

        /// <summary>Puts the fitting characters of text into the mask's places, in order.</summary>
        private string Format(string text)
        {
            StringBuilder sb = new StringBuilder();
            int t = 0;
            foreach (char m in inputMask)
            {
                if (!IsSlot(m))
                {
                    sb.Append(m);
                    if (t < text.Length && text[t] == m)
                        t++;
                    continue;
                }
                while (t < text.Length && !Fits(m, text[t]))
                    t++;
                sb.Append(t < text.Length ? char.ToUpper(text[t++]) : InputChar);
            }
            return sb.ToString();
        }
    }
}
