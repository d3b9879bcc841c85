using System;
using System.Windows.Forms;

namespace PowerUpKit_VSTO
{
    class UtilMessage
    {
        /// <summary>
        /// Tells the user that a command stopped on an error it did not expect.
        /// </summary>
        public static void UnexpectedErrorMessage(Exception ex)
        {
            MessageBox.Show("An unexpected error occurred." + Environment.NewLine + ex.Message, "PowerUpKit", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
