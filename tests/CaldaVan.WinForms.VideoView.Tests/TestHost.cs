/*
 * Builds a shown WinForms form that holds a VideoView loaded with a small tree of CameraInfo
 * objects, and offers helpers that drive the view as a user would. The helpers hover tiles to
 * bring up their toolbars, click toolbar buttons by control name, walk menus by item text, and
 * raise protected input events. Private fields and the CameraDriver property are read through
 * reflection. Most UI steps end with Pump, which runs the message loop for a while so queued
 * messages take effect, and WaitFor keeps pumping until a condition holds or time runs out.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CaldaVan.CommonUtil;
using CaldaVan.WinForms.VideoView;
using Stubs;
using Xunit;

// WinForms under Mono wants one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CaldaVan.WinForms.VideoView.Tests
{
    /// <summary>
    /// The test's own camera information, as a host program would have it.
    /// </summary>
    public class CameraInfo
    {
        public string Name { get; set; }
        /// <summary>
        /// Both lists start empty rather than null, so the host can add children and properties
        /// straight away.
        /// </summary>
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

    public class CapturingLogger : LoggerBase
    {
        public List<string> Lines { get; } = new List<string>();

        public override void Write(string message)
        {
            Lines.Add(message);
        }
    }

    /// <summary>
    /// A shown form holding a VideoView with a small camera tree: the group Lobby with Front
    /// (playback) and Back (neither), and Yard (playback and PTZ) with the presets Gate and Broken.
    /// </summary>
    public sealed class TestHost : IDisposable
    {
        public Form Form { get; }
        public VideoView View { get; }
        public CapturingLogger Logger { get; } = new CapturingLogger();
        public CameraInfo Front { get; } = Camera("Front", true, false);
        public CameraInfo Back { get; } = Camera("Back", false, false);
        public CameraInfo Yard { get; } = Camera("Yard", true, true);

        public TestHost()
        {
            View = new VideoView(Logger) { Dock = DockStyle.Fill };
            View.SetAvailableCameraType(typeof(CameraInfo));
            View.SetPresetType(typeof(CameraInfo));
            var lobby = new CameraInfo { Name = "Lobby" };
            lobby.Children.Add(Front);
            lobby.Children.Add(Back);
            // Gate's address is three comma-separated numbers, while Broken's is a word, so the
            // two presets carry addresses of different forms.
            Yard.Children.Add(new CameraInfo { Name = "Gate", IsPreset = true, Address = "10,20,2" });
            Yard.Children.Add(new CameraInfo { Name = "Broken", IsPreset = true, Address = "north" });
            View.AvailableCameras.Add(lobby);
            View.AvailableCameras.Add(Yard);
            // The fixed position at the screen origin and the fixed client size make the tile
            // coordinates that Hover turns into screen points the same on every run.
            Form = new Form { StartPosition = FormStartPosition.Manual, Location = new Point(0, 0), ClientSize = new Size(400, 300) };
            Form.Controls.Add(View);
            Form.Show();
            // Pumping here lets the messages queued by Show run before any test reads tiles.
            Pump();
        }

        public static CameraInfo Camera(string name, bool playback, bool ptz)
        {
            var camera = new CameraInfo { Name = name, IsCamera = true, PlaybackEnabled = playback, PTZEnabled = ptz };
            camera.Properties.Add(new CameraProperty { Name = "Driver", Value = "SimulatedCamera" });
            return camera;
        }

        public VideoControl Tile(int index)
        {
            // The index is a position in View.Controls, and the cast throws if the control at that
            // position is not a VideoControl.
            return (VideoControl)View.Controls[index];
        }

        public ToolsForm Hover(VideoControl tile)
        {
            // The real cursor is moved to the tile's centre, so the cursor position matches the
            // hovered tile when OnMouseHover runs.
            Cursor.Position = tile.PointToScreen(new Point(tile.Width / 2, tile.Height / 2));
            tile.OnMouseHover(tile, EventArgs.Empty);
            Pump();
            return tile.Tools;
        }

        /// <summary>
        /// Opens the settings menu from the tile's toolbar and gives its item of that name.
        /// </summary>
        public ToolStripItem SettingsItem(VideoControl tile, string name)
        {
            Click(Hover(tile), "settingsButton");
            // The settings menu is a private field of the view, not of the tile. The string
            // indexer gives null when no item has that name.
            return ((ContextMenuStrip)Field(View, "settingsMenuStrip")).Items[name];
        }

        /// <summary>
        /// Picks a camera or preset in the tile's camera menu, following the menu texts.
        /// </summary>
        public VideoControl Pick(int index, params string[] path)
        {
            var tile = Tile(index);
            // A toolbar that is already shown is reused, and only a tile without one is hovered.
            var tools = tile.Tools ?? Hover(tile);
            Click(tools, "cameraButton");
            var items = ((ContextMenuStrip)Field(tools, "cameraMenu")).Items;
            ToolStripMenuItem item = null;
            foreach (var text in path)
            {
                // Each path entry picks one level. For example, Pick(0, "Yard", "Gate") finds
                // Yard, then Gate among Yard's drop-down items. Single throws when the level has
                // no match or more than one. An empty path leaves item null at the click.
                item = items.OfType<ToolStripMenuItem>().Single(i => i.Text == text);
                items = item.DropDownItems;
            }
            item.PerformClick();
            // Waits until the tile is disconnected, has no driver, or hosts the driver's viewer
            // control. Otherwise the assertion in WaitFor fails after 3000 ms.
            WaitFor(() => !tile.Connected || Driver(tile) == null || tile.Controls.Contains(Driver(tile).VideoViewerWinForms));
            return tile;
        }

        public static void Click(Control parent, string name)
        {
            Find<Button>(parent, name).PerformClick();
            Pump();
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            // The search covers all nested children, and Single throws if the name is missing or
            // repeated.
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static object Field(object target, string name)
        {
            // An unknown name makes GetField return null, so GetValue throws. Private fields
            // declared only in a base class of the runtime type are not found.
            return target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        public static SimulatedCamera Driver(VideoControl tile)
        {
            // A driver of another type makes the cast throw, while a null driver is returned as
            // null.
            return (SimulatedCamera)typeof(VideoControl).GetProperty("CameraDriver", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tile);
        }

        /// <summary>
        /// Raises a control's event through its protected On... method, as the user's input would.
        /// </summary>
        public static void Raise<TArgs>(Control control, string method, TArgs args) where TArgs : EventArgs
        {
            // The method is looked up with TArgs as its exact parameter type, so TArgs must be the
            // declared type, such as MouseEventArgs for OnMouseDown. Nothing is pumped afterwards.
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(TArgs) }, null)
                .Invoke(control, new object[] { args });
        }

        public static MouseEventArgs Mouse(MouseButtons button)
        {
            // A single click at (5, 5) in control coordinates, with no wheel delta.
            return new MouseEventArgs(button, 1, 5, 5, 0);
        }

        public static void Pump(int milliseconds = 50)
        {
            // The loop runs DoEvents at least once, even for zero milliseconds. The default of 50
            // gives roughly ten passes of about 5 ms each.
            var end = DateTime.Now.AddMilliseconds(milliseconds);
            do
            {
                Application.DoEvents();
                Thread.Sleep(5);
            } while (DateTime.Now < end);
        }

        public static void WaitFor(Func<bool> condition, int milliseconds = 3000)
        {
            var end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition() && DateTime.Now < end)
                Pump(20);
            // The condition is checked once more after the deadline, so a condition that becomes
            // true during the last pump still passes.
            Assert.True(condition(), "timed out waiting");
        }

        public void Dispose()
        {
            // Tiles are disconnected while the form still exists. The form is then closed and
            // disposed, and a last pump lets the resulting messages run.
            View.DisconnectAll(true);
            Form.Close();
            Form.Dispose();
            Pump();
        }
    }
}
