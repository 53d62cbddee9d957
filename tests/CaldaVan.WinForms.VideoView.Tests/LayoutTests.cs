/*
 * Steps through every VideoLayouts value and checks that the tile count matches ControlCount. It
 * then checks the OnePlusSeven geometry, its scaling with the form, and a switch to One from the
 * settings menu.
 */
using System.Drawing;
using Xunit;

namespace CaldaVan.WinForms.VideoView.Tests
{
    public class LayoutTests
    {
        [Fact]
        public void LayoutsGiveTheirTilesFromSetLayoutAndTheSettingsMenuAndResizingRelaysThem()
        {
            using (var host = new TestHost())
            {
                Assert.Equal(4, host.View.Controls.Count);
                foreach (VideoView.VideoLayouts layout in System.Enum.GetValues(typeof(VideoView.VideoLayouts)))
                {
                    host.View.SetLayout(layout);
                    Assert.Equal(host.View.ControlCount(layout), host.View.Controls.Count);
                }

                host.View.SetLayout(VideoView.VideoLayouts.OnePlusSeven);
                // These bounds imply a 400 by 300 view: the big tile takes three quarters of each
                // side, and seven 100 by 75 cells fill the bottom row and the right column.
                Assert.Equal(new Rectangle(0, 0, 300, 225), host.Tile(0).Bounds);
                Assert.Equal(new Rectangle(100, 225, 100, 75), host.Tile(2).Bounds);
                Assert.Equal(new Rectangle(300, 75, 100, 75), host.Tile(5).Bounds);
                Assert.Equal(new Rectangle(300, 225, 100, 75), host.Tile(7).Bounds);

                host.Form.ClientSize = new Size(200, 100);
                // At 200 by 100 the big tile still keeps three quarters of each side, giving 150
                // by 75.
                Assert.Equal(new Rectangle(0, 0, 150, 75), host.Tile(0).Bounds);

                var tools = host.Hover(host.Tile(0));
                // Switching layout must dispose the toolbar that was open, and hovering the only
                // remaining tile must open a new one.
                host.SettingsItem(host.Tile(0), "oneMenuItem").PerformClick();
                Assert.Single(host.View.Controls);
                Assert.Equal(host.View.Size, host.Tile(0).Size);
                Assert.True(tools.IsDisposed);
                Assert.NotNull(host.Hover(host.Tile(0)));
            }
        }
    }
}
