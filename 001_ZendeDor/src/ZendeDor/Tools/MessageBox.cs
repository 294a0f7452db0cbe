using System.Windows.Forms;

namespace ZendeDor.Tools
{
    public static class MessageBox
    {
        /// <summary>
        /// Shows an error message when the ShowError setting is on.
        /// </summary>
        public static void ShowError(string text)
        {
            if (Properties.Settings.Default.ShowError)
                System.Windows.Forms.MessageBox.Show(text, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
