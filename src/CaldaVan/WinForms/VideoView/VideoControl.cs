/*
 * A WinForms control that hosts one camera's video through a driver object picked by the camera's
 * "Driver" custom property. Camera objects are untyped; their name, property list and playback and
 * PTZ flags are read through PropertyInfo accessors held by the parent VideoView. Assigning
 * CameraInfo runs ChangeCameras, which leaves playback, disconnects, swaps the driver when its
 * type name no longer matches, then connects. Connect embeds the driver's viewer control and
 * subscribes to driver events, and Disconnect and Cleanup undo this. Mouse handling keeps one
 * control in the view marked LastActive and opens a floating ToolsForm on hover.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using CaldaVan.CommonUtil;
using CaldaVan.VideoCommon;

namespace CaldaVan.WinForms.VideoView
{
	public class VideoControl : Control
	{
		/// <summary>
		/// Backing store for CameraInfo. Only ChangeCameras writes it, so every camera switch goes
		/// through the disconnect and connect sequence.
		/// </summary>
		private object _cameraInfo;
		public VideoView View { get; set; }
		/// <summary>
		/// The setter does not just store the value. Assigning even the same object disconnects and
		/// reconnects through ChangeCameras.
		/// </summary>
		public object CameraInfo
		{ 
			get { return _cameraInfo; }
			set { ChangeCameras(value); } 
		}
		/// <summary>
		/// A sentinel for "no camera". All checks compare it with != on object, which is reference
		/// identity, so only this exact instance counts as no camera.
		/// </summary>
		public object NoCamera { get; set; }
		public bool Hover { get; set; }
		public bool LastActive { get; set; }
		public Point MouseLocation { get; set; }
		public DateTime PlaybackStartTime { get; set; }
		public DateTime PlaybackTime { get; set; }
		public bool PlaybackMode { get; set; }
		public string VideoStatusText { get; set; }
		public List<VideoAlarm> VideoAlarms { get; set; }
		internal ToolsForm Tools { get; set; }
      internal PTZForm PTZForm { get; set; }

		private ISCameraBase CameraDriver { get; set; }

		public event EventHandler<GetAlarmsArgs> ProcessGetAlarms;
		public event EventHandler<ErrorArgs> Exception;

		public VideoControl(VideoView view)
		{
			// Set up defaults
			View = view;
			NoCamera = "None";
			// At this point CameraInfo is still null and there is no driver, so ChangeCameras only
			// stores the sentinel.
			CameraInfo = NoCamera;
			CameraDriver = null;
			VideoStatusText = string.Empty;
			// Places the playback time in the middle of a 4-hour ruler window.
			// OnPlaybackTimeChanged keeps the time inside the range from start to start plus 4
			// hours.
			PlaybackStartTime = DateTime.Now.AddHours(-4);
			PlaybackTime = DateTime.Now.AddHours(-2);

			// Add event handlers
			Paint += OnPaint;
			MouseDown += OnMouseDown;
			MouseMove += OnMouseMove;
			MouseHover += OnMouseHover;
			MouseLeave += OnMouseLeave;
			KeyDown += OnKeyDown;
			KeyUp += OnKeyUp;
			SizeChanged += OnSizeChanged;
		}

		public void Init() { }

		/// <summary>
		/// The driver is torn down only on explicit disposal, not from a finalizer.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				Cleanup();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Reads the camera's property list, finds the Name and Value accessors once from the first
		/// item's type, and reuses them for every item. It returns the Value of the first item
		/// whose Name equals name. It returns an empty string when there is no camera, no list
		/// accessor or no match, and null when the matching Value is null.
		/// </summary>
		public string CameraProperty(string name)
		{
			if (CameraInfo != null && CameraInfo != NoCamera && View.PropertiesProperty != null)
			{
				var propList = View.PropertiesProperty.GetValue(CameraInfo, null) as System.Collections.IEnumerable;
				PropertyInfo namePropProperty = null;
				PropertyInfo propValueProperty = null;

				foreach (var propItem in propList)
				{
					if (namePropProperty == null)
					{
						namePropProperty = propItem.GetType().GetProperty("Name");
						propValueProperty = propItem.GetType().GetProperty("Value");
					}
					var propName = string.Empty;
					if (namePropProperty != null)
						propName = (string)namePropProperty.GetValue(propItem, null);
					if (propName == name)
					{
						var propValue = string.Empty;
						if (propValueProperty != null)
							propValue = (string)propValueProperty.GetValue(propItem, null);
						return propValue;
					}
				}
			}
			return string.Empty;
		}

		public bool Connected
		{
			get
			{
				// With a supported camera type and a driver, the answer comes from the driver
				// itself.
				if (CameraInfo != null && CameraInfo != NoCamera && View.IsAvailableCameraType(CameraInfo) && CameraDriver != null)
					return CameraDriver.IsConnected;
				// With a driver but a camera type that is not available, this reports true, so
				// ChangeCameras still runs Disconnect. Without a driver nothing is connected.
				return CameraInfo != NoCamera && CameraInfo != null && CameraDriver != null;
			}
		}

		public bool Recording
		{
			get
			{
				// False whenever no driver exists, whatever the camera.
				return View.IsAvailableCameraType(CameraInfo) && CameraDriver != null && CameraDriver.IsRecording;
			}
		}

		public bool PlaybackEnabled
		{
			get
			{
				// DisablePlayback on the view overrides the camera's own flag.
				return Connected && !View.DisablePlayback && View.IsAvailableCameraType(CameraInfo) && View.PlaybackEnabledProperty != null
					&& (bool)View.PlaybackEnabledProperty.GetValue(CameraInfo, null);
			}
		}

		public bool PTZEnabled
		{
			get
			{
				return Connected && !View.DisablePTZ && View.IsAvailableCameraType(CameraInfo) && View.PTZEnabledProperty != null
					&& (bool) View.PTZEnabledProperty.GetValue(CameraInfo, null);
			}
		}

		public string CameraName
		{
			get
			{
				if (CameraInfo != NoCamera && View.IsAvailableCameraType(CameraInfo) && View.NameProperty != null)
					return (string)View.NameProperty.GetValue(CameraInfo, null);
				return string.Empty;
			}
		}

		public string CameraDriverName
		{
			get
			{
				// Look through CustomProperties for Driver
				return CameraProperty("Driver");
			}
		}

      public DateTime RulerStartTime()
      {
         return PlaybackMode ? PlaybackStartTime : DateTime.Now.AddHours(-2);
      }

        /// <summary>
        /// Order matters here. Playback is left and the old camera disconnected while _cameraInfo
        /// still holds the old camera, because Disconnect checks IsAvailableCameraType on it. If
        /// the driver name is empty, the existing driver is kept and pointed at the new camera. Any
        /// exception is shown on the driver's Message and written to the console, and the cursor is
        /// restored in finally.
        /// </summary>
        private void ChangeCameras(object newCameraInfo)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (PlaybackEnabled)
                    Live();
                if (Connected)
                    Disconnect();
                _cameraInfo = newCameraInfo;
                if (Tools != null)
                    Tools.OnCameraChanged();
                if (CameraInfo != null && CameraInfo != NoCamera)
                {
                    // Look through CustomProperties for Driver
                    var driverName = CameraDriverName;
                    if (!string.IsNullOrEmpty(driverName))
                    {
                        // Destroy/Create driver on driver change
                        if (CameraDriver != null && !CameraDriver.GetType().ToString().Contains(driverName))
                        {
                            CameraDriver.Dispose();
                            CameraDriver = null;
                        }
                        if (CameraDriver == null)
                        {
                            // CreateDriver may return null. In that case the camera stays selected
                            // but is never connected.
                            CameraDriver = ISCameraBase.CreateDriver(driverName, View.Logger);
                            if (CameraDriver != null)
                            {
                                CameraDriver.VideoStatus += VideoStatus;
                                CameraDriver.Exception += OnException;
                            }
                        }
                    }
                    if (CameraDriver != null)
                    {
                        CameraDriver.ChangeCamera(CameraInfo);
                        Connect();
                    }
                }
            }
            catch (Exception e)
            {
                if (CameraDriver != null)
                    CameraDriver.Message = e.Message + "\n\nPlease check your connection parameters.";
                Console.WriteLine("CameraChanged exception, " + e.ToString());
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Returns the driver's IsConnected state read afterwards, not the result of
        /// CameraDriver.Connect. Tools is told about the change even when connecting failed.
        /// </summary>
        public bool Connect()
      {
         if (View.IsAvailableCameraType(CameraInfo) && CameraDriver != null)
         {
            if (CameraDriver.Connect(this))
            {
               CameraDriver.VideoViewerWinForms.Location = new Point(0, 0);
               CameraDriver.VideoViewerWinForms.Size = Size;
               CameraDriver.VideoViewerWinForms.MouseDown += OnMouseDown;
               CameraDriver.VideoViewerWinForms.MouseHover += OnMouseHover;
               CameraDriver.VideoViewerWinForms.MouseLeave += OnMouseLeave;
               CameraDriver.VideoStatus += VideoStatus;
               CameraDriver.VideoSetupInfo += VideoSetupInfo;
               CameraDriver.Streaming += Streaming;
               CameraDriver.ConnectionLost += ConnectionLost;

               // The viewer is added through BeginInvoke, so it joins Controls on the UI thread
               // once the message loop runs. This needs the control's handle to exist.
               BeginInvoke(new AddControlDelegate(AddControl), CameraDriver.VideoViewerWinForms);
            }
            if (Tools != null)
               Tools.ConnectedChanged();
         }
         return View.IsAvailableCameraType(CameraInfo) && CameraDriver != null && CameraDriver.IsConnected;
      }

      delegate void ReconnectDelegate();
      /// <summary>
      /// The driver may raise this off the UI thread. BeginInvoke moves Reconnect onto it.
      /// </summary>
      private void ConnectionLost(object sender, EventArgs e)
      {
         BeginInvoke(new ReconnectDelegate(Reconnect));
      }

      private void Reconnect()
      {
         CameraDriver.Reconnect();
      }

      /// <summary>
      /// Copies the reported setup text into the camera's "Setup" string property only while that
      /// property is empty, so the first report sticks. VideoView is then told about the change.
      /// </summary>
      private void VideoSetupInfo(object sender, VideoStatusArgs e)
		{
			if (View.IsAvailableCameraType(CameraInfo) && CameraDriver != null)
			{
				PropertyInfo infoProperty = CameraInfo.GetType().GetProperty("Setup");
				if (infoProperty != null)
				{
					var setup = (string)infoProperty.GetValue(CameraInfo);
					if (string.IsNullOrEmpty(setup))
					{
						infoProperty.SetValue(CameraInfo, e.Text);
						View.OnSetupChanged(CameraInfo);
					}
				}
			}
		}

		/// <summary>
		/// The text is drawn at (5,5) by OnPaint. Invalidate schedules that repaint.
		/// </summary>
		private void VideoStatus(object sender, VideoStatusArgs e)
		{
			VideoStatusText = e.Text;
			Invalidate();
		}

		private void OnException(object sender, ErrorArgs e)
		{
			Exception(sender, e);
		}

		delegate void AddControlDelegate(Control control);
		/// <summary>
		/// Target of BeginInvoke from Connect and Streaming.
		/// </summary>
		private void AddControl(Control control)
		{
			Controls.Add(control);
		}

		delegate void RemoveControlDelegate(Control control);
		private void RemoveControl(Control control)
		{
			Controls.Remove(control);
		}

		/// <summary>
		/// Assigning CameraInfo here runs ChangeCameras. That can call Disconnect again while the
		/// driver still exists, so the driver is unsubscribed, disposed and dropped only
		/// afterwards.
		/// </summary>
		public void Cleanup()
		{
			if (CameraInfo != null && CameraDriver != null)
			{
				CameraDriver.Disconnect();
				CameraInfo = NoCamera;
				CameraDriver.VideoStatus -= VideoStatus;
				CameraDriver.VideoSetupInfo -= VideoSetupInfo;
				CameraDriver.Exception -= OnException;
            CameraDriver.Streaming -= Streaming;
            CameraDriver.ConnectionLost -= ConnectionLost;
				CameraDriver.Dispose();
				CameraDriver = null;
			}
		}

      /// <summary>
      /// Re-adds the viewer if it is not a child, for example after Disconnect removed it and the
      /// stream resumed.
      /// </summary>
      public void Streaming(object sender, EventArgs e)
      {
         if(!Controls.Contains(CameraDriver.VideoViewerWinForms))
            BeginInvoke(new AddControlDelegate(AddControl), CameraDriver.VideoViewerWinForms);
      }

      public void Disconnect()
      {
         Disconnect(false);
      }

		/// <summary>
		/// Child forms close first. Hover is reset so the next hover builds a new toolbar.
		/// </summary>
		public void Disconnect(bool dereferenceCamera)
		{
			Cursor.Current = Cursors.WaitCursor;
			// Destroy child forms too
         if (PTZForm != null)
         {
            PTZForm.Close();
            PTZForm = null;
         }
         if (Tools != null)
         {
            Tools.Close();
            Tools = null;
            Hover = false;
         }
			if (View.IsAvailableCameraType(CameraInfo) && CameraDriver != null)
			{
				if (CameraDriver.VideoViewerWinForms != null)
				{
					CameraDriver.VideoViewerWinForms.MouseDown -= OnMouseDown;
					CameraDriver.VideoViewerWinForms.MouseHover -= OnMouseHover;
					CameraDriver.VideoViewerWinForms.MouseLeave -= OnMouseLeave;
					Controls.Remove(CameraDriver.VideoViewerWinForms);
				}
				// The driver events Connect subscribed go too, so they do not pile up over reconnects.
				CameraDriver.VideoStatus -= VideoStatus;
				CameraDriver.VideoSetupInfo -= VideoSetupInfo;
				CameraDriver.Streaming -= Streaming;
				CameraDriver.ConnectionLost -= ConnectionLost;
				CameraDriver.Disconnect();
				if (Tools != null)
					Tools.ConnectedChanged();
				if (CameraDriver.VideoViewerWinForms != null)
					BeginInvoke(new RemoveControlDelegate(RemoveControl), CameraDriver.VideoViewerWinForms);
				// true also drops the camera and disposes the driver through Cleanup.
				if (dereferenceCamera)
					Cleanup();
			}
			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// Requires a driver. Clearing PlaybackMode makes RulerStartTime fall back to two hours
		/// before now.
		/// </summary>
		public void Live()
		{
			CameraDriver.Live();
			PlaybackMode = false;
			Invalidate();
		}
		
		/// <summary>
		/// Requires a driver. The old time is read before it is overwritten, so the event carries
		/// both values.
		/// </summary>
		public void PlaybackTimeChanged()
		{
			var args = new TimeChangeEventArgs();
			args.OldTime = CameraDriver.PlaybackCurrentTime;
			args.NewTime = PlaybackTime;
			CameraDriver.PlaybackCurrentTime = PlaybackTime;
			CameraDriver.OnPlaybackCurrentTimeChanged(this, args);
		}

		public void Play()
		{
			CameraDriver.Play();
		}

		public void Forward()
		{
			CameraDriver.Forward();
		}

		public void Reverse()
		{
			CameraDriver.Reverse();
		}

		public void FastForward()
		{
			CameraDriver.FastFoward();
		}

		public void FastReverse()
		{
			CameraDriver.FastReverse();
		}

		public void Record()
		{
			CameraDriver.Record();
			if (Tools != null)
				Tools.RecordingChanged();
			Invalidate();
		}

		public void Snapshot()
		{
			CameraDriver.Snapshot();
		}

		public void SaveClip()
		{
			CameraDriver.SaveClip();
		}

		/// <summary>
		/// Subscribes only when PTZ is not yet connected, so repeated calls do not stack
		/// PTZAvailable handlers. PTZDisconnect mirrors this.
		/// </summary>
		public void PTZConnect()
		{
			if (!CameraDriver.IsPTZConnected)
			{
				CameraDriver.PTZAvailable += PTZAvailable;
				CameraDriver.PTZConnect();
			}
		}

		public void PTZDisconnect()
		{
			if (CameraDriver.IsPTZConnected)
			{
				CameraDriver.PTZAvailable -= PTZAvailable;
				CameraDriver.PTZDisconnect();
			}
         // The form reference is dropped even when PTZ was not connected.
         PTZForm = null;
      }

		public bool IsPTZConnected
		{
			get
			{
				return CameraDriver != null && CameraDriver.IsPTZConnected;
			}
		}

      public void PTZ(PTZCommands command, bool start)
      {
         if (CameraDriver.IsPTZConnected)
            CameraDriver.PTZ(command, start);
      }

      public void GoToPreset(string presetInfo)
      {
         if (CameraDriver != null)
            CameraDriver.GoToPreset(presetInfo);
      }

      /// <summary>
      /// Raised off the UI thread. BeginInvoke runs EnableControls(true) on the form's owner
      /// thread.
      /// </summary>
      private void PTZAvailable(object sender, EventArgs e)
      {
         // Set enabled state of controls to something static that allows UI updates from another thread 
         if (PTZForm != null)
            BeginInvoke(new PTZForm.EnableControlsDelegate(PTZForm.EnableControls), true);
      }

      /// <summary>
      /// When a handler exists, the driver is not queried, and the returned list is whatever
      /// VideoAlarms holds afterwards. That is the previous value, possibly null, unless the
      /// handler assigned it.
      /// </summary>
      public List<VideoAlarm> GetAlarms(DateTime startTime, DateTime endTime, bool systemAlarms, bool bookmarks, bool events, bool alarms)
      {
         // Have the parent process the GetAlarms if possible as it's more able to consolidate multiples of same time.
         if (ProcessGetAlarms != null)
            ProcessGetAlarms.Invoke(this, new GetAlarmsArgs(startTime, endTime, systemAlarms, bookmarks, events, alarms));
         else
            // Get from the driver if not.
            VideoAlarms = CameraDriver.GetAlarms(startTime, endTime, systemAlarms, bookmarks, events, alarms);
         return VideoAlarms;
      }

		/// <summary>
		/// The viewer always fills the control. The toolbar stays 4 px narrower, matching the 2 px
		/// inset used when it is opened.
		/// </summary>
		private void OnSizeChanged(object sender, EventArgs e)
		{
			if (Tools != null)
				Tools.SetWidth(ClientRectangle.Width - 4);
			if (CameraDriver != null && CameraDriver.VideoViewerWinForms != null)
			{
				CameraDriver.VideoViewerWinForms.Location = new Point(0, 0);
				CameraDriver.VideoViewerWinForms.Size = Size;
			}
		}

		/// <summary>
		/// A dashed 3 px border marks the active tile. Others get a thin solid border.
		/// </summary>
		private void OnPaint(object sender, PaintEventArgs e)
		{
			// Draw Background
			e.Graphics.FillRectangle(Brushes.Black, ClientRectangle);

			// Draw Border and info
			if (this.LastActive)
			{
				ControlPaint.DrawBorder(e.Graphics, ClientRectangle, Color.LightGray, 3, ButtonBorderStyle.Dashed,
																							Color.LightGray, 3, ButtonBorderStyle.Dashed,
																							Color.LightGray, 3, ButtonBorderStyle.Dashed,
																							Color.LightGray, 3, ButtonBorderStyle.Dashed);
			}
			else
			{
				ControlPaint.DrawBorder(e.Graphics, ClientRectangle, Color.LightGray, ButtonBorderStyle.Solid);
			}

			// Camera Info
			if (!string.IsNullOrEmpty(VideoStatusText))
			{
				using (var brush = new SolidBrush(Color.White))
				{
					e.Graphics.DrawString(VideoStatusText, SystemFonts.DialogFont, brush, new Point(5, 5));
				}
			}
		}

      /// <summary>
      /// Also subscribed to the embedded viewer's MouseDown, so clicks on video count. Every
      /// control in View.Controls is cast to VideoControl, so the view must hold only these.
      /// </summary>
      private void OnMouseDown(object sender, MouseEventArgs e)
      {
			if (e.Button == MouseButtons.Left && !LastActive)
			{
				LastActive = true;
				Invalidate();
				foreach (var ctrl in View.Controls)
				{
					if (ctrl != this && ((VideoControl) ctrl).LastActive)
					{
						((VideoControl) ctrl).LastActive = false;
						((VideoControl) ctrl).Invalidate();
					}
				}
			}
		}

		/// <summary>
		/// Each other tile gets its OnMouseLeave run, which closes its toolbar only if the cursor
		/// is outside it.
		/// </summary>
		public void OnMouseHover(object sender, EventArgs e)
		{
			// Reset other controls
			foreach (var ctrl in View.Controls)
			{
				if (ctrl != this)
					((VideoControl)ctrl).OnMouseLeave(sender, e);
			}

			if (!Hover && !View.DisableToolbar)
			{
				var origin = PointToScreen(Point.Empty);
				Tools = new ToolsForm(this);
				// The toolbar sits at the bottom of the tile with 2 px margins. For a control at
				// screen (100,200), Height 300 and Tools.Height 40, this gives (102,458).
				Tools.Location = new Point(origin.X + 2, origin.Y + Height - Tools.Height - 2);
				Tools.SetWidth(ClientRectangle.Width - 4);
				Tools.Show();
				Hover = true;
			}
		}

		public void OnMouseLeave(object sender, EventArgs e)
		{
			// Leave also fires when the cursor moves onto the toolbar form. The screen-rectangle
			// test keeps the toolbar open while the cursor is still over the tile.
			var screenRect = new Rectangle(PointToScreen(Point.Empty), Size);
			if (Hover && !View.DisableToolbar && !screenRect.Contains(MousePosition))
			{
				if (Tools != null)
				{
					Tools.Close();
					Tools = null;
					Hover = false;
				}
			}
		}

		/// <summary>
		/// Every move is treated as a hover, so the toolbar appears without the hover delay. Hover
		/// prevents a second form.
		/// </summary>
		private void OnMouseMove(object sender, MouseEventArgs e)
		{
			OnMouseHover(sender, new EventArgs());
		}

		/// <summary>
		/// Escape and the arrow keys, with or without Shift, reach KeyDown instead of being used
		/// for focus navigation.
		/// </summary>
		protected override bool IsInputKey(Keys keyData)
		{
			switch (keyData)
			{
				case Keys.Escape:
				case Keys.Left:
				case Keys.Up:
				case Keys.Right:
				case Keys.Down:
				case Keys.Left | Keys.Shift:
				case Keys.Up | Keys.Shift:
				case Keys.Right | Keys.Shift:
				case Keys.Down | Keys.Shift:
					return true;
				default:
					return base.IsInputKey(keyData);
			}
		}

		private void OnKeyDown(object sender, KeyEventArgs e)
		{
			// The border style is read at each event, so a press reaches OnFullScreen on KeyDown,
			// and on KeyUp only if the form is still borderless then.
			if (e.KeyCode == Keys.Escape && FindForm().FormBorderStyle == FormBorderStyle.None)
				View.OnFullScreen(sender, new EventArgs());
		}

		public void OnKeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape && FindForm().FormBorderStyle == FormBorderStyle.None)
				View.OnFullScreen(sender, new EventArgs());
		}

		/// <summary>
		/// Entering playback from live with PlaybackTime at now minus 1h passes the ruler start of
		/// now minus 2h, so the start becomes now. The time is then at or before the start, so the
		/// start moves to now minus 3h. In playback with a start of 10:00 and a time of 14:30, the
		/// time is past the window end of 14:00, so the start becomes 12:30.
		/// </summary>
		internal void OnPlaybackTimeChanged()
		{
			if (!PlaybackMode && PlaybackTime > RulerStartTime())
				PlaybackStartTime = DateTime.Now;
			if (PlaybackTime <= PlaybackStartTime || PlaybackTime >= PlaybackStartTime.AddHours(4))
				PlaybackStartTime = PlaybackTime.AddHours(-2);
			PlaybackMode = true;
			if (Tools != null)
				Tools.PlaybackTimeChanged();
			PlaybackTimeChanged();
			Invalidate();
		}
	}

    /// <summary>
    /// Carries a GetAlarms query to a ProcessGetAlarms handler.
    /// </summary>
    public class GetAlarmsArgs : EventArgs
    {
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public bool SystemAlarms;
        public bool Bookmarks;
        public bool Events;
        public bool Alarms;

        public GetAlarmsArgs(DateTime startTime, DateTime endTime, bool systemAlarms, bool bookmarks, bool events, bool alarms)
        {
            StartTime = startTime;
            EndTime = endTime;
            SystemAlarms = systemAlarms;
            Bookmarks = bookmarks;
            Events = events;
            Alarms = alarms;
        }

        /// <summary>
        /// Produces, for example, "GetAlarmsArgs: 10:00 - 12:00 Bookmarks Alarms". The time format
        /// follows the current culture.
        /// </summary>
        public override string ToString()
        {
            var str = "GetAlarmsArgs: " + StartTime.ToShortTimeString() + " - " + EndTime.ToShortTimeString();
            if (SystemAlarms) str += " SystemAlarms";
            if (Bookmarks) str += " Bookmarks";
            if (Events) str += " Events";
            if (Alarms) str += " Alarms";
            return str;
        }
    }
}
