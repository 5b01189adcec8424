// Replacement of the reader vendor's SDK (not available): text helpers for rich text boxes.
using System.Drawing;
using System.Windows.Forms;

namespace ADSDK.Bases
{
    public static class ConvertControl
    {
        /// <summary>Appends one line in the colour and font given.</summary>
        public static void AppendTrace(string text, Color color, Font font, ref RichTextBox box)
        {
            box.SelectionStart = box.TextLength;
            box.SelectionLength = 0;
            box.SelectionColor = color;
            box.SelectionFont = font;
            box.AppendText(text + "\n");
        }

        /// <summary>Colours every occurrence of the words given.</summary>
        public static void ChangeTrace(string[] words, Color color, Font font, ref RichTextBox box)
        {
            foreach (string word in words)
            {
                int at = box.Text.IndexOf(word);
                while (at >= 0)
                {
                    box.Select(at, word.Length);
                    box.SelectionColor = color;
                    box.SelectionFont = font;
                    at = box.Text.IndexOf(word, at + word.Length);
                }
            }
            box.Select(0, 0);
        }
    }
}
