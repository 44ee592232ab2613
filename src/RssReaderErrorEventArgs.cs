using System;

namespace ZenreTra
{
    /// <summary>
    /// Arguments to pass for Error Events
    /// </summary>
    public class RssReaderErrorEventArgs : EventArgs
    {
        /// <summary>
        /// Message which was caused by an error event
        /// </summary>
        private string message;

        /// <summary>
        /// Return the error message to the public
        /// </summary>
        public string Message
        {
            // Stays null until something assigns it; nothing here supplies an empty-string
            // default.
            get { return message; }
            set { message = value; }
        }
    }
}
