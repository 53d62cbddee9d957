// A stand-in for a network camera device with its recorder, not a driver for real hardware.
// It draws a plain scene computed from what it is told (camera, pan, tilt, zoom, focus, iris,
// playback time and speed) so that the library's camera code can run without a device.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using CaldaVan.CommonUtil;
using CaldaVan.VideoCommon;

namespace Stubs
{
    public class SimulatedCamera : ISCameraBase
    {
        private object _cameraInfo;
        private Control _parent;
        private PictureBox _viewer;
        private System.Windows.Forms.Timer _timer;
        private bool _connected;
        private bool _streamStarting;
        private bool _recording;
        private volatile bool _ptzConnected;
        private bool _playback;
        private int _speed = 1;
        private DateTime _playbackTime;
        private DateTime _lastTick;
        private readonly HashSet<PTZCommands> _moving = new HashSet<PTZCommands>();

        public double Pan { get; private set; }
        public double Tilt { get; private set; }
        public double Zoom { get; private set; } = 1;
        public double Focus { get; private set; }
        public double Iris { get; private set; }
        public int PanTiltSpeed { get; private set; } = 5;
        public int ZoomSpeed { get; private set; } = 5;
        public int FocusSpeed { get; private set; } = 5;
        public int IrisSpeed { get; private set; } = 5;

        /// <summary>
        /// Where snapshots and clips are saved: the user's Pictures folder, or the working folder.
        /// </summary>
        public string Folder { get; set; }

        public SimulatedCamera(LoggerBase logger) : base(logger)
        {
            Folder = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
            if (string.IsNullOrEmpty(Folder))
                Folder = Environment.CurrentDirectory;
        }

        public string Name
        {
            get
            {
                var nameProperty = _cameraInfo == null ? null : _cameraInfo.GetType().GetProperty("Name");
                return nameProperty != null ? (string)nameProperty.GetValue(_cameraInfo) : Convert.ToString(_cameraInfo);
            }
        }

        public override bool IsConnected { get { return _connected; } }
        public override bool IsRecording { get { return _recording; } }
        public override bool IsPTZConnected { get { return _ptzConnected; } }
        public override Control VideoViewerWinForms { get { return _viewer; } }

        public override DateTime PlaybackCurrentTime
        {
            get { return _playback ? _playbackTime : DateTime.Now; }
            set { _playbackTime = value; }
        }

        public override void ChangeCamera(object cameraInfo)
        {
            _cameraInfo = cameraInfo;
        }

        public override bool Connect(Control parent)
        {
            _parent = parent;
            if (_viewer == null)
            {
                _viewer = new PictureBox();
                _viewer.Paint += (sender, e) => Draw(e.Graphics, _viewer.ClientSize, PlaybackCurrentTime);
            }
            if (_timer == null)
            {
                _timer = new System.Windows.Forms.Timer { Interval = 100 };
                _timer.Tick += OnTick;
            }
            _lastTick = DateTime.Now;
            _timer.Start();
            _connected = true;
            _streamStarting = true;
            Logger.Write("SimulatedCamera: connected to " + Name);
            return true;
        }

        public override void Reconnect()
        {
            Disconnect();
            Connect(_parent);
        }

        public override void Disconnect()
        {
            _connected = false;
            _moving.Clear();
            if (_timer != null)
                _timer.Stop();
            OnVideoStatus("Disconnected from " + Name);
        }

        /// <summary>
        /// Drops the connection as a failing network would, and reports it.
        /// </summary>
        public void DropConnection()
        {
            _connected = false;
            if (_timer != null)
                _timer.Stop();
            OnVideoStatus("Connection lost");
            OnConnectionLost();
        }

        public override void Dispose()
        {
            if (_timer != null)
                _timer.Dispose();
            if (_viewer != null)
                _viewer.Dispose();
            _timer = null;
            _viewer = null;
        }

        public override void Live()
        {
            _playback = false;
            _speed = 1;
        }

        public override void Play()
        {
            EnterPlayback();
            _speed = 1;
        }

        public override void FastFoward()
        {
            EnterPlayback();
            _speed = 4;
        }

        public override void FastReverse()
        {
            EnterPlayback();
            _speed = -4;
        }

        public override void Forward()
        {
            EnterPlayback();
            _playbackTime = _playbackTime.AddSeconds(1);
            _speed = 0;
        }

        public override void Reverse()
        {
            EnterPlayback();
            _playbackTime = _playbackTime.AddSeconds(-1);
            _speed = 0;
        }

        public override void OnPlaybackCurrentTimeChanged(object sender, TimeChangeEventArgs e)
        {
            Logger.Write("SimulatedCamera: seek from " + e.OldTime.ToString("yyyy-MM-dd HH:mm:ss") + " to " + e.NewTime.ToString("yyyy-MM-dd HH:mm:ss"));
            EnterPlayback();
            _playbackTime = e.NewTime;
        }

