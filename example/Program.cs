/*
 * Builds a host window around one VideoView and gives it a camera tree and alarms of its own. One
 * CameraInfo class serves for groups, cameras and presets, which are told apart by IsCamera and
 * IsPreset, and each camera names its driver in a "Driver" property. The alarms are made up front,
 * and the ProcessGetAlarms handler hands back those that fall in the window it is asked for. Once
 * the form is shown, each tile is asked for the last four hours.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CaldaVan.CommonUtil;
using CaldaVan.VideoCommon;
using CaldaVan.WinForms.VideoView;

namespace VideoViewExample
{
    /// <summary>
    /// The host's camera information, read by the VideoView through reflection.
    /// </summary>
    public class CameraInfo
    {
        public string Name { get; set; }
        public List<CameraInfo> Children { get; set; } = new List<CameraInfo>();
        public bool IsCamera { get; set; }
        public bool IsPreset { get; set; }
        public string Address { get; set; }
        public bool PlaybackEnabled { get; set; }
        public bool PTZEnabled { get; set; }
        public List<CameraProperty> Properties { get; set; } = new List<CameraProperty>();
        public string Setup { get; set; }
    }

    public class CameraProperty
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }

    /// <summary>
    /// A short host: one window holding a VideoView, a few cameras on the stand-in driver, and
    /// the host's own alarms.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            var logger = new LoggerBase();
            var view = new VideoView(logger) { Dock = DockStyle.Fill };
            view.SetAvailableCameraType(typeof(CameraInfo));
            view.SetPresetType(typeof(CameraInfo));

            var group = new CameraInfo { Name = "Entrance" };
            group.Children.Add(Camera("Front Door", true, false));
            group.Children.Add(Camera("Back Door", false, false));
            var yard = Camera("Yard PTZ", true, true);
            // Preset addresses are pan,tilt,zoom, as SimulatedCamera.GoToPreset parses them with
            // the invariant culture: "-40,5,2" gives pan -40, tilt 5 and zoom 2, and zoom is held
            // between 1 and 10.
            yard.Children.Add(new CameraInfo { Name = "Gate", IsPreset = true, Address = "-40,5,2" });
            yard.Children.Add(new CameraInfo { Name = "Driveway", IsPreset = true, Address = "35,-3,3.5" });
            view.AvailableCameras.Add(group);
            view.AvailableCameras.Add(yard);

            // A few alarms of each type over the last four hours.
            var now = DateTime.Now;
            var alarms = new List<VideoAlarm>();
            foreach (VideoAlarmType type in Enum.GetValues(typeof(VideoAlarmType)))
            {
                for (var i = 0; i < 3; i++)
                {
                    // Alarms start i*75 + type*17 + 10 minutes ago and last 2 + type minutes, with
                    // type running from Fall 0 to SOSButton 3. NoMotion with i = 1 starts 119
                    // minutes ago and lasts 4. The oldest, SOSButton with i = 2, starts 211
                    // minutes ago, so all twelve fall inside the four hours asked for at Shown.
                    var start = now.AddMinutes(-(i * 75 + (int)type * 17 + 10));
                    alarms.Add(new VideoAlarm { AlarmType = type, StartTime = start, EndTime = start.AddMinutes(2 + (int)type) });
                }
            }

            view.SetupChanged += (sender, e) => logger.Write("Setup changed: " + ((CameraInfo)e.CameraInfo).Setup);
            view.Exception += (sender, e) => logger.Write("Error: " + e.Message);
            view.ProcessGetAlarms += (sender, e) =>
                ((VideoControl)sender).VideoAlarms = alarms.Where(a => a.StartTime >= e.StartTime && a.StartTime <= e.EndTime).ToList();

            var form = new Form { Text = "VideoView Example", ClientSize = new Size(1024, 720) };
            form.Controls.Add(view);
            form.Shown += (sender, e) =>
            {
                foreach (VideoControl tile in view.Controls)
                    tile.GetAlarms(DateTime.Now.AddHours(-4), DateTime.Now, true, true, true, true);
            };
            Application.Run(form);
        }

        private static CameraInfo Camera(string name, bool playback, bool ptz)
        {
            var camera = new CameraInfo { Name = name, IsCamera = true, PlaybackEnabled = playback, PTZEnabled = ptz };
            // ISCameraBase.CreateDriver picks the first concrete driver whose full type name
            // contains its argument, so this value matches Stubs.SimulatedCamera.
            camera.Properties.Add(new CameraProperty { Name = "Driver", Value = "SimulatedCamera" });
            return camera;
        }
    }
}
