using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CaldaVan.CommonUtil;

namespace CaldaVan.VideoCommon
{
    /// <summary>
    /// The camera driver a VideoControl drives. What depends on the device is abstract; the base
    /// holds the message, the events with protected ways to raise them, and the logger the driver
    /// was created with. A concrete driver needs a public constructor taking a LoggerBase.
    /// </summary>
    public abstract class ISCameraBase : IDisposable
    {
        protected LoggerBase Logger { get; private set; }

        /// <summary>
        /// Text the driver shows over its picture, such as a connection error.
        /// </summary>
        public string Message { get; set; }

        public event EventHandler<VideoStatusArgs> VideoStatus;
        public event EventHandler<VideoStatusArgs> VideoSetupInfo;
        public event EventHandler<ErrorArgs> Exception;
        public event EventHandler Streaming;
        public event EventHandler ConnectionLost;
        public event EventHandler PTZAvailable;

        protected ISCameraBase(LoggerBase logger)
        {
            Logger = logger;
        }

        /// <summary>
        /// Creates the first concrete driver, among the loaded assemblies, whose full type name
        /// contains driverName; null when there is none.
        /// </summary>
        public static ISCameraBase CreateDriver(string driverName, LoggerBase logger)
        {
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                foreach (var type in assembly.GetTypes())
                {
                    if (!type.IsAbstract && type.IsSubclassOf(typeof(ISCameraBase)) && type.ToString().Contains(driverName))
                        return (ISCameraBase)Activator.CreateInstance(type, logger);
                }
            }
            return null;
        }

        public abstract bool IsConnected { get; }
        public abstract bool IsRecording { get; }
        public abstract bool IsPTZConnected { get; }
        public abstract Control VideoViewerWinForms { get; }
        public abstract DateTime PlaybackCurrentTime { get; set; }

        public abstract void ChangeCamera(object cameraInfo);
        public abstract bool Connect(Control parent);
        public abstract void Reconnect();
        public abstract void Disconnect();
        public abstract void Dispose();

        public abstract void Live();
        public abstract void Play();
        public abstract void Forward();
        public abstract void Reverse();
        public abstract void FastFoward();
        public abstract void FastReverse();
        public abstract void OnPlaybackCurrentTimeChanged(object sender, TimeChangeEventArgs e);

        public abstract void Record();
        public abstract void Snapshot();
        public abstract void SaveClip();

        public abstract void PTZConnect();
        public abstract void PTZDisconnect();
        public abstract void PTZ(PTZCommands command, bool start);
        public abstract void GoToPreset(string address);

        public abstract List<VideoAlarm> GetAlarms(DateTime startTime, DateTime endTime, bool systemAlarms, bool bookmarks, bool events, bool alarms);

        protected void OnVideoStatus(string text)
        {
            VideoStatus?.Invoke(this, new VideoStatusArgs(text));
        }

        protected void OnVideoSetupInfo(string text)
        {
            VideoSetupInfo?.Invoke(this, new VideoStatusArgs(text));
        }

        protected void OnException(string message)
        {
            Exception?.Invoke(this, new ErrorArgs(message));
        }

        protected void OnStreaming()
        {
            Streaming?.Invoke(this, EventArgs.Empty);
        }

        protected void OnConnectionLost()
        {
            ConnectionLost?.Invoke(this, EventArgs.Empty);
        }

        protected void OnPTZAvailable()
        {
            PTZAvailable?.Invoke(this, EventArgs.Empty);
        }
    }
}
