/*
 * Provides a borderless, see-through overlay for a VideoControl, made of a 40-pixel timeline strip
 * above a 28-pixel row of buttons. Each button handler calls into Control and then, for the
 * transport buttons, UpdatePlayback, which sets Control.PlaybackMode, shows or hides the live
 * button and repaints the timeline. The timeline paints a four-hour ruler that starts at
 * Control.RulerStartTime, with ticks, the playback position and alarm bars, and a click on it
 * seeks to the time under the mouse. The camera button builds a context menu of cameras and
 * presets by reading reflection properties exposed by Control.View. The owner calls
 * ConnectedChanged, RecordingChanged and PlaybackTimeChanged to keep the form in step.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using CaldaVan.VideoCommon;

namespace CaldaVan.WinForms.VideoView {
  public class ToolsForm : Form {
    /// <summary>
    /// The control this form drives and reads its state from. Because this property is named
    /// Control, code in this class that needs the WinForms Control type must write
    /// System.Windows.Forms.Control in full, as the timeline painter does for DefaultFont.
    /// </summary>
    public VideoControl             Control            { get; set; }

    /// <summary>
    /// Loaded from manifest resources in the assembly that defines VideoControl. RecordingChanged
    /// swaps the recording button between this and StopRecordImage.
    /// </summary>
    private Image       RecordImage        { get; set; }
    private Image       StopRecordImage    { get; set; }

    public  bool                MouseInForm        { get; set; }   

    /// <summary>
    /// The calls after InitializeComponent touch toolTip and the buttons, so they have to run after
    /// the designer code has created them.
    /// </summary>
    public ToolsForm(VideoControl control) {
      Control = control;
      InitializeComponent();
      // The back colour and TransparencyKey are the same colour, so the form's background pixels
      // are drawn see-through and only the panels and buttons show.
      SetStyle(ControlStyles.SupportsTransparentBackColor, true);
      BackColor = Color.Transparent;
      TransparencyKey = Color.Transparent;
      Assembly imageAssembly = Assembly.GetAssembly(typeof(VideoControl));
      RecordImage = Image.FromStream(imageAssembly.GetManifestResourceStream("CaldaVan.WinForms.VideoView.Images.record_24.png"));
      StopRecordImage = Image.FromStream(imageAssembly.GetManifestResourceStream("CaldaVan.WinForms.VideoView.Images.record_disabled_24.png"));
      toolTip.Active = !Control.View.ToolTipsDisabled;
      OnCameraChanged();
      RecordingChanged();
      EnableControls();
    }

    /// <summary>
    /// Left empty so that no background is painted behind the transparent areas.
    /// </summary>
    protected override void OnPaintBackground(PaintEventArgs e) {
    }

    /// <summary>
    /// The ruler always spans four hours (14400 s) across the form width. For example, a width of
    /// 512 gives 14400 / 512 = 28.125 seconds per pixel. Both the painter and the mouse-down seek
    /// use this value, so the two stay consistent.
    /// </summary>
    public float SecondsPerPixel() {
      return (60.0f * 60.0f * 4.0f)/Width;
    }

    /// <summary>
    /// Playback buttons show only when config changes are allowed and playback is enabled, and the
    /// live button also needs PlaybackMode. Snapshot depends only on Connected and PTZ only on
    /// PTZEnabled.
    /// </summary>
    public void EnableControls() {
      liveButton.Visible = !Control.View.DisableConfigChange && Control.PlaybackEnabled && Control.PlaybackMode;
      fastReverseButton.Visible = !Control.View.DisableConfigChange && Control.PlaybackEnabled;
      reverseButton.Visible = !Control.View.DisableConfigChange && Control.PlaybackEnabled;
      playButton.Visible = !Control.View.DisableConfigChange && Control.PlaybackEnabled;
      forwardButton.Visible = !Control.View.DisableConfigChange && Control.PlaybackEnabled;
      fastForwardButton.Visible = !Control.View.DisableConfigChange && Control.PlaybackEnabled;
      recordingButton.Visible = !Control.View.DisableConfigChange && Control.PlaybackEnabled;
      back30Button.Visible = !Control.View.DisableConfigChange && Control.PlaybackEnabled;
      calendarButton.Visible = !Control.View.DisableConfigChange && Control.PlaybackEnabled;
      alarmsButton.Visible = !Control.View.DisableConfigChange && Control.PlaybackEnabled;
      saveClipButton.Visible = !Control.View.DisableConfigChange && Control.PlaybackEnabled;
      snapshotButton.Visible = Control.Connected;
      ptzButton.Visible = Control.PTZEnabled;
      settingsButton.Visible = !Control.View.DisableConfigChange;
      cameraButton.Visible = !Control.View.DisableCameraChange;
      Invalidate();
    }

    /// <summary>
    /// controlsPanel is resized before the playback panel is centred, because the centring reads
    /// its new width. For example, at a width of 512 the 120-pixel playback panel goes to x = 196,
    /// and the extra controls start 24 px to its right, at 340.
    /// </summary>
    public void SetWidth(int width) {
      Size = new Size(width, Height);
      flowLayoutPanel.Size = new Size(width, flowLayoutPanel.Height);
      timelinePanel.Size = new Size(width, timelinePanel.Height);
      controlsPanel.Size = new Size(width, controlsPanel.Height);
      playbackControlsPanel.Location = new Point((controlsPanel.Width-playbackControlsPanel.Width)/2, playbackControlsPanel.Top);
      additionalPlaybackControlsPanel.Location = new Point(playbackControlsPanel.Right + 24, additionalPlaybackControlsPanel.Top);
    }

    public void ConnectedChanged() {
      EnableControls();
    }

    public void RecordingChanged() {
      recordingButton.Image = Control.Recording ? StopRecordImage : RecordImage;
    }

    public void PlaybackTimeChanged() {
      timelinePanel.Invalidate();
    }

    /// <summary>
    /// Steps through each pixel column i from 0 to Width inclusive and maps it to start + (int)(i ×
    /// secondsPerPixel) seconds. Each mark is drawn in the first column whose time crosses a
    /// boundary, comparing that time with the time of the column before. Column 0 never gets a
    /// mark, because there prevTime equals curTime.
    /// </summary>
    void OnPaintTimeLine(object sender, PaintEventArgs e) {
      if (Control.View.DisableConfigChange || !Control.PlaybackEnabled) {
        return;
      }

      if (Control.PlaybackEnabled) {
        DateTime startTime = Control.RulerStartTime();
        using (SolidBrush darkGray = new SolidBrush(Color.DimGray)) {
          e.Graphics.FillRectangle(darkGray, new Rectangle(0, 0, Width, 20));
        }
        using (SolidBrush blue = new SolidBrush(Color.CornflowerBlue)) {
          e.Graphics.FillRectangle(blue, new Rectangle(0, 20, Width, 20));
        }
        using (Pen pen = new Pen(Color.LightGray)) {
          DateTime prevTime = startTime;
          float secondsPerPixel = SecondsPerPixel();
          for (int i=0; i<=Width; i++) {
            // The seconds offset is truncated to an int, so at 28.125 s per pixel, column 3 maps
            // to 84 s rather than 84.375 s.
            DateTime curTime = startTime.AddSeconds((int)(secondsPerPixel*i));
            // Five minute boundary.
            if (prevTime.Minute % 5 != 0 && curTime.Minute % 5 == 0) {
              // Each hour.
              if (curTime.Minute == 0) {
                // The hour label is the bare hour number, for example 9:00 or 14:00, drawn inside
                // the top 20-pixel grey band.
                string text = curTime.Hour.ToString() + ":00";
                using (SolidBrush labelBrush = new SolidBrush(Color.LightGray)) {
                  e.Graphics.DrawString(text, System.Windows.Forms.Control.DefaultFont, labelBrush, new PointF(i + 4, 3));
                }
                e.Graphics.DrawLine(pen, new Point(i + 2, 0), new Point(i + 2, timelinePanel.Height - 1));
              }
              // Each quarter hour.
              else if (curTime.Minute % 15 == 0) {
                // Tick lengths follow a rule: hour ticks run the full height, quarter-hour ticks
                // start at y = 25 and other five-minute ticks start at y = 35. All ticks are
                // offset 2 px to the right of their column.
                e.Graphics.DrawLine(pen, new Point(i + 2, 25), new Point(i + 2, timelinePanel.Height - 1));
              } else {
                e.Graphics.DrawLine(pen, new Point(i + 2, 35), new Point(i + 2, timelinePanel.Height - 1));
              }
            }

            // Indicator
            if (Control.PlaybackMode && prevTime < Control.PlaybackTime && curTime >= Control.PlaybackTime) {
              using (Pen indicatorPen = new Pen(Color.Yellow)) {
                e.Graphics.DrawLine(indicatorPen, new Point(i + 2, 0), new Point(i + 2, timelinePanel.Height - 1));
              }
            }

            // Alarms
            if (Control.VideoAlarms != null) {
              foreach (VideoAlarm alarm in Control.VideoAlarms) {
                if (prevTime < alarm.StartTime && curTime >= alarm.StartTime) {
                  Color color = Color.White;
                  switch (alarm.AlarmType) {
                  case VideoAlarmType.Fall: {
                      color = Color.Red;
                      break;
                  }
                  case VideoAlarmType.LowBattery: {
                      color = Color.Green;
                      break;
                  }
                  case VideoAlarmType.NoMotion: {
                      color = Color.Blue;
                      break;
                  }
                  case VideoAlarmType.SOSButton: {
                      color = Color.Salmon;
                      break;
                  }
                  }
                  // The bar width is the alarm's duration in pixels, but never less than 7 px. For
                  // example, a 60 s alarm at 28.125 s per pixel gives 2, so it is drawn 7 px wide,
                  // while a 600 s alarm is drawn 21 px wide.
                  int width = Math.Max((int)((alarm.EndTime - alarm.StartTime).TotalSeconds / secondsPerPixel), 7);
                  // The painted rectangle is stored on the alarm and overwritten on every paint.
                  // An alarm whose start is not on the ruler keeps whatever rectangle it had
                  // before.
                  alarm.Rect = new Rectangle(new Point(i + 2, 30), new Size(width, 10));
                  using (SolidBrush brush = new SolidBrush(color)) {
                    e.Graphics.FillRectangle(brush, alarm.Rect);
                  }
                }
              }
            }
            prevTime = curTime;
          }
        }
      }
    }

    void OnSettings(object sender, EventArgs e) {
      // settingsButton.Location is relative to controlsPanel, but here it is converted as if it
      // were relative to this form.
      Control.View.ShowSettingsContextMenu(PointToScreen(settingsButton.Location));
    }

    void OnCameraComboDropDown(object sender, EventArgs e) {
      OnCameraCombo();
    }

    internal void OnCameraChanged() {
      cameraButton.Text = Control.CameraName;
      liveButton.Visible = false;
    }

    /// <summary>
    /// Cameras and presets are labelled by reading NameProperty through reflection, and they stay
    /// "&lt;unknown&gt;" when NameProperty is null. Any other object, such as the "Connect" and
    /// "Disconnect" strings or NoCamera, is labelled with ToString. Every item gets OnCameraClick,
    /// even the items that also have their own handler.
    /// </summary>
    public ToolStripMenuItem CreateCameraMenuItem(object camera) {
      string cameraName = "<unknown>";
      if (Control.View.IsAvailableCameraType(camera) || Control.View.IsPreset(camera)) {
        if (Control.View.NameProperty != null) {
          cameraName = (string)Control.View.NameProperty.GetValue(camera, null);
        }
      } else {
        cameraName = camera.ToString();
      }
      ToolStripMenuItem menuItem = new ToolStripMenuItem(cameraName) { Tag = camera };
      menuItem.Click += OnCameraClick;
      return menuItem;
    }

    /// <summary>
    /// There are two modes. When menuItem's Tag is a camera (IsCameraProperty absent or true), only
    /// preset descendants are added, flattened into menuItem by recursing through non-preset
    /// children, and then the method returns. Otherwise, when camera is an available type, each
    /// child gets its own submenu item, which is filled recursively.
    /// </summary>
    public void AddMenuItems(ToolStripMenuItem menuItem, object camera) {
      if (Control.View.IsAvailableCameraType(menuItem.Tag)) {
        // When IsCameraProperty exists, its value must be a bool, or the cast throws.
        if (Control.View.IsCameraProperty == null || (bool)Control.View.IsCameraProperty.GetValue(menuItem.Tag)) {
          if (Control.View.ChildrenProperty != null && Control.View.ChildrenProperty.GetValue(camera, null) is System.Collections.IEnumerable children) {
            foreach (object childCamera in children) {
              if (Control.View.IsPreset(childCamera)) {
                var cameraMenuItem = CreateCameraMenuItem(childCamera);
                menuItem.DropDownItems.Add(cameraMenuItem);
              }
              else {
                AddMenuItems(menuItem, childCamera);
              }
            }
          }
          return;
        }
      }
      if (Control.View.IsAvailableCameraType(camera)) {
        if (Control.View.ChildrenProperty != null) {
          if (Control.View.ChildrenProperty.GetValue(camera, null) is System.Collections.IEnumerable children) {
            foreach (object childCamera in children) {
              var cameraMenuItem = CreateCameraMenuItem(childCamera);
              AddMenuItems(cameraMenuItem, childCamera);
              menuItem.DropDownItems.Add(cameraMenuItem);
            }
          }
        }
      }
    }

    /// <summary>
    /// Each opening disposes the previous menu and builds a new one. A connect entry or a
    /// disconnect submenu appears when a camera is selected, and a NoCamera entry appears
    /// otherwise. The available cameras follow, each as a top-level item.
    /// </summary>
    public void OnCameraCombo() {
      if (cameraMenu != null) {
        cameraMenu.Dispose();
      }
      cameraMenu = new ContextMenuStrip();
      if (Control.CameraInfo != Control.NoCamera) {
        if (Control.Connected) {
          ToolStripMenuItem disconnectItem = CreateCameraMenuItem("Disconnect");
          ToolStripMenuItem item = CreateCameraMenuItem("All");
          item.Click += OnDisconnectAll;
          disconnectItem.DropDownItems.Add(item);
          item = CreateCameraMenuItem("This Camera");
          item.Click += OnDisconnectThisCamera;
          disconnectItem.DropDownItems.Add(item);
          cameraMenu.Items.Add(disconnectItem);
        } else {
          ToolStripMenuItem connectItem = CreateCameraMenuItem("Connect");
          connectItem.Click += OnConnect;
          cameraMenu.Items.Add(connectItem);
        }
      } else {
        cameraMenu.Items.Add(CreateCameraMenuItem(Control.NoCamera));
      }
      foreach (object camera in Control.View.AvailableCameras) {
        ToolStripMenuItem menuItem = CreateCameraMenuItem(camera);
        AddMenuItems(menuItem, camera);
        cameraMenu.Items.Add(menuItem);
      }
      Rectangle buttonRect = cameraButton.ClientRectangle;
      // A ClientRectangle's location is always (0,0), so the menu opens at the form's own top-left
      // corner.
      cameraMenu.Show(new Point(Location.X + buttonRect.Location.X, Location.Y + buttonRect.Location.Y));
    }

    void OnCameraClick(object sender, EventArgs e) {
      cameraMenu.Close();
      ToolStripMenuItem menuItem = sender as ToolStripMenuItem;
      object camera = menuItem.Tag;
      // Picking the current camera is not a switch, and switching also requires IsCameraProperty
      // to exist and be true. A preset may share the camera type, so it is ruled out first.
      if (Control.View.IsAvailableCameraType(camera) && Control.CameraInfo != camera && !Control.View.IsPreset(camera)) {
        if (Control.View.IsCameraProperty != null && (bool)Control.View.IsCameraProperty.GetValue(camera)) {
          Control.CameraInfo = menuItem.Tag;
          Invalidate();
        }
      } else if (Control.View.IsPreset(camera)) {
        Control.GoToPreset(Control.View.PresetAddress(camera));
      }
    }

    void OnConnect(object sender, EventArgs e) {
      Control.Connect();
    }

    void OnDisconnectThisCamera(object sender, EventArgs e) {
      Control.Disconnect(true);
    }

    void OnDisconnectAll(object sender, EventArgs e) {
      Control.View.DisconnectAll(true);
    }

    void OnLive(object sender, EventArgs e) {
      Control.Live();
      UpdatePlayback(false);
    }

    void OnFastReverse(object sender, EventArgs e) {
      Control.FastReverse();
      UpdatePlayback(true);
    }

    void OnReverse(object sender, EventArgs e) {
      Control.Reverse();
      UpdatePlayback(true);
    }

    void OnPlay(object sender, EventArgs e) {
      // When switching from live view, playback starts at the current time rather than at an
      // earlier PlaybackTime.
      if (!Control.PlaybackMode) {
        Control.PlaybackTime = DateTime.Now;
      }
      Control.Play();
      UpdatePlayback(true);
    }

    void OnForward(object sender, EventArgs e) {
      Control.Forward();
      UpdatePlayback(true);
    }

    void OnFastForward(object sender, EventArgs e) {
      Control.FastForward();
      UpdatePlayback(true);
    }

    void OnRecord(object sender, EventArgs e) {
      Control.Record();
    }

    void OnSaveClip(object sender, EventArgs e) {
      Control.SaveClip();
    }

    void OnSnapshot(object sender, EventArgs e) {
      Control.Snapshot();
    }

    /// <summary>
    /// In live mode this jumps to now, not to 30 s before now. It then steps back 30 s only when
    /// already in playback mode.
    /// </summary>
    void OnBack30(object sender, EventArgs e) {
      if (!Control.PlaybackMode) {
        Control.PlaybackTime = DateTime.Now;
      } else {
        Control.PlaybackTime -= new TimeSpan(0, 0, 30);
      }
      Control.OnPlaybackTimeChanged();
      UpdatePlayback(true);
    }

    void OnCalendar(object sender, EventArgs e) {
      CalendarForm dlg = new CalendarForm();
      dlg.dateTimePicker.Value = Control.PlaybackTime;
      // Places the dialog 2 px in from the bottom-right corner of the video control's client area.
      dlg.Location = new Point(
          Control.ClientRectangle.Left + Control.Size.Width-dlg.Width-2,
          Control.ClientRectangle.Top + Control.Size.Height-dlg.Height-2
      );
      if (dlg.ShowDialog(this) == DialogResult.OK) {
        Control.PlaybackTime = dlg.dateTimePicker.Value;
        Control.OnPlaybackTimeChanged();
        UpdatePlayback(true);
      }
      // The dialog is disposed whether it was confirmed or cancelled.
      dlg.Dispose();
    }

    void OnAlarms(object sender, EventArgs e) {
      AlarmsForm alarmsForm = new AlarmsForm(Control, Control.VideoAlarms);
      alarmsForm.Show();
      // Passes the current mode so that nothing switches, but the live button and the timeline
      // still refresh.
      UpdatePlayback(Control.PlaybackMode);
    }

    void OnPTZ(object sender, EventArgs e) {
      // Only one PTZ window exists, stored on Control. It opens to the right of the control, flips
      // left or up when it would pass the screen's working area, and falls back to the control's
      // top-left corner if a flip goes negative.
      if (Control.PTZForm == null) {
        Screen screen = Screen.FromControl(Control.FindForm());
        Control.PTZForm = new PTZForm(Control);
        int left = Control.ClientRectangle.Right;
        int top = Control.ClientRectangle.Top;
        if (left + Control.PTZForm.Width > screen.WorkingArea.Width) {
          left = Control.ClientRectangle.Left - Control.PTZForm.Width;
        }
        if (top + Control.PTZForm.Height > screen.WorkingArea.Height) {
          top = Control.ClientRectangle.Top - Control.PTZForm.Height;
        }
        if (left < 0 || top < 0) {
          left = Control.ClientRectangle.Left;
          top = Control.ClientRectangle.Top;
        }
        Control.PTZForm.Location = new Point(left, top);
        Control.PTZForm.Show();
      } else {
        Control.PTZForm.Activate();
      }
    }

    void OnTimelineMouseDown(object sender, MouseEventArgs e) {
      if (!Control.View.DisableConfigChange && Control.PlaybackEnabled) {
        // This is the inverse of the painter's column mapping. For example, x = 256 at 28.125 s
        // per pixel gives 7200 s, which is two hours after the ruler start.
        Control.PlaybackTime = Control.RulerStartTime().AddSeconds((int)(e.X * SecondsPerPixel()));
        Control.OnPlaybackTimeChanged();
        UpdatePlayback(true);
      }
    }

    /// <summary>
    /// Called by every transport handler. The live button is visible exactly when the form is in
    /// playback mode.
    /// </summary>
    void UpdatePlayback(bool newPlaybackMode) {
      Control.PlaybackMode = newPlaybackMode;
      liveButton.Visible = Control.PlaybackMode;
      timelinePanel.Invalidate();
    }

    void OnPaintCameraButton(object sender, PaintEventArgs e) {
      base.OnPaint(e);
      var g = e.Graphics;
      var buttonRect = cameraButton.ClientRectangle;
      var margin = SystemInformation.Border3DSize.Width*2;
      ButtonRenderer.DrawButton(g,buttonRect,System.Windows.Forms.VisualStyles.PushButtonState.Normal);
      // Reserves a 14-pixel drop-down strip on the right. Since 14 % 2 is 0, the arrow's x nudge
      // below adds nothing, and the text is centred in the area to its left.
      var dropDownRect = new Rectangle(buttonRect.Right-14-1, margin, 14, buttonRect.Height-margin*2);
      var contentRect = new Rectangle(margin, margin, buttonRect.Width-dropDownRect.Width-margin, buttonRect.Height-margin*2);
      var middle = new Point(dropDownRect.Left + dropDownRect.Width/2, dropDownRect.Top + dropDownRect.Height/2);
      middle.X += dropDownRect.Width%2;
      var arrow = new[] { new Point(middle.X-2, middle.Y-1), new Point(middle.X+3, middle.Y-1), new Point(middle.X, middle.Y+2)};
      g.FillPolygon(System.Drawing.SystemBrushes.ControlText, arrow);
      // HidePrefix draws any '&' in a camera name literally instead of treating it as a mnemonic.
      var flags = TextFormatFlags.HidePrefix | TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter;
      if ( !String.IsNullOrEmpty(cameraButton.Text) ) {
        TextRenderer.DrawText(g, cameraButton.Text, Font, contentRect, SystemColors.ControlText, flags);
      }
    }

    void OnCameraButtonClicked(object sender, EventArgs e) {
      OnCameraCombo();
    }

    protected override void Dispose(bool disposing) {
      // components owns the tooltip.
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout at a default width of 512: a 40-pixel timeline panel sits above a 28-pixel
    /// controls panel, which holds centred playback buttons, extra playback buttons, capture and
    /// PTZ buttons docked right, and the settings and camera buttons on the left.
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      this.flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
      this.timelinePanel = new System.Windows.Forms.Panel();
      this.controlsPanel = new System.Windows.Forms.Panel();
      this.capturePTZPanel = new System.Windows.Forms.Panel();
      this.additionalPlaybackControlsPanel = new System.Windows.Forms.Panel();
      this.cameraButton = new System.Windows.Forms.Button();
      this.playbackControlsPanel = new System.Windows.Forms.Panel();
      this.toolTip = new System.Windows.Forms.ToolTip(this.components);
      this.liveButton = new System.Windows.Forms.Button();
      this.ptzButton = new System.Windows.Forms.Button();
      this.snapshotButton = new System.Windows.Forms.Button();
      this.saveClipButton = new System.Windows.Forms.Button();
      this.alarmsButton = new System.Windows.Forms.Button();
      this.calendarButton = new System.Windows.Forms.Button();
      this.back30Button = new System.Windows.Forms.Button();
      this.recordingButton = new System.Windows.Forms.Button();
      this.settingsButton = new System.Windows.Forms.Button();
      this.fastForwardButton = new System.Windows.Forms.Button();
      this.forwardButton = new System.Windows.Forms.Button();
      this.playButton = new System.Windows.Forms.Button();
      this.reverseButton = new System.Windows.Forms.Button();
      this.fastReverseButton = new System.Windows.Forms.Button();
      this.flowLayoutPanel.SuspendLayout();
      this.controlsPanel.SuspendLayout();
      this.capturePTZPanel.SuspendLayout();
      this.additionalPlaybackControlsPanel.SuspendLayout();
      this.playbackControlsPanel.SuspendLayout();
      this.SuspendLayout();
      // 
      // flowLayoutPanel
      // 
      this.flowLayoutPanel.BackColor = System.Drawing.Color.Transparent;
      this.flowLayoutPanel.Controls.Add(this.timelinePanel);
      this.flowLayoutPanel.Controls.Add(this.controlsPanel);
      this.flowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.flowLayoutPanel.Location = new System.Drawing.Point(0, 0);
      this.flowLayoutPanel.Name = "flowLayoutPanel";
      this.flowLayoutPanel.Size = new System.Drawing.Size(512, 68);
      this.flowLayoutPanel.TabIndex = 0;
      // 
      // timelinePanel
      // 
      this.timelinePanel.BackColor = System.Drawing.Color.Transparent;
      this.timelinePanel.Location = new System.Drawing.Point(0, 0);
      this.timelinePanel.Margin = new System.Windows.Forms.Padding(0);
      this.timelinePanel.Name = "timelinePanel";
      this.timelinePanel.Size = new System.Drawing.Size(512, 40);
      this.timelinePanel.TabIndex = 0;
      this.timelinePanel.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaintTimeLine);
      this.timelinePanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnTimelineMouseDown);
      // 
      // controlsPanel
      // 
      this.controlsPanel.BackColor = System.Drawing.SystemColors.Control;
      this.controlsPanel.Controls.Add(this.liveButton);
      this.controlsPanel.Controls.Add(this.capturePTZPanel);
      this.controlsPanel.Controls.Add(this.additionalPlaybackControlsPanel);
      this.controlsPanel.Controls.Add(this.cameraButton);
      this.controlsPanel.Controls.Add(this.settingsButton);
      this.controlsPanel.Controls.Add(this.playbackControlsPanel);
      this.controlsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.controlsPanel.Location = new System.Drawing.Point(0, 40);
      this.controlsPanel.Margin = new System.Windows.Forms.Padding(0);
      this.controlsPanel.Name = "controlsPanel";
      this.controlsPanel.Size = new System.Drawing.Size(512, 28);
      this.controlsPanel.TabIndex = 2;
      // 
      // capturePTZPanel
      // 
      this.capturePTZPanel.Controls.Add(this.ptzButton);
      this.capturePTZPanel.Controls.Add(this.snapshotButton);
      this.capturePTZPanel.Controls.Add(this.saveClipButton);
      this.capturePTZPanel.Dock = System.Windows.Forms.DockStyle.Right;
      this.capturePTZPanel.Location = new System.Drawing.Point(440, 0);
      this.capturePTZPanel.Name = "capturePTZPanel";
      this.capturePTZPanel.Size = new System.Drawing.Size(72, 28);
      this.capturePTZPanel.TabIndex = 9;
      // 
      // additionalPlaybackControlsPanel
      // 
      this.additionalPlaybackControlsPanel.Controls.Add(this.alarmsButton);
      this.additionalPlaybackControlsPanel.Controls.Add(this.calendarButton);
      this.additionalPlaybackControlsPanel.Controls.Add(this.back30Button);
      this.additionalPlaybackControlsPanel.Controls.Add(this.recordingButton);
      this.additionalPlaybackControlsPanel.Location = new System.Drawing.Point(344, 0);
      this.additionalPlaybackControlsPanel.Margin = new System.Windows.Forms.Padding(0);
      this.additionalPlaybackControlsPanel.Name = "additionalPlaybackControlsPanel";
      this.additionalPlaybackControlsPanel.Size = new System.Drawing.Size(96, 28);
      this.additionalPlaybackControlsPanel.TabIndex = 8;
      // 
      // cameraButton
      // 
      this.cameraButton.Location = new System.Drawing.Point(28, 2);
      this.cameraButton.Name = "cameraButton";
      this.cameraButton.Size = new System.Drawing.Size(151, 24);
      this.cameraButton.TabIndex = 11;
      this.cameraButton.UseVisualStyleBackColor = true;
      this.cameraButton.Click += new System.EventHandler(this.OnCameraButtonClicked);
      this.cameraButton.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaintCameraButton);
      // 
      // playbackControlsPanel
      // 
      this.playbackControlsPanel.Controls.Add(this.fastForwardButton);
      this.playbackControlsPanel.Controls.Add(this.forwardButton);
      this.playbackControlsPanel.Controls.Add(this.playButton);
      this.playbackControlsPanel.Controls.Add(this.reverseButton);
      this.playbackControlsPanel.Controls.Add(this.fastReverseButton);
      this.playbackControlsPanel.Location = new System.Drawing.Point(206, 0);
      this.playbackControlsPanel.Name = "playbackControlsPanel";
      this.playbackControlsPanel.Size = new System.Drawing.Size(120, 28);
      this.playbackControlsPanel.TabIndex = 7;
      // 
      // liveButton
      // 
      this.liveButton.FlatAppearance.BorderSize = 0;
      this.liveButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
      this.liveButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
      this.liveButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
      this.liveButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.liveButton.Image = global::CaldaVan.WinForms.VideoView.Resources.reload_24;
      this.liveButton.Location = new System.Drawing.Point(180, 2);
      this.liveButton.Margin = new System.Windows.Forms.Padding(0);
      this.liveButton.Name = "liveButton";
      this.liveButton.Size = new System.Drawing.Size(24, 24);
      this.liveButton.TabIndex = 10;
      this.toolTip.SetToolTip(this.liveButton, "Return to Live");
      this.liveButton.UseVisualStyleBackColor = true;
      this.liveButton.Click += new System.EventHandler(this.OnLive);
      // 
      // ptzButton
      // 
      this.ptzButton.FlatAppearance.BorderSize = 0;
      this.ptzButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
      this.ptzButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
      this.ptzButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
      this.ptzButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.ptzButton.Image = global::CaldaVan.WinForms.VideoView.Resources.ptz_24;
      this.ptzButton.Location = new System.Drawing.Point(48, 2);
      this.ptzButton.Margin = new System.Windows.Forms.Padding(0);
      this.ptzButton.Name = "ptzButton";
      this.ptzButton.Size = new System.Drawing.Size(24, 24);
      this.ptzButton.TabIndex = 13;
      this.toolTip.SetToolTip(this.ptzButton, "PTZ");
      this.ptzButton.UseVisualStyleBackColor = true;
      this.ptzButton.Click += new System.EventHandler(this.OnPTZ);
      // 
      // snapshotButton
      // 
      this.snapshotButton.FlatAppearance.BorderSize = 0;
      this.snapshotButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
      this.snapshotButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
      this.snapshotButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
      this.snapshotButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.snapshotButton.Image = global::CaldaVan.WinForms.VideoView.Resources.digital_camera_24;
      this.snapshotButton.Location = new System.Drawing.Point(24, 2);
      this.snapshotButton.Margin = new System.Windows.Forms.Padding(0);
      this.snapshotButton.Name = "snapshotButton";
      this.snapshotButton.Size = new System.Drawing.Size(24, 24);
      this.snapshotButton.TabIndex = 12;
      this.toolTip.SetToolTip(this.snapshotButton, "Snapshot");
      this.snapshotButton.UseVisualStyleBackColor = true;
      this.snapshotButton.Click += new System.EventHandler(this.OnSnapshot);
      // 
      // saveClipButton
      // 
      this.saveClipButton.FlatAppearance.BorderSize = 0;
      this.saveClipButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
      this.saveClipButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
      this.saveClipButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
      this.saveClipButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.saveClipButton.Image = global::CaldaVan.WinForms.VideoView.Resources.camera_24;
      this.saveClipButton.Location = new System.Drawing.Point(0, 2);
      this.saveClipButton.Margin = new System.Windows.Forms.Padding(0);
      this.saveClipButton.Name = "saveClipButton";
      this.saveClipButton.Size = new System.Drawing.Size(24, 24);
      this.saveClipButton.TabIndex = 11;
      this.toolTip.SetToolTip(this.saveClipButton, "Save Clip");
      this.saveClipButton.UseVisualStyleBackColor = true;
      this.saveClipButton.Click += new System.EventHandler(this.OnSaveClip);
      // 
      // alarmsButton
      // 
      this.alarmsButton.FlatAppearance.BorderSize = 0;
      this.alarmsButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
      this.alarmsButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
      this.alarmsButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
      this.alarmsButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.alarmsButton.Image = global::CaldaVan.WinForms.VideoView.Resources.alarm_24;
      this.alarmsButton.Location = new System.Drawing.Point(72, 2);
      this.alarmsButton.Margin = new System.Windows.Forms.Padding(0);
      this.alarmsButton.Name = "alarmsButton";
      this.alarmsButton.Size = new System.Drawing.Size(24, 24);
      this.alarmsButton.TabIndex = 10;
      this.toolTip.SetToolTip(this.alarmsButton, "Alarms");
      this.alarmsButton.UseVisualStyleBackColor = true;
      this.alarmsButton.Click += new System.EventHandler(this.OnAlarms);
      // 
      // calendarButton
      // 
      this.calendarButton.FlatAppearance.BorderSize = 0;
      this.calendarButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
      this.calendarButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
      this.calendarButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
      this.calendarButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.calendarButton.Image = global::CaldaVan.WinForms.VideoView.Resources.calendar_24;
      this.calendarButton.Location = new System.Drawing.Point(48, 2);
      this.calendarButton.Margin = new System.Windows.Forms.Padding(0);
      this.calendarButton.Name = "calendarButton";
      this.calendarButton.Size = new System.Drawing.Size(24, 24);
      this.calendarButton.TabIndex = 9;
      this.toolTip.SetToolTip(this.calendarButton, "Go to Date/Time");
      this.calendarButton.UseVisualStyleBackColor = true;
      this.calendarButton.Click += new System.EventHandler(this.OnCalendar);
      // 
      // back30Button
      // 
      this.back30Button.FlatAppearance.BorderSize = 0;
      this.back30Button.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
      this.back30Button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
      this.back30Button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
      this.back30Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.back30Button.Image = global::CaldaVan.WinForms.VideoView.Resources.loop_24;
      this.back30Button.Location = new System.Drawing.Point(24, 2);
      this.back30Button.Margin = new System.Windows.Forms.Padding(0);
      this.back30Button.Name = "back30Button";
      this.back30Button.Size = new System.Drawing.Size(24, 24);
      this.back30Button.TabIndex = 8;
      this.toolTip.SetToolTip(this.back30Button, "Back 30s");
      this.back30Button.UseVisualStyleBackColor = true;
      this.back30Button.Click += new System.EventHandler(this.OnBack30);
      // 
      // recordingButton
      // 
      this.recordingButton.FlatAppearance.BorderSize = 0;
      this.recordingButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
      this.recordingButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
      this.recordingButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
      this.recordingButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.recordingButton.Image = global::CaldaVan.WinForms.VideoView.Resources.record_24;
      this.recordingButton.Location = new System.Drawing.Point(0, 2);
      this.recordingButton.Margin = new System.Windows.Forms.Padding(0);
      this.recordingButton.Name = "recordingButton";
      this.recordingButton.Size = new System.Drawing.Size(24, 24);
      this.recordingButton.TabIndex = 7;
      this.toolTip.SetToolTip(this.recordingButton, "Recording");
      this.recordingButton.UseVisualStyleBackColor = true;
      this.recordingButton.Click += new System.EventHandler(this.OnRecord);
      // 
      // settingsButton
      // 
      this.settingsButton.FlatAppearance.BorderSize = 0;
      this.settingsButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
      this.settingsButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
      this.settingsButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
      this.settingsButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.settingsButton.Image = global::CaldaVan.WinForms.VideoView.Resources.settings_24;
      this.settingsButton.Location = new System.Drawing.Point(2, 2);
      this.settingsButton.Margin = new System.Windows.Forms.Padding(0);
      this.settingsButton.Name = "settingsButton";
      this.settingsButton.Size = new System.Drawing.Size(24, 24);
      this.settingsButton.TabIndex = 0;
      this.toolTip.SetToolTip(this.settingsButton, "Settings");
      this.settingsButton.UseVisualStyleBackColor = true;
      this.settingsButton.Click += new System.EventHandler(this.OnSettings);
      // 
      // fastForwardButton
      // 
      this.fastForwardButton.FlatAppearance.BorderSize = 0;
      this.fastForwardButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
      this.fastForwardButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
      this.fastForwardButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
      this.fastForwardButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.fastForwardButton.Image = global::CaldaVan.WinForms.VideoView.Resources.fast_forward_24;
      this.fastForwardButton.Location = new System.Drawing.Point(96, 2);
      this.fastForwardButton.Margin = new System.Windows.Forms.Padding(0);
      this.fastForwardButton.Name = "fastForwardButton";
      this.fastForwardButton.Size = new System.Drawing.Size(24, 24);
      this.fastForwardButton.TabIndex = 6;
      this.toolTip.SetToolTip(this.fastForwardButton, "Fast Forward");
      this.fastForwardButton.UseVisualStyleBackColor = true;
      this.fastForwardButton.Click += new System.EventHandler(this.OnFastForward);
      // 
      // forwardButton
      // 
      this.forwardButton.FlatAppearance.BorderSize = 0;
      this.forwardButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
      this.forwardButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
      this.forwardButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
      this.forwardButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.forwardButton.Image = global::CaldaVan.WinForms.VideoView.Resources.button_last_24;
      this.forwardButton.Location = new System.Drawing.Point(72, 2);
      this.forwardButton.Margin = new System.Windows.Forms.Padding(0);
      this.forwardButton.Name = "forwardButton";
      this.forwardButton.Size = new System.Drawing.Size(24, 24);
      this.forwardButton.TabIndex = 5;
      this.toolTip.SetToolTip(this.forwardButton, "Forward One Frame");
      this.forwardButton.UseVisualStyleBackColor = true;
      this.forwardButton.Click += new System.EventHandler(this.OnForward);
      // 
      // playButton
      // 
      this.playButton.FlatAppearance.BorderSize = 0;
      this.playButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
      this.playButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
      this.playButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
      this.playButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.playButton.Image = global::CaldaVan.WinForms.VideoView.Resources.button_play_24;
      this.playButton.Location = new System.Drawing.Point(48, 2);
      this.playButton.Margin = new System.Windows.Forms.Padding(0);
      this.playButton.Name = "playButton";
      this.playButton.Size = new System.Drawing.Size(24, 24);
      this.playButton.TabIndex = 4;
      this.toolTip.SetToolTip(this.playButton, "Play");
      this.playButton.UseVisualStyleBackColor = true;
      this.playButton.Click += new System.EventHandler(this.OnPlay);
      // 
      // reverseButton
      // 
      this.reverseButton.FlatAppearance.BorderSize = 0;
      this.reverseButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
      this.reverseButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
      this.reverseButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
      this.reverseButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.reverseButton.Image = global::CaldaVan.WinForms.VideoView.Resources.button_first_24;
      this.reverseButton.Location = new System.Drawing.Point(24, 2);
      this.reverseButton.Margin = new System.Windows.Forms.Padding(0);
      this.reverseButton.Name = "reverseButton";
      this.reverseButton.Size = new System.Drawing.Size(24, 24);
      this.reverseButton.TabIndex = 3;
      this.toolTip.SetToolTip(this.reverseButton, "Rewind One Frame");
      this.reverseButton.UseVisualStyleBackColor = true;
      this.reverseButton.Click += new System.EventHandler(this.OnReverse);
      // 
      // fastReverseButton
      // 
      this.fastReverseButton.FlatAppearance.BorderSize = 0;
      this.fastReverseButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
      this.fastReverseButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
      this.fastReverseButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
      this.fastReverseButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.fastReverseButton.Image = global::CaldaVan.WinForms.VideoView.Resources.rewinding_24;
      this.fastReverseButton.Location = new System.Drawing.Point(0, 2);
      this.fastReverseButton.Margin = new System.Windows.Forms.Padding(0);
      this.fastReverseButton.Name = "fastReverseButton";
      this.fastReverseButton.Size = new System.Drawing.Size(24, 24);
      this.fastReverseButton.TabIndex = 2;
      this.toolTip.SetToolTip(this.fastReverseButton, "Fast Rewind");
      this.fastReverseButton.UseVisualStyleBackColor = true;
      this.fastReverseButton.Click += new System.EventHandler(this.OnFastReverse);
      // 
      // ToolsForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(512, 68);
      this.Controls.Add(this.flowLayoutPanel);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Name = "ToolsForm";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
      this.Text = "ToolsForm";
      this.flowLayoutPanel.ResumeLayout(false);
      this.controlsPanel.ResumeLayout(false);
      this.capturePTZPanel.ResumeLayout(false);
      this.additionalPlaybackControlsPanel.ResumeLayout(false);
      this.playbackControlsPanel.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    /// <summary>
    /// Null until the camera menu is first opened, then replaced on every opening.
    /// </summary>
    private System.Windows.Forms.ContextMenuStrip cameraMenu;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel;
    private System.Windows.Forms.Panel timelinePanel;
    private System.Windows.Forms.Panel controlsPanel;
    private System.Windows.Forms.Button settingsButton;
    private System.Windows.Forms.Button fastReverseButton;
    private System.Windows.Forms.Button reverseButton;
    private System.Windows.Forms.Button playButton;
    private System.Windows.Forms.Button forwardButton;
    private System.Windows.Forms.Button fastForwardButton;
    private System.Windows.Forms.Panel playbackControlsPanel;
    private System.Windows.Forms.Panel additionalPlaybackControlsPanel;
    private System.Windows.Forms.Button recordingButton;
    private System.Windows.Forms.Button back30Button;
    private System.Windows.Forms.Button calendarButton;
    private System.Windows.Forms.Button alarmsButton;
    private System.Windows.Forms.Panel capturePTZPanel;
    private System.Windows.Forms.Button saveClipButton;
    private System.Windows.Forms.Button snapshotButton;
    private System.Windows.Forms.Button ptzButton;
    private System.Windows.Forms.Button liveButton;
    private System.Windows.Forms.ToolTip toolTip;
    private System.Windows.Forms.Button cameraButton;
  }
}
