using System;
using System.Drawing;

namespace CaldaVan.VideoCommon
{
    public enum VideoAlarmType
    {
        Fall,
        LowBattery,
        NoMotion,
        SOSButton
    }

    /// <summary>
    /// One alarm on a camera's timeline. Rect is where the timeline last drew its bar.
    /// </summary>
    public class VideoAlarm
    {
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public VideoAlarmType AlarmType { get; set; }
        public Rectangle Rect { get; set; }
    }
}