        private void EnterPlayback()
        {
            if (!_playback)
            {
                _playback = true;
                _playbackTime = DateTime.Now;
            }
        }

        public override void Record()
        {
            _recording = !_recording;
            Logger.Write("SimulatedCamera: recording " + (_recording ? "started" : "stopped") + " on " + Name);
        }

        public override void Snapshot()
        {
            Directory.CreateDirectory(Folder);
            var time = PlaybackCurrentTime;
            var path = Path.Combine(Folder, FileName(time) + ".png");
            SavePicture(path, time);
            Logger.Write("SimulatedCamera: snapshot saved to " + path);
        }

        public override void SaveClip()
        {
            var end = PlaybackCurrentTime;
            var folder = Path.Combine(Folder, FileName(end) + "_clip");
            Directory.CreateDirectory(folder);
            for (var i = 0; i < 10; i++)
            {
                var time = end.AddSeconds(i - 9);
                SavePicture(Path.Combine(folder, time.ToString("HHmmss") + ".png"), time);
            }
            Logger.Write("SimulatedCamera: clip saved to " + folder);
        }

        private string FileName(DateTime time)
        {
            var name = Name;
            foreach (var c in Path.GetInvalidFileNameChars())
                name = name.Replace(c, '_');
            return name + "_" + time.ToString("yyyyMMdd_HHmmss_fff");
        }

        private void SavePicture(string path, DateTime time)
        {
            var size = _viewer != null && _viewer.Width > 0 && _viewer.Height > 0 ? _viewer.ClientSize : new Size(640, 480);
            using (var bitmap = new Bitmap(size.Width, size.Height))
            {
                using (var graphics = Graphics.FromImage(bitmap))
                    Draw(graphics, size, time);
                bitmap.Save(path, ImageFormat.Png);
            }
        }

        public override void PTZConnect()
        {
            // The link comes up a moment later, as a device's does, and is reported from a worker.
            var thread = new Thread(() =>
            {
                Thread.Sleep(500);
                _ptzConnected = true;
                OnPTZAvailable();
            });
            thread.IsBackground = true;
            thread.Start();
        }

        public override void PTZDisconnect()
        {
            _ptzConnected = false;
            _moving.Clear();
        }

        public override void PTZ(PTZCommands command, bool start)
        {
            var step = start ? 1 : 0;
            switch (command)
            {
                case PTZCommands.Home:
                    if (start)
                    {
                        Pan = Tilt = 0;
                        Zoom = 1;
                    }
                    break;
                case PTZCommands.SpeedUp: PanTiltSpeed = Limit(PanTiltSpeed + step, 1, 10); break;
                case PTZCommands.SpeedDown: PanTiltSpeed = Limit(PanTiltSpeed - step, 1, 10); break;
                case PTZCommands.ZoomSpeedUp: ZoomSpeed = Limit(ZoomSpeed + step, 1, 10); break;
                case PTZCommands.ZoomSpeedDown: ZoomSpeed = Limit(ZoomSpeed - step, 1, 10); break;
                case PTZCommands.FocusSpeedUp: FocusSpeed = Limit(FocusSpeed + step, 1, 10); break;
                case PTZCommands.FocusSpeedDown: FocusSpeed = Limit(FocusSpeed - step, 1, 10); break;
                case PTZCommands.IrisSpeedUp: IrisSpeed = Limit(IrisSpeed + step, 1, 10); break;
                case PTZCommands.IrisSpeedDown: IrisSpeed = Limit(IrisSpeed - step, 1, 10); break;
                default:
                    if (start)
                        _moving.Add(command);
                    else
                        _moving.Remove(command);
                    break;
            }
        }

        private static int Limit(int value, int min, int max)
        {
            return Math.Max(min, Math.Min(max, value));
        }

        private static double Limit(double value, double min, double max)
        {
            return Math.Max(min, Math.Min(max, value));
        }

        public override void GoToPreset(string address)
        {
            var parts = (address ?? string.Empty).Split(',');
            double pan = 0, tilt = 0, zoom = 0;
            if (parts.Length != 3
                || !double.TryParse(parts[0], NumberStyles.Float, CultureInfo.InvariantCulture, out pan)
                || !double.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out tilt)
                || !double.TryParse(parts[2], NumberStyles.Float, CultureInfo.InvariantCulture, out zoom))
            {
                OnException("SimulatedCamera cannot read the preset address \"" + address + "\"; it expects pan,tilt,zoom");
                return;
            }
            Pan = pan;
            Tilt = tilt;
            Zoom = Limit(zoom, 1, 10);
        }

        /// <summary>
        /// The device has no alarm inputs, so it holds no alarms for any window.
        /// </summary>
        public override List<VideoAlarm> GetAlarms(DateTime startTime, DateTime endTime, bool systemAlarms, bool bookmarks, bool events, bool alarms)
        {
            return new List<VideoAlarm>();
        }

