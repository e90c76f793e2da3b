using System;
using System.Windows.Forms;

namespace iTunesEncodeNet.Exceptions
{
    /// <summary>
    /// Error of the program, shown to the user when it is created
    /// </summary>
    class iTunesEncodeNetException : Exception
    {
        /// <summary>
        /// Exception constructor, shows the message in an error box
        /// </summary>
        /// <param name="message">Error message</param>
        public iTunesEncodeNetException(string message) : base(message)
        {
            MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
