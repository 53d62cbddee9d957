/*
 * Lays out a grid of VideoControl tiles inside one control and keeps the tile count and positions
 * in step with the chosen VideoLayouts value. Camera and preset objects are typed only at runtime:
 * SetAvailableCameraType and SetPresetType look up PropertyInfo objects by property name, and the
 * preset helpers read values through them by reflection. Tiles are created here, their alarm and
 * exception events are forwarded with the tile as sender, and layout changes remove tiles from the
 * end after disconnecting them. A context menu switches layouts and full screen, and full screen
 * moves this control from its remembered parent into a borderless form sized to the primary screen
 * and back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

using CaldaVan.CommonUtil;

namespace CaldaVan.WinForms.VideoView
{
    public class VideoView : Control
    {
        #region Cameras
        /// <summary>
        /// Starts empty in the constructor; the entries are plain objects whose shape is described
        /// only by the PropertyInfo members below.
        /// </summary>
        public List<Object> AvailableCameras { get; set; }
        Type AvailableCameraType { get; set; }
        /// <summary>
        /// Each PropertyInfo stays null until a Set*Type call, and stays null for any property the
        /// given type lacks, because Type.GetProperty returns null when no public property has that
        /// name.
        /// </summary>
        internal System.Reflection.PropertyInfo NameProperty { get; set; }
        internal System.Reflection.PropertyInfo ChildrenProperty { get; set; }
        internal System.Reflection.PropertyInfo IsCameraProperty { get; set; }
        internal System.Reflection.PropertyInfo PlaybackEnabledProperty { get; set; }
        internal System.Reflection.PropertyInfo PTZEnabledProperty { get; set; }
        internal System.Reflection.PropertyInfo PropertiesProperty { get; set; }

        /// <summary>
        /// Must run before IsAvailableCameraType. It also sets IsPresetProperty and
        /// PresetAddressProperty from the camera type, so these two hold whichever of this method
        /// and SetPresetType ran last.
        /// </summary>
        public void SetAvailableCameraType(Type type)
        {
            AvailableCameraType = type;
            NameProperty = AvailableCameraType.GetProperty("Name");
            ChildrenProperty = AvailableCameraType.GetProperty("Children");
            IsCameraProperty = AvailableCameraType.GetProperty("IsCamera");
            IsPresetProperty = AvailableCameraType.GetProperty("IsPreset");
            PresetAddressProperty = AvailableCameraType.GetProperty("Address");
            PlaybackEnabledProperty = AvailableCameraType.GetProperty("PlaybackEnabled");
            PTZEnabledProperty = AvailableCameraType.GetProperty("PTZEnabled");
            PropertiesProperty = AvailableCameraType.GetProperty("Properties");
        }
        #endregion Cameras

        #region Presets
        Type PresetType { get; set; }
        internal System.Reflection.PropertyInfo PresetChildrenProperty { get; set; }
        internal System.Reflection.PropertyInfo IsPresetProperty { get; set; }
        internal System.Reflection.PropertyInfo PresetAddressProperty { get; set; }

        /// <summary>
        /// Overwrites IsPresetProperty and PresetAddressProperty, which SetAvailableCameraType also
        /// assigns; call order decides which type's lookups the preset helpers use.
        /// </summary>
        public void SetPresetType(Type type)
        {
            PresetType = type;
            PresetChildrenProperty = PresetType.GetProperty("Children");
            IsPresetProperty = PresetType.GetProperty("IsPreset");
            PresetAddressProperty = PresetType.GetProperty("Address");
        }

        /// <summary>
        /// Accepts the exact type or any subclass of it; null always yields false.
        /// </summary>
        public Boolean IsAvailableCameraType(Object camera)
        {
            return camera != null && (camera.GetType() == AvailableCameraType ||
                                      camera.GetType().IsSubclassOf(AvailableCameraType));
        }

        public Boolean IsPresetType(Object preset)
        {
            return preset != null && (preset.GetType() == PresetType ||
                                      preset.GetType().IsSubclassOf(PresetType));
        }

        /// <summary>
        /// False for null, for objects of another type, or when the preset type has no IsPreset
        /// property; otherwise the reflected value is unboxed as a Boolean.
        /// </summary>
        public Boolean IsPreset(Object preset)
        {
            return IsPresetType(preset) && IsPresetProperty != null && (Boolean)IsPresetProperty.GetValue(preset);
        }

        /// <summary>
        /// Returns String.Empty instead of null when the object is not of the preset type or no
        /// Address property was found.
        /// </summary>
        public String PresetAddress(Object preset)
        {
            if (IsPresetType(preset) && PresetAddressProperty != null) return (String)PresetAddressProperty.GetValue(preset);
            return String.Empty;
        }
        #endregion Presets

        public enum VideoLayouts
        {
            One,
            OneByTwo,
            TwoByTwo,
            OnePlusSeven,
            ThreeByThree,
            TwoPlusEight,
            OnePlusTwelve,
            FourByFour,
            FiveByFive,
            SixBySix
        }

        /// <summary>
        /// Set only through SetLayout, so each change runs VideoLayoutChanged and the child count
        /// follows the layout.
        /// </summary>
        public VideoLayouts VideoLayout { get; private set; }

        /// <summary>
        /// Read by ShowSettingsContextMenu to enable or disable the full screen menu item each time
        /// the menu opens.
        /// </summary>
        public Boolean DisableFullScreen { get; set; }
        public Boolean DisableToolbar { get; set; }
        public Boolean DisablePTZ { get; set; }
        public Boolean DisableCameraChange { get; set; }
        public Boolean DisableConfigChange { get; set; }
        public Boolean DisablePlayback { get; set; }
        public Boolean ToolTipsDisabled { get; set; }

        public LoggerBase Logger { get; set; }

        /// <summary>
        /// Non-null exactly while the view is shown full screen; OnFullScreen uses it to decide
        /// which way to toggle.
        /// </summary>
        private Form FullScreenForm { get; set; }
        private Control ParentControl { get; set; }

        /// <summary>
        /// Each event starts with an empty delegate, so raising it with no subscribers does not hit
        /// a null delegate.
        /// </summary>
        public event EventHandler<GetAlarmsArgs> ProcessGetAlarms = delegate {};
        public event EventHandler<SetupChangedArgs> SetupChanged = delegate {};
        public event EventHandler<ErrorArgs> Exception = delegate {};

        /// <summary>
        /// InitializeComponent must come first because it creates the menu, and Logger must be set
        /// before SetLayout because VideoLayoutChanged logs failures through it. SetLayout runs
        /// last and creates the starting four tiles.
        /// </summary>
        public VideoView(LoggerBase logger) : base()
        {
            InitializeComponent();
            
            AvailableCameras = new List<Object>();
            Logger = logger;

            KeyDown += OnKeyDown;
            ParentChanged += OnParentChanged;
            SizeChanged += OnSizeChanged;

            FullScreenForm = null;
            ParentControl = null;

            SetLayout(VideoLayouts.TwoByTwo);
        }

        private void OnSizeChanged(object sender, EventArgs e)
        {
            ResizeControls();
        }

        /// <summary>
        /// Returns 0 for any value outside the enum, which would make VideoLayoutChanged remove
        /// every tile.
        /// </summary>
        public int ControlCount(VideoLayouts layout)
        {
            switch (layout)
            {
                case VideoLayouts.One:       return 1;
                case VideoLayouts.OneByTwo: return 2;
                case VideoLayouts.TwoByTwo:
                    return 4;
                case VideoLayouts.OnePlusSeven:
                    return 8;
                case VideoLayouts.ThreeByThree:
                    return 9;
                case VideoLayouts.TwoPlusEight:
                    return 10;
                case VideoLayouts.OnePlusTwelve:
                    return 13;
                case VideoLayouts.FourByFour:
                    return 16;
                case VideoLayouts.FiveByFive:
                    return 25;
                case VideoLayouts.SixBySix:
                    return 36;
            }
            return 0;
        }

        public void SetLayout(VideoLayouts layout)
        {
            VideoLayout = layout;
            VideoLayoutChanged();
        }

        /// <summary>
        /// Trims or grows Controls to the layout's count before ResizeControls, which indexes tiles
        /// directly and needs that count to be right. Any exception is logged and not rethrown.
        /// </summary>
        public void VideoLayoutChanged()
        {
            try
            {
                var currentControls = ControlCount(VideoLayout);
 
                // Removes from the end, so tiles at low indices keep their cameras; going from 9
                // to 4 closes and disposes tiles 8 down to 4.
                while (Controls.Count > currentControls)
                {
                    var control = Controls[Controls.Count - 1] as VideoControl;
                    // The tile is disconnected before it leaves the collection and is disposed.
                    CloseVideoControl(control);
                    Controls.Remove(control);
                    control.Dispose();
                }

                while (Controls.Count < currentControls)
                {
                    Controls.Add(CreateVideoControl());
                }

                ResizeControls();
                // After any layout change, every tile that has a toolbar open has it closed.
                foreach (VideoControl control in Controls)
                {
                    if (control.Tools != null)
                    {
                        // Cleared as VideoControl does, so hovering the tile opens a new toolbar.
                        control.Tools.Close();
                        control.Tools = null;
                        control.Hover = false;
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Write(e.ToString());
            }
        }

        /// <summary>
        /// Sizes come from integer division, so leftover pixels stay uncovered at the right and
        /// bottom: a 1001-pixel-wide TwoByTwo view gets 500-pixel tiles and a 1-pixel strip.
        /// </summary>
        public void ResizeControls()
        {
            switch (VideoLayout)
            {
                case VideoLayouts.One:
                    Controls[0].Location = new Point(0, 0);
                    Controls[0].Size = Size;
                    break;
                case VideoLayouts.OneByTwo:
                    {
                        // Side by side when wider than tall, stacked otherwise; a square view is
                        // stacked.
                        Boolean horizontal = Size.Width > Size.Height;
                        var size = horizontal ? new Size(Size.Width / 2, Size.Height) : new Size(Size.Width, Size.Height / 2);
                        foreach (Control control in Controls)
                        {
                            control.Size = size;
                        }
                        for (var i = 0; i < Controls.Count; i++)
                        {
                            if (horizontal)
                                Controls[i].Location = new Point(((i % 2) * size.Width), ((i / 2) * size.Height));
                            else
                                Controls[i].Location = new Point(((i / 2) * size.Width), ((i % 2) * size.Height));
                        }
                    }
                    break;
                case VideoLayouts.TwoByTwo:
                    {
                        var size = new Size(Size.Width / 2, Size.Height / 2);
                        foreach (Control control in Controls)
                        {
                            control.Size = size;
                        }
                        for (var i = 0; i < Controls.Count; i++)
                        {
                            // Row-major grid: column is i % 2 and row is i / 2, so tile 3 sits at
                            // one tile width right and one tile height down. The larger grids
                            // below follow the same rule with 3 to 6 columns.
                            Controls[i].Location = new Point(((i % 2) * size.Width), ((i / 2) * size.Height));
                        }
                    }
                    break;
                case VideoLayouts.OnePlusSeven:
                    {
                        // Works in quarter units: tile 0 covers the top-left three by three units,
                        // tiles 1 to 3 fill the bottom row left to right, and tiles 4 to 7 fill
                        // the right column top to bottom.
                        var size = new Size(Size.Width / 4, Size.Height / 4);
                        Controls[0].Size = new Size(size.Width * 3, size.Height * 3);
                        for (var i = 1; i < 8; i++)
                            Controls[i].Size = size;

                        Controls[0].Location = new Point(0, 0);
                        Controls[1].Location = new Point(0, size.Height * 3);
                        Controls[2].Location = new Point(size.Width, size.Height * 3);
                        Controls[3].Location = new Point(size.Width * 2, size.Height * 3);
                        Controls[4].Location = new Point(size.Width * 3, 0);
                        Controls[5].Location = new Point(size.Width * 3, size.Height);
                        Controls[6].Location = new Point(size.Width * 3, size.Height * 2);
                        Controls[7].Location = new Point(size.Width * 3, size.Height * 3);

                    }
                    break;
                case VideoLayouts.ThreeByThree:
                    {
                        var size = new Size(Size.Width / 3, Size.Height / 3);
                        foreach (Control control in Controls)
                        {
                            control.Size = size;
                        }
                        for (var i = 0; i < Controls.Count; i++)
                        {
                            Controls[i].Location = new Point(((i % 3) * size.Width), ((i / 3) * size.Height));
                        }
                    }
                    break;
                case VideoLayouts.TwoPlusEight:
                    {
                        // Tiles 0 and 1 are two by two units, stacked in the middle two columns;
                        // tiles 2 to 5 fill the left column and 6 to 9 the right column.
                        var size = new Size(Size.Width / 4, Size.Height / 4);
                        Controls[0].Size = new Size(size.Width * 2, size.Height * 2);
                        Controls[1].Size = new Size(size.Width * 2, size.Height * 2);
                        for (var i = 2; i < Controls.Count; i++)
                            Controls[i].Size = size;

                        Controls[0].Location = new Point(size.Width, 0);
                        Controls[1].Location = new Point(size.Width, size.Height * 2);

                        Controls[2].Location = new Point(0, 0);
                        Controls[3].Location = new Point(0, size.Height);
                        Controls[4].Location = new Point(0, size.Height * 2);
                        Controls[5].Location = new Point(0, size.Height * 3);
                        
                        Controls[6].Location = new Point(size.Width * 3, 0);
                        Controls[7].Location = new Point(size.Width * 3, size.Height);
                        Controls[8].Location = new Point(size.Width * 3, size.Height * 2);
                        Controls[9].Location = new Point(size.Width * 3, size.Height * 3);
                    }
                    break;
                case VideoLayouts.OnePlusTwelve:
                    {
                        // Tile 0 is two by two units centred at unit (1, 1); tiles 1 to 4 fill the
                        // top row and 9 to 12 the bottom row.
                        var size = new Size(Size.Width / 4, Size.Height / 4);
                        Controls[0].Size = new Size(size.Width * 2, size.Height * 2);
                        for (var i = 1; i < Controls.Count; i++)
                            Controls[i].Size = size;

                        Controls[0].Location = new Point(size.Width, size.Height);

                        for (var i = 1; i < 5; i++)
                        {
                            Controls[i].Location = new Point(size.Width * (i - 1), 0);
                        }
                        for (var i = 5; i < 9; i++)
                        {
                            // Tiles 5 to 8 alternate left and right edges on the two middle rows:
                            // x is 0, 3w, 0, 3w and the row is (i - 3) / 2, giving rows 1, 1, 2,
                            // 2.
                            Controls[i].Location = new Point((((i - 5) % 2) * size.Width * 3), (((i - 3) / 2) * size.Height));
                        }
                        for (var i = 9; i < 13; i++)
                        {
                            Controls[i].Location = new Point(size.Width * (i - 9), size.Height * 3);
                        }
                    }
                    break;
                case VideoLayouts.FourByFour:
                    {
                        var size = new Size(Size.Width / 4, Size.Height / 4);
                        foreach (Control control in Controls)
                        {
                            control.Size = size;
                        }
                        for (var i = 0; i < Controls.Count; i++)
                        {
                            Controls[i].Location = new Point(((i % 4) * size.Width), ((i / 4) * size.Height));
                        }
                    }
                    break;
                case VideoLayouts.FiveByFive:
                    {
                        var size = new Size(Size.Width / 5, Size.Height / 5);
                        foreach (Control control in Controls)
                        {
                            control.Size = size;
                        }
                        for (var i = 0; i < Controls.Count; i++)
                        {
                            Controls[i].Location = new Point(((i % 5) * size.Width), ((i / 5) * size.Height));
                        }
                    }
                    break;
                case VideoLayouts.SixBySix:
                    {
                        var size = new Size(Size.Width / 6, Size.Height / 6);
                        foreach (Control control in Controls)
                        {
                            control.Size = size;
                        }
                        for (var i = 0; i < Controls.Count; i++)
                        {
                            Controls[i].Location = new Point(((i % 6) * size.Width), ((i / 6) * size.Height));
                        }
                    }
                    break;

            }

            // Every tile is invalidated so it repaints at its new size and place.
            foreach (Control control in Controls)
            {
                control.Invalidate();
            }
        }

        /// <summary>
        /// Passes this view to the tile and runs Init before wiring the event forwarding.
        /// </summary>
        public VideoControl CreateVideoControl()
        {
            var videoControl = new VideoControl(this);
            videoControl.Init();

            videoControl.ProcessGetAlarms += OnProcessGetAlarms;
            videoControl.Exception += OnException;

            return videoControl;
        }

        /// <summary>
        /// Forwards the tile's sender unchanged, so subscribers see which tile failed.
        /// </summary>
        void OnException(object sender, ErrorArgs e)
        {
            Exception(sender, e);
        }

        void OnProcessGetAlarms(object sender, GetAlarmsArgs e)
        {
            if (ProcessGetAlarms != null) ProcessGetAlarms(sender, e);
        }

        public void CloseVideoControl(VideoControl videoControl)
        {
            videoControl.Disconnect();
        }

        /// <summary>
        /// Assigns each tile its own NoCamera value through CameraInfo instead of calling
        /// Disconnect.
        /// </summary>
        public void ClearVideoControls()
        {
            foreach (VideoControl videoControl in Controls)
            {
                videoControl.CameraInfo = videoControl.NoCamera;
            }
        }

        /// <summary>
        /// Raises SetupChanged with the view as sender and the given camera object wrapped in the
        /// arguments.
        /// </summary>
        internal void OnSetupChanged(object cameraInfo)
        {
            SetupChanged(this, new SetupChangedArgs(cameraInfo));
        }

        /// <summary>
        /// components holds the context menu strip, which was created with it as its container, so
        /// disposing it also disposes the menu.
        /// </summary>
        protected override void Dispose(Boolean disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Leaves camera references in place; the overload with true passes that choice to every
        /// tile.
        /// </summary>
        public void DisconnectAll()
        {
            DisconnectAll(false);
        }

        public void DisconnectAll(Boolean dereferenceCameras)
        {
            foreach (VideoControl control in Controls)
            {
                control.Disconnect(dereferenceCameras);
            }
        }

        /// <summary>
        /// Full screen is detected from the host form having no border, not from FullScreenForm.
        /// Enabled is set here on every show, replacing the designer's initial false.
        /// </summary>
        internal void ShowSettingsContextMenu(Point point)
        {
            var fullScreen = FindForm().FormBorderStyle == FormBorderStyle.None;
            fullScreenMenuItem.Text = fullScreen ? "Exit Full Screen" : "Full Screen";
            fullScreenMenuItem.Enabled = !DisableFullScreen;
            
            settingsMenuStrip.Show(point);
        }

        private void OnOneWindow(object sender, EventArgs e)
        {
            SetLayout(VideoLayouts.One);
        }

        private void OnTwoByTwo(object sender, EventArgs e)
        {
            SetLayout(VideoLayouts.TwoByTwo);
        }

        private void OnOnePlusSeven(object sender, EventArgs e)
        {
            SetLayout(VideoLayouts.OnePlusSeven);
        }

        private void OnThreeByThree(object sender, EventArgs e)
        {
            SetLayout(VideoLayouts.ThreeByThree);
        }

        private void OnTwoPlusEight(object sender, EventArgs e)
        {
            SetLayout(VideoLayouts.TwoPlusEight);
        }

        private void OnOnePlusTwelve(object sender, EventArgs e)
        {
            SetLayout(VideoLayouts.OnePlusTwelve);
        }

        private void OnFourByFour(object sender, EventArgs e)
        {
            SetLayout(VideoLayouts.FourByFour);
        }

        private void OnFiveByFive(object sender, EventArgs e)
        {
            SetLayout(VideoLayouts.FiveByFive);
        }

        private void OnSixBySix(object sender, EventArgs e)
        {
            SetLayout(VideoLayouts.SixBySix);
        }

        /// <summary>
        /// Returning true makes Escape, the arrows and Shift+arrows reach KeyDown instead of being
        /// taken for focus navigation; this class's handler acts only on Escape.
        /// </summary>
        protected override Boolean IsInputKey(Keys keyData)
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
            // Escape toggles full screen only while the host form is borderless.
            if ((e.KeyCode == Keys.Escape) && (FindForm().FormBorderStyle == FormBorderStyle.None))
            {
                OnFullScreen(sender, new EventArgs());
            }
        }

        /// <summary>
        /// Records the parent only while not full screen; moving into FullScreenForm also raises
        /// ParentChanged, and skipping it keeps the container to return to.
        /// </summary>
        private void OnParentChanged(object sender, EventArgs e)
        {
            if (FullScreenForm == null)
            {
                ParentControl = Parent;
            }
        }

        /// <summary>
        /// ParentControl must already be set, which needs the view to have been parented once
        /// before. On entry FullScreenForm is assigned before the view is removed, so
        /// OnParentChanged sees full screen and keeps ParentControl.
        /// </summary>
        internal void OnFullScreen(object sender, EventArgs e)
        {
            if (FullScreenForm == null)
            {
                FullScreenForm = new Form();
                FullScreenForm.WindowState = FormWindowState.Normal;
                FullScreenForm.FormBorderStyle = FormBorderStyle.None;
                // Without a manual start position the form's Bounds location is not kept on Show.
                FullScreenForm.StartPosition = FormStartPosition.Manual;
                FullScreenForm.Bounds = Screen.PrimaryScreen.Bounds;

                ParentControl.Controls.Remove(this);
                FullScreenForm.Controls.Add(this);

                FullScreenForm.Show();
            }
            else
            {
                // The view goes back to its old parent before the form is closed, because closing
                // a modeless form disposes the controls still on it.
                FullScreenForm.Controls.Remove(this);
                ParentControl.Controls.Add(this);
                FullScreenForm.Close();
                FullScreenForm = null;
            }
        }

        private void OnAddConfiguration(object sender, EventArgs e)
        {
        }

        private System.ComponentModel.IContainer components;

        private ContextMenuStrip settingsMenuStrip;
        private ToolStripMenuItem oneMenuItem;
        private ToolStripMenuItem twoByTwoMenuItem;
        private ToolStripMenuItem onePlusSevenMenuItem;
        private ToolStripMenuItem threeByThreeMenuItem;
        private ToolStripMenuItem twoPlusEightMenuItem;
        private ToolStripMenuItem onePlusTwelveMenuItem;
        private ToolStripMenuItem fourByFourMenuItem;
        private ToolStripMenuItem fiveByFiveMenuItem;
        private ToolStripMenuItem sixBySixMenuItem;
        private ToolStripMenuItem fullScreenMenuItem;
        private ToolStripMenuItem savedConfigurationsMenuItem;
        private ToolStripMenuItem addConfigurationMenuItem;

        /// <summary>
        /// Builds the settings context menu; the order of the Items array is the order shown. Each
        /// layout item calls SetLayout through its handler, and the full screen item starts
        /// disabled until ShowSettingsContextMenu applies DisableFullScreen.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.settingsMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.oneMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.twoByTwoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.onePlusSevenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.threeByThreeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.twoPlusEightMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.onePlusTwelveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fourByFourMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fiveByFiveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sixBySixMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fullScreenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.savedConfigurationsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addConfigurationMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // settingsMenuStrip
            // 
            this.settingsMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fullScreenMenuItem,
            this.savedConfigurationsMenuItem,
            this.oneMenuItem,
            this.twoByTwoMenuItem,
            this.onePlusSevenMenuItem,
            this.threeByThreeMenuItem,
            this.twoPlusEightMenuItem,
            this.onePlusTwelveMenuItem,
            this.fourByFourMenuItem,
            this.fiveByFiveMenuItem,
            this.sixBySixMenuItem});
            this.settingsMenuStrip.Name = "settingsMenuStrip";
            this.settingsMenuStrip.Size = new System.Drawing.Size(188, 246);
            // 
            // oneMenuItem
            // 
            this.oneMenuItem.Name = "oneMenuItem";
            this.oneMenuItem.Size = new System.Drawing.Size(187, 22);
            this.oneMenuItem.Text = "1 Window";
            this.oneMenuItem.Click += new System.EventHandler(this.OnOneWindow);
            // 
            // twoByTwoMenuItem
            // 
            this.twoByTwoMenuItem.Name = "twoByTwoMenuItem";
            this.twoByTwoMenuItem.Size = new System.Drawing.Size(187, 22);
            this.twoByTwoMenuItem.Text = "4 Windows";
            this.twoByTwoMenuItem.Click += new System.EventHandler(this.OnTwoByTwo);
            // 
            // onePlusSevenMenuItem
            // 
            this.onePlusSevenMenuItem.Name = "onePlusSevenMenuItem";
            this.onePlusSevenMenuItem.Size = new System.Drawing.Size(187, 22);
            this.onePlusSevenMenuItem.Text = "8 Windows";
            this.onePlusSevenMenuItem.Click += new System.EventHandler(this.OnOnePlusSeven);
            // 
            // threeByThreeMenuItem
            // 
            this.threeByThreeMenuItem.Name = "threeByThreeMenuItem";
            this.threeByThreeMenuItem.Size = new System.Drawing.Size(187, 22);
            this.threeByThreeMenuItem.Text = "9 Windows";
            this.threeByThreeMenuItem.Click += new System.EventHandler(this.OnThreeByThree);
            // 
            // twoPlusEightMenuItem
            // 
            this.twoPlusEightMenuItem.Name = "twoPlusEightMenuItem";
            this.twoPlusEightMenuItem.Size = new System.Drawing.Size(187, 22);
            this.twoPlusEightMenuItem.Text = "10 Windows";
            this.twoPlusEightMenuItem.Click += new System.EventHandler(this.OnTwoPlusEight);
            // 
            // onePlusTwelveMenuItem
            // 
            this.onePlusTwelveMenuItem.Name = "onePlusTwelveMenuItem";
            this.onePlusTwelveMenuItem.Size = new System.Drawing.Size(187, 22);
            this.onePlusTwelveMenuItem.Text = "13 Windows";
            this.onePlusTwelveMenuItem.Click += new System.EventHandler(this.OnOnePlusTwelve);
            // 
            // fourByFourMenuItem
            // 
            this.fourByFourMenuItem.Name = "fourByFourMenuItem";
            this.fourByFourMenuItem.Size = new System.Drawing.Size(187, 22);
            this.fourByFourMenuItem.Text = "16 Windows";
            this.fourByFourMenuItem.Click += new System.EventHandler(this.OnFourByFour);
            // 
            // fiveByFiveMenuItem
            // 
            this.fiveByFiveMenuItem.Name = "fiveByFiveMenuItem";
            this.fiveByFiveMenuItem.Size = new System.Drawing.Size(187, 22);
            this.fiveByFiveMenuItem.Text = "25 Window";
            this.fiveByFiveMenuItem.Click += new System.EventHandler(this.OnFiveByFive);
            // 
            // sixBySixMenuItem
            // 
            this.sixBySixMenuItem.Name = "sixBySixMenuItem";
            this.sixBySixMenuItem.Size = new System.Drawing.Size(187, 22);
            this.sixBySixMenuItem.Text = "36 Windows";
            this.sixBySixMenuItem.Click += new System.EventHandler(this.OnSixBySix);
            // 
            // fullScreenMenuItem
            // 
            this.fullScreenMenuItem.Enabled = false;
            this.fullScreenMenuItem.Name = "fullScreenMenuItem";
            this.fullScreenMenuItem.Size = new System.Drawing.Size(187, 22);
            this.fullScreenMenuItem.Text = "Full Screen";
            this.fullScreenMenuItem.Click += new System.EventHandler(this.OnFullScreen);
            // 
            // savedConfigurationsMenuItem
            // 
            this.savedConfigurationsMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addConfigurationMenuItem});
            this.savedConfigurationsMenuItem.Name = "savedConfigurationsMenuItem";
            this.savedConfigurationsMenuItem.Size = new System.Drawing.Size(187, 22);
            this.savedConfigurationsMenuItem.Text = "Saved Configurations";
            // 
            // addConfigurationMenuItem
            // 
            this.addConfigurationMenuItem.Enabled = false;
            this.addConfigurationMenuItem.Name = "addConfigurationMenuItem";
            this.addConfigurationMenuItem.Size = new System.Drawing.Size(173, 22);
            this.addConfigurationMenuItem.Text = "Add Configuration";
            this.addConfigurationMenuItem.Click += new System.EventHandler(this.OnAddConfiguration);
            // 
            // VideoView
            // 
            this.BackColor = System.Drawing.Color.Black;
            this.settingsMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