        private void OnTick(object sender, EventArgs e)
        {
            // As a device's stream does, it reports itself once it runs, after Connect returned.
            if (_streamStarting)
            {
                _streamStarting = false;
                OnVideoStatus("Connected to " + Name);
                OnVideoSetupInfo("SimulatedCamera stream of " + Name + ": drawn picture, 10 frames per second");
                OnStreaming();
            }
            var now = DateTime.Now;
            var seconds = (now - _lastTick).TotalSeconds;
            _lastTick = now;
            if (_playback)
                _playbackTime = _playbackTime.AddSeconds(seconds * _speed);
            foreach (var command in _moving)
                Move(command, seconds);
            if (_viewer != null)
                _viewer.Invalidate();
        }

        /// <summary>
        /// Continues one running command for the given seconds at its current speed.
        /// </summary>
        private void Move(PTZCommands command, double seconds)
        {
            var step = PanTiltSpeed * 10 * seconds;
            switch (command)
            {
                case PTZCommands.UpLeft: Pan -= step; Tilt += step; break;
                case PTZCommands.Up: Tilt += step; break;
                case PTZCommands.UpRight: Pan += step; Tilt += step; break;
                case PTZCommands.Left: Pan -= step; break;
                case PTZCommands.Right: Pan += step; break;
                case PTZCommands.DownLeft: Pan -= step; Tilt -= step; break;
                case PTZCommands.Down: Tilt -= step; break;
                case PTZCommands.DownRight: Pan += step; Tilt -= step; break;
                case PTZCommands.ZoomIn: Zoom = Limit(Zoom + ZoomSpeed * 0.2 * seconds, 1, 10); break;
                case PTZCommands.ZoomOut: Zoom = Limit(Zoom - ZoomSpeed * 0.2 * seconds, 1, 10); break;
                case PTZCommands.FocusNear: Focus = Limit(Focus - FocusSpeed * seconds, -10, 10); break;
                case PTZCommands.FocusFar: Focus = Limit(Focus + FocusSpeed * seconds, -10, 10); break;
                case PTZCommands.IrisOpen: Iris = Limit(Iris + IrisSpeed * seconds, -10, 10); break;
                case PTZCommands.IrisClose: Iris = Limit(Iris - IrisSpeed * seconds, -10, 10); break;
            }
        }

        /// <summary>
        /// A colour of the scene brightened or darkened by the iris.
        /// </summary>
        private Color Lit(int red, int green, int blue)
        {
            var light = (int)(Iris * 8);
            return Color.FromArgb(Limit(red + light, 0, 255), Limit(green + light, 0, 255), Limit(blue + light, 0, 255));
        }

        /// <summary>
        /// Draws the scene as the camera sees it at the given time: houses on a horizon, moved by
        /// pan and tilt, scaled by zoom, blurred by focus, lit by iris, with the camera's text.
        /// </summary>
        private void Draw(Graphics graphics, Size size, DateTime time)
        {
            graphics.Clear(Lit(60, 90, 140));
            var scale = (float)(Zoom * size.Width / 640.0);
            var centreX = size.Width / 2f;
            var horizon = size.Height / 2f + (float)(Tilt * 4 * scale);
            using (var ground = new SolidBrush(Lit(50, 90, 40)))
                graphics.FillRectangle(ground, 0, horizon, size.Width, Math.Max(0, size.Height - horizon));
            using (var house = new SolidBrush(Lit(150, 110, 80)))
            using (var blur = new SolidBrush(Color.FromArgb(90, house.Color)))
            {
                for (var i = -3; i <= 3; i++)
                {
                    var x = centreX + (float)((i * 150 - Pan * 4) * scale);
                    var rect = new RectangleF(x - 30 * scale, horizon - 60 * scale, 60 * scale, 60 * scale);
                    if (Focus != 0)
                    {
                        var spread = (float)Math.Abs(Focus) * 2;
                        graphics.FillRectangle(blur, RectangleF.Inflate(rect, spread, spread));
                    }
                    graphics.FillRectangle(house, rect);
                }
            }

            var text = Name + "\n"
                + (_playback ? (_speed == 0 ? "PLAYBACK paused" : "PLAYBACK x" + _speed) : "LIVE") + "\n"
                + time.ToString("yyyy-MM-dd HH:mm:ss") + "\n"
                + (_recording ? "REC\n" : string.Empty)
                + string.Format(CultureInfo.InvariantCulture, "PTZ pan {0:0} tilt {1:0} zoom {2:0.0} focus {3:0.0} iris {4:0.0} speeds {5}/{6}/{7}/{8}",
                    Pan, Tilt, Zoom, Focus, Iris, PanTiltSpeed, ZoomSpeed, FocusSpeed, IrisSpeed)
                + (string.IsNullOrEmpty(Message) ? string.Empty : "\n" + Message);
            graphics.DrawString(text, SystemFonts.DialogFont, Brushes.White, 5, 20);
        }
    }
}
