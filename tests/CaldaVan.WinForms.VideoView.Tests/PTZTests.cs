/*
 * Drives the PTZ pad opened from a tile's toolbar against the Yard driver. The pad starts with an
 * Initializing title and its buttons disabled, and enables them once the title reads Ready.
 * Holding a direction moves the camera, Home resets it, and closing the pad or disconnecting the
 * view ends the PTZ link. A second toolbar click must return the same pad, and only left-button
 * presses and releases start or stop motion.
 */
using System.Windows.Forms;
using Xunit;

namespace CaldaVan.WinForms.VideoView.Tests
{
    public class PTZTests
    {
        /// <summary>
        /// The pad is read back from the tile rather than created here, so two calls show whether
        /// the button reuses an open pad.
        /// </summary>
        private static PTZForm OpenPad(VideoControl tile)
        {
            TestHost.Click(tile.Tools, "ptzButton");
            return tile.PTZForm;
        }

        [Fact]
        public void ThePadComesUpMovesTheCameraAndClosingEndsTheLink()
        {
            using (var host = new TestHost())
            {
                var tile = host.Pick(0, "Yard");
                var camera = TestHost.Driver(tile);
                var pad = OpenPad(tile);
                var up = TestHost.Find<Button>(pad, "upButton");
                Assert.Equal("PTZ Initializing - Yard", pad.Text);
                // Direction buttons stay disabled until the driver reports PTZ ready, which the
                // test awaits through the title change.
                Assert.False(up.Enabled);

                TestHost.WaitFor(() => pad.Text == "PTZ Ready - Yard");
                Assert.True(up.Enabled);

                // Up held for 300 ms must raise tilt; after release, a further 300 ms must leave
                // it unchanged, showing that MouseUp stops the motion.
                TestHost.Raise(up, "OnMouseDown", TestHost.Mouse(MouseButtons.Left));
                TestHost.Pump(300);
                TestHost.Raise(up, "OnMouseUp", TestHost.Mouse(MouseButtons.Left));
                var tilt = camera.Tilt;
                Assert.True(tilt > 0);
                TestHost.Pump(300);
                Assert.Equal(tilt, camera.Tilt);

                TestHost.Raise(TestHost.Find<Button>(pad, "homeButton"), "OnMouseDown", TestHost.Mouse(MouseButtons.Left));
                // Home acts on MouseDown alone and puts tilt back to 0.
                Assert.Equal(0, camera.Tilt);

                pad.Close();
                Assert.False(tile.IsPTZConnected);
                Assert.Null(tile.PTZForm);

                pad = OpenPad(tile);
                TestHost.WaitFor(() => tile.IsPTZConnected);
                // DisconnectAll must also dispose an open pad and drop the PTZ link.
                host.View.DisconnectAll();
                Assert.True(pad.IsDisposed);
                Assert.False(tile.IsPTZConnected);
            }
        }

        [Fact]
        public void OnlyTheLeftButtonStartsAndStopsAndASecondClickKeepsThePad()
        {
            using (var host = new TestHost())
            {
                var tile = host.Pick(0, "Yard");
                var camera = TestHost.Driver(tile);
                var pad = OpenPad(tile);
                Assert.Same(pad, OpenPad(tile));
                TestHost.WaitFor(() => tile.IsPTZConnected);

                var up = TestHost.Find<Button>(pad, "upButton");
                // Right-button presses and releases are ignored, so tilt stays at 0.
                TestHost.Raise(up, "OnMouseDown", TestHost.Mouse(MouseButtons.Right));
                TestHost.Raise(up, "OnMouseUp", TestHost.Mouse(MouseButtons.Right));
                TestHost.Pump(300);
                Assert.Equal(0, camera.Tilt);

                var right = TestHost.Find<Button>(pad, "rightButton");
                // A left press followed by a right-button release keeps panning, because only a
                // left release stops the motion.
                TestHost.Raise(right, "OnMouseDown", TestHost.Mouse(MouseButtons.Left));
                TestHost.Raise(right, "OnMouseUp", TestHost.Mouse(MouseButtons.Right));
                var pan = camera.Pan;
                TestHost.Pump(300);
                Assert.True(camera.Pan > pan);
            }
        }
    }
}
