/*
 * Tests camera selection on a VideoView hosted by a TestHost: picking menu paths on tiles,
 * swapping and failing drivers, disconnecting and reconnecting, toolbar buttons under the view's
 * Disable flags, hovering, selection, full screen, presets, the first setup text, and driver
 * errors with automatic reconnection. Each test makes its own host inside a using block, so it is
 * disposed when the test ends and no tile or driver carries over to the next test. Tiles are
 * addressed by their index in the view's controls. Named toolbar controls, private fields and
 * drivers are reached through TestHost helpers. SecondCamera, FailingCamera and PlainCamera at the
 * end give the extra camera types that the driver-change and menu tests rely on.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CaldaVan.CommonUtil;
using Stubs;
using Xunit;

namespace CaldaVan.WinForms.VideoView.Tests
{
    public class CameraTests
    {
        [Fact]
        public void PickingACameraInTheMenuConnectsItAndNamesTheButton()
        {
            using (var host = new TestHost())
            {
                // A two-level menu path: the leaf name, not the group name, is what the camera
                // button must show afterwards.
                var tile = host.Pick(0, "Lobby", "Front");

                Assert.True(tile.Connected);
                Assert.Contains(TestHost.Driver(tile).VideoViewerWinForms, tile.Controls.Cast<Control>());
                Assert.Equal("Front", TestHost.Find<Button>(tile.Tools, "cameraButton").Text);
            }
        }

        [Fact]
        public void ADriverChangeMakesTheNewDriverAndADriverThatFailsLeavesTheTileUsable()
        {
            using (var host = new TestHost())
            {
                // The first property value names the driver class; the test later checks that
                // picking Other yields a SecondCamera driver.
                var other = TestHost.Camera("Other", true, false);
                other.Properties[0].Value = "SecondCamera";
                var failing = TestHost.Camera("Failing", true, false);
                failing.Properties[0].Value = "FailingCamera";
                host.View.AvailableCameras.Add(other);
                host.View.AvailableCameras.Add(failing);

                var tile = host.Pick(0, "Lobby", "Front");
                // Picking a second camera on the same tile must replace its driver in place, and
                // the tile must stay connected.
                host.Pick(0, "Other");
                Assert.IsType<SecondCamera>(TestHost.Driver(tile));
                Assert.True(tile.Connected);

                // FailingCamera's constructor throws, so tile 1 gets no working driver and
                // playback stays disabled; picking Lobby/Front afterwards must still connect that
                // same tile.
                var empty = host.Pick(1, "Failing");
                Assert.False(empty.PlaybackEnabled);
                host.Pick(1, "Lobby", "Front");
                Assert.Same(host.Front, empty.CameraInfo);
                Assert.True(empty.Connected);
            }
        }

        [Fact]
        public void TheCameraMenuListsACameraTypeWithoutChildren()
        {
            using (var host = new TestHost())
            {
                // PlainCamera has only a Name, so the menu must cope with a camera type that has
                // neither children nor flags.
                host.View.SetAvailableCameraType(typeof(PlainCamera));
                host.View.AvailableCameras.Clear();
                host.View.AvailableCameras.Add(new PlainCamera { Name = "Plain" });

                var tools = host.Hover(host.Tile(0));
                TestHost.Click(tools, "cameraButton");
                // cameraMenu is not a public member, so it is read through TestHost.Field after
                // the click has shown it.
                var items = ((ContextMenuStrip)TestHost.Field(tools, "cameraMenu")).Items;
                Assert.Contains(items.Cast<ToolStripItem>(), item => item.Text == "Plain");
            }
        }

        [Fact]
        public void DisconnectThisCameraAndDisconnectAll()
        {
            using (var host = new TestHost())
            {
                var first = host.Pick(0, "Lobby", "Front");
                var second = host.Pick(1, "Yard");
                var viewer = TestHost.Driver(first).VideoViewerWinForms;

                // Only tile 0 is disconnected. The removal of its viewer is checked after
                // TestHost.Pump, so it may land on a later message, while tile 1 must stay
                // connected.
                host.Pick(0, "Disconnect", "This Camera");
                TestHost.Pump();
                Assert.Same(first.NoCamera, first.CameraInfo);
                Assert.DoesNotContain(viewer, first.Controls.Cast<Control>());
                Assert.True(second.Connected);

                // Disconnect > All resets tile 1 to NoCamera. View.DisconnectAll in the next test
                // does not do this: it keeps CameraInfo.
                host.Pick(1, "Disconnect", "All");
                Assert.Same(second.NoCamera, second.CameraInfo);
                Assert.False(second.Connected);
            }
        }

        [Fact]
        public void HostDisconnectsKeepingCamerasThenConnectClosesAndClears()
        {
            using (var host = new TestHost())
            {
                var tile = host.Pick(0, "Lobby", "Front");

                // CameraInfo survives DisconnectAll, and that is what lets the Connect menu item
                // reconnect the same camera on that tile.
                host.View.DisconnectAll();
                Assert.False(tile.Connected);
                Assert.Same(host.Front, tile.CameraInfo);

                host.Pick(0, "Connect");
                Assert.True(tile.Connected);

                // CloseVideoControl only drops the connection; ClearVideoControls is the call that
                // resets CameraInfo to NoCamera.
                host.View.CloseVideoControl(tile);
                Assert.False(tile.Connected);

                host.View.ClearVideoControls();
                Assert.Same(tile.NoCamera, tile.CameraInfo);
            }
        }

        [Fact]
        public void ToolbarButtonsFollowTheCameraAndTheViewFlags()
        {
            using (var host = new TestHost())
            {
                // Lobby/Back is expected to offer snapshots but neither playback nor PTZ, while
                // Yard offers both; liveButton stays hidden until playback starts.
                var back = host.Pick(0, "Lobby", "Back");
                Assert.False(TestHost.Find<Button>(back.Tools, "playButton").Visible);
                Assert.False(TestHost.Find<Button>(back.Tools, "ptzButton").Visible);
                Assert.True(TestHost.Find<Button>(back.Tools, "snapshotButton").Visible);

                var yard = host.Pick(1, "Yard");
                Assert.True(TestHost.Find<Button>(yard.Tools, "playButton").Visible);
                Assert.True(TestHost.Find<Button>(yard.Tools, "ptzButton").Visible);
                Assert.False(TestHost.Find<Button>(yard.Tools, "liveButton").Visible);

                // These flags are checked on a toolbar opened after they are set. Hovering back
                // first moves the toolbar off yard, so the next hover on yard builds a fresh one.
                host.View.DisablePTZ = true;
                host.View.DisablePlayback = true;
                host.View.DisableCameraChange = true;
                host.View.ToolTipsDisabled = true;
                host.Hover(back);
                var tools = host.Hover(yard);
                Assert.False(((ToolTip)TestHost.Field(tools, "toolTip")).Active);
                Assert.False(TestHost.Find<Button>(tools, "ptzButton").Visible);
                Assert.False(TestHost.Find<Button>(tools, "playButton").Visible);
                Assert.False(TestHost.Find<Button>(tools, "cameraButton").Visible);
                // settingsButton is governed only by DisableConfigChange, so it survives the four
                // flags above.
                Assert.True(TestHost.Find<Button>(tools, "settingsButton").Visible);

                host.View.DisableConfigChange = true;
                host.Hover(back);
                Assert.False(TestHost.Find<Button>(host.Hover(yard), "settingsButton").Visible);

                // With DisableToolbar set, hovering opens nothing and Tools stays null.
                host.View.DisableToolbar = true;
                host.Hover(back);
                Assert.Null(back.Tools);
            }
        }

        [Fact]
        public void ToolbarOpensOverTheHoveredTileFollowsItsWidthAndClosesWhenThePointerLeaves()
        {
            using (var host = new TestHost())
            {
                var tile = host.Tile(0);
                var tools = host.Hover(tile);
                // The toolbar is placed in screen coordinates, inset 2 pixels from the tile's left
                // and bottom edges and 4 pixels narrower than the tile.
                Assert.Equal(tile.PointToScreen(new Point(2, tile.Height - tools.Height - 2)), tools.Location);
                Assert.Equal(tile.Width - 4, tools.Width);

                host.Form.ClientSize = new Size(360, 300);
                // The open toolbar must follow the resize: 176 is 360 / 2 - 4, half the client
                // width less the 4-pixel inset.
                Assert.Equal(176, tools.Width);

                // The cursor is placed over tile 3 so the pointer is really outside tile 0 when
                // MouseLeave is raised by hand.
                Cursor.Position = host.Tile(3).PointToScreen(new Point(10, 10));
                tile.OnMouseLeave(tile, EventArgs.Empty);
                Assert.Null(tile.Tools);
                Assert.True(tools.IsDisposed);
            }
        }

        [Fact]
        public void AClickSelectsOnlyThatTile()
        {
            using (var host = new TestHost())
            {
                // Left clicks on tiles 1 and then 2, then a right click on tile 1. Only tile 2
                // ends LastActive, so the right click does not move the selection.
                TestHost.Raise(host.Tile(1), "OnMouseDown", TestHost.Mouse(MouseButtons.Left));
                TestHost.Raise(host.Tile(2), "OnMouseDown", TestHost.Mouse(MouseButtons.Left));
                TestHost.Raise(host.Tile(1), "OnMouseDown", TestHost.Mouse(MouseButtons.Right));

                Assert.Equal(new[] { false, false, true, false }, host.View.Controls.Cast<VideoControl>().Select(t => t.LastActive));
            }
        }

        [Fact]
        public void FullScreenFromTheSettingsMenuAndBack()
        {
            using (var host = new TestHost())
            {
                var tile = host.Tile(0);
                // Full screen moves the view onto a new borderless form that covers the primary
                // screen, and the same menu item then reads Exit Full Screen.
                host.SettingsItem(tile, "fullScreenMenuItem").PerformClick();
                var fullScreen = host.View.FindForm();
                Assert.NotSame(host.Form, fullScreen);
                Assert.Equal(FormBorderStyle.None, fullScreen.FormBorderStyle);
                Assert.Equal(Screen.PrimaryScreen.Bounds, fullScreen.Bounds);

                var exit = host.SettingsItem(tile, "fullScreenMenuItem");
                Assert.Equal("Exit Full Screen", exit.Text);
                exit.PerformClick();
                Assert.Same(host.Form, host.View.Parent);

                // Escape on the tile is a second way back from full screen.
                host.SettingsItem(tile, "fullScreenMenuItem").PerformClick();
                tile.OnKeyUp(tile, new KeyEventArgs(Keys.Escape));
                Assert.Same(host.Form, host.View.Parent);
            }
        }

        [Fact]
        public void APresetInTheMenuMovesTheCamera()
        {
            using (var host = new TestHost())
            {
                var tile = host.Pick(0, "Yard");
                // Gate under Yard is a preset; applying it leaves the driver at pan 10, tilt 20
                // and zoom 2.
                host.Pick(0, "Yard", "Gate");

                var camera = TestHost.Driver(tile);
                Assert.Equal(new[] { 10.0, 20.0, 2.0 }, new[] { camera.Pan, camera.Tilt, camera.Zoom });

                // A separate view whose preset type is CameraInfo formats the same preset as
                // comma-separated pan, tilt and zoom.
                using (var view = new VideoView(host.Logger))
                {
                    view.SetPresetType(typeof(CameraInfo));
                    Assert.Equal("10,20,2", view.PresetAddress(host.Yard.Children[0]));
                }
            }
        }

        [Fact]
        public void TheFirstSetupTextFillsSetupOnce()
        {
            using (var host = new TestHost())
            {
                var changed = new List<object>();
                // The first connection fills Front.Setup with text containing its name and raises
                // SetupChanged once. A reconnect with Setup already set must neither overwrite it
                // nor raise the event again, and Pump(300) gives a late event time to arrive.
                host.View.SetupChanged += (sender, e) => changed.Add(e.CameraInfo);

                host.Pick(0, "Lobby", "Front");
                TestHost.WaitFor(() => changed.Count == 1);
                Assert.Same(host.Front, changed[0]);
                Assert.Contains("Front", host.Front.Setup);

                host.Front.Setup = "configured";
                host.View.DisconnectAll();
                host.Pick(0, "Connect");
                TestHost.Pump(300);
                Assert.Equal("configured", host.Front.Setup);
                Assert.Single(changed);
            }
        }

        [Fact]
        public void DriverErrorsReachTheViewAndALostConnectionIsReconnected()
        {
            using (var host = new TestHost())
            {
                var errors = new List<string>();
                // Picking Broken is expected to raise exactly one Exception message, and that
                // message mentions north.
                host.View.Exception += (sender, e) => errors.Add(e.Message);
                host.Pick(0, "Lobby", "Front");
                var tile = host.Pick(0, "Yard");

                host.Pick(0, "Yard", "Broken");
                Assert.Contains("north", errors.Single());

                // The log is cleared so that the single connected line checked later can only come
                // from the automatic reconnect; the extra Pump(200) catches a duplicate connect.
                host.Logger.Lines.Clear();
                TestHost.Driver(tile).DropConnection();
                Assert.False(tile.Connected);
                Assert.Equal("Connection lost", tile.VideoStatusText);
                TestHost.WaitFor(() => tile.Connected && tile.VideoStatusText == "Connected to Yard");
                TestHost.Pump(200);
                Assert.Single(host.Logger.Lines, "SimulatedCamera: connected to Yard");
            }
        }
    }

    /// <summary>
    /// A second driver type, and one whose creation fails as a missing device's would.
    /// </summary>
    public class SecondCamera : SimulatedCamera
    {
        public SecondCamera(LoggerBase logger) : base(logger) { }
    }

    public class FailingCamera : SimulatedCamera
    {
        /// <summary>
        /// The throw comes after the base constructor has run, so creating this driver always ends
        /// in InvalidOperationException.
        /// </summary>
        public FailingCamera(LoggerBase logger) : base(logger)
        {
            throw new InvalidOperationException("no device");
        }
    }

    /// <summary>
    /// A camera type with a name alone: no children, no flags.
    /// </summary>
    public class PlainCamera
    {
        public string Name { get; set; }
    }
}
