using System;

namespace CaldaVan.VideoCommon
{
    /// <summary>
    /// Carries the playback time before and after a seek.
    /// </summary>
    public class TimeChangeEventArgs : EventArgs
    {
        public DateTime OldTime { get; set; }
        public DateTime NewTime { get; set; }
    }
}
