using System;

namespace CaldaVan.VideoCommon
{
    /// <summary>
    /// Carries a driver's status or setup text.
    /// </summary>
    public class VideoStatusArgs : EventArgs
    {
        public string Text { get; set; }

        public VideoStatusArgs(string text)
        {
            Text = text;
        }
    }
}
