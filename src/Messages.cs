/*
 * Modal message boxes captioned with the product name, for the UI thread.
 */
using System.Windows.Forms;

namespace JallaTro
{
    public static class Messages
    {
        /// <summary>
        /// Asks a Yes/No question and returns true on Yes.
        /// </summary>
        public static bool Confirm(string text)
        {
            return MessageBox.Show(text, Application.ProductName, MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == DialogResult.Yes;
        }

        public static void Error(string text)
        {
            MessageBox.Show(text, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void Info(string text)
        {
            MessageBox.Show(text, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
