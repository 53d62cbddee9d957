using System;

namespace CaldaVan.CommonUtil
{
    /// <summary>
    /// Carries an error's message to the Exception events.
    /// </summary>
    public class ErrorArgs : EventArgs
    {
        public string Message { get; set; }

        public ErrorArgs(string message)
        {
            Message = message;
        }
    }
}
