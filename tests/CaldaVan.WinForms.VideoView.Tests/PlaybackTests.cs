/*
 * Tests playback on a Yard tile. It covers the play, step, fast and live buttons, seeking by
 * back-30, timeline click and calendar, the ruler window kept around the playback time, the
 * painted timeline, the alarm list fed by the host, recording, snapshots and clips. Assertions
 * compare the tile's PlaybackTime and PlaybackStartTime with the driver's PlaybackCurrentTime and
 * with the lines the driver writes to the host logger. Class-level helpers build alarms, measure
 * playback speed, answer the modal calendar from a timer, and paint the timeline panel into a
 * bitmap whose pixel columns can be counted.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CaldaVan.VideoCommon;
using Xunit;

namespace CaldaVan.WinForms.VideoView.Tests
{
    public class PlaybackTests
    {
        /// <summary>
        /// The format of the driver's seek log lines and of the alarm list's time column.
        /// </summary>
        private const string TimeFormat = "yyyy-MM-dd HH:mm:ss";

        [Fact]
        public void PlaybackButtonsReachTheCameraAndLiveReturns()
        {
            using (var host = new TestHost())
            {
                var tile = host.Pick(0, "Yard");
                var camera = TestHost.Driver(tile);
                var live = TestHost.Find<Button>(tile.Tools, "liveButton");

                // before is taken ahead of the click, so PlaybackTime must fall within the click;
                // the driver's time gets one extra second of slack.
                var before = DateTime.Now;
                TestHost.Click(tile.Tools, "playButton");
                Assert.True(tile.PlaybackMode);
                Assert.InRange(tile.PlaybackTime, before, DateTime.Now);
                Assert.InRange(camera.PlaybackCurrentTime, before, DateTime.Now.AddSeconds(1));
                Assert.True(live.Visible);

                // The time read after forward is the base for the next step: one reverse click
                // must put the driver exactly one second earlier.
                TestHost.Click(tile.Tools, "forwardButton");
                var paused = camera.PlaybackCurrentTime;
                TestHost.Click(tile.Tools, "reverseButton");
                Assert.Equal(paused.AddSeconds(-1), camera.PlaybackCurrentTime);

                // Fast forward and fast reverse must run between 2.5 and 5.5 times real speed in
                // their own direction; the range absorbs timing jitter over Rate's 600 ms sample.
                TestHost.Click(tile.Tools, "fastForwardButton");
                Assert.InRange(Rate(camera), 2.5, 5.5);
                TestHost.Click(tile.Tools, "fastReverseButton");
                Assert.InRange(Rate(camera), -5.5, -2.5);

                // Live leaves playback, hides liveButton again and puts the driver back within one
                // second of now.
                TestHost.Click(tile.Tools, "liveButton");
                Assert.False(tile.PlaybackMode);
                Assert.False(live.Visible);
                Assert.InRange(camera.PlaybackCurrentTime, DateTime.Now.AddSeconds(-1), DateTime.Now);
            }
        }

        /// <summary>
        /// Camera seconds shown per second of real time.
        /// </summary>
        private static double Rate(Stubs.SimulatedCamera camera)
        {
            // The driver's time is sampled, 600 ms are pumped, and camera seconds moved are
            // divided by real seconds elapsed. For example, 2.4 camera seconds over 0.6 real
            // seconds gives 4, and a negative result means reverse.
            var shown = camera.PlaybackCurrentTime;
            var start = DateTime.Now;
            TestHost.Pump(600);
            return (camera.PlaybackCurrentTime - shown).TotalSeconds / (DateTime.Now - start).TotalSeconds;
        }

        [Fact]
        public void Back30TimelineClickAndCalendarSeekTheCamera()
        {
            using (var host = new TestHost())
            {
                var tile = host.Pick(0, "Yard");
                var camera = TestHost.Driver(tile);
                var tools = tile.Tools;

                var before = DateTime.Now;
                // back30 from live starts playback at about now and sets the ruler start two hours
                // before the playback time.
                TestHost.Click(tools, "back30Button");
                Assert.InRange(tile.PlaybackTime, before, DateTime.Now);
                Assert.Equal(tile.PlaybackTime.AddHours(-2), tile.PlaybackStartTime);

                TestHost.Click(tools, "forwardButton");
                var old = camera.PlaybackCurrentTime;
                // expected is taken before the second click: back30 during playback moves exactly
                // 30 seconds back, and the driver logs a seek from its old time to the new one.
                var expected = tile.PlaybackTime.AddSeconds(-30);
                TestHost.Click(tools, "back30Button");
                Assert.Equal(expected, tile.PlaybackTime);
                Assert.Equal(expected, camera.PlaybackCurrentTime);
                Assert.Equal("SimulatedCamera: seek from " + old.ToString(TimeFormat) + " to " + expected.ToString(TimeFormat), host.Logger.Lines.Last());

                // A click at x 100 maps to RulerStartTime plus 100 times SecondsPerPixel,
                // truncated to whole seconds; at 12 seconds per pixel, say, that is 1200 seconds
                // after the ruler start.
                expected = tile.RulerStartTime().AddSeconds((int)(100 * tools.SecondsPerPixel()));
                TestHost.Raise(TestHost.Find<Panel>(tools, "timelinePanel"), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 100, 10, 0));
                Assert.Equal(expected, tile.PlaybackTime);
                Assert.Equal(expected, camera.PlaybackCurrentTime);

                expected = new DateTime(2026, 3, 4, 5, 6, 7);
                // OK on the calendar seeks the tile and the driver to the picked time and moves
                // the ruler start to two hours before it.
                AnswerCalendar(tools, dialog =>
                {
                    dialog.dateTimePicker.Value = expected;
                    TestHost.Find<Button>(dialog, "okButton").PerformClick();
                });
                Assert.Equal(expected, tile.PlaybackTime);
                Assert.Equal(expected.AddHours(-2), tile.PlaybackStartTime);
                Assert.Equal(expected, camera.PlaybackCurrentTime);
            }
        }

        [Fact]
        public void SeeksWithoutPlaybackDoNothing()
        {
            using (var host = new TestHost())
            {
                // Three seeks with no playback behind them: a tile with no camera, Lobby/Back,
                // which offers no playback and must write no log line, and an alarm picked after
                // its tile was disconnected.
                var click = new MouseEventArgs(MouseButtons.Left, 1, 100, 10, 0);
                var empty = host.Tile(1);
                TestHost.Raise(TestHost.Find<Panel>(host.Hover(empty), "timelinePanel"), "OnMouseDown", click);
                Assert.False(empty.PlaybackMode);

                var back = host.Pick(0, "Lobby", "Back");
                var lines = host.Logger.Lines.Count;
                TestHost.Raise(TestHost.Find<Panel>(back.Tools, "timelinePanel"), "OnMouseDown", click);
                Assert.False(back.PlaybackMode);
                Assert.Equal(lines, host.Logger.Lines.Count);

                var yard = host.Pick(2, "Yard");
                // The alarm list is opened while Yard is connected, and the tile is disconnected
                // before the alarm is double-clicked.
                yard.VideoAlarms = new List<VideoAlarm> { Alarm(VideoAlarmType.Fall, DateTime.Now.AddHours(-1), 60) };
                TestHost.Click(yard.Tools, "alarmsButton");
                var form = Application.OpenForms.OfType<AlarmsForm>().Single();
                // The alarms form is found in Application.OpenForms, so finally closes it even
                // when an assertion fails.
                try
                {
                    host.Pick(2, "Disconnect", "This Camera");
                    var list = TestHost.Find<ListView>(form, "alarmsListView");
                    list.Items[0].Selected = true;
                    TestHost.Raise(list, "OnDoubleClick", EventArgs.Empty);
                    Assert.False(yard.PlaybackMode);
                }
                finally
                {
                    form.Close();
                }
            }
        }

        [Fact]
        public void CalendarCancelChangesNothing()
        {
            using (var host = new TestHost())
            {
                var tile = host.Pick(0, "Yard");
                TestHost.Click(tile.Tools, "back30Button");
                TestHost.Click(tile.Tools, "forwardButton");
                var time = tile.PlaybackTime;
                var shown = TestHost.Driver(tile).PlaybackCurrentTime;
                var lines = host.Logger.Lines.Count;

                // Cancel after changing the picker must leave the tile, the driver and the log
                // exactly as they were.
                AnswerCalendar(tile.Tools, dialog =>
                {
                    dialog.dateTimePicker.Value = time.AddHours(-3);
                    TestHost.Find<Button>(dialog, "cancelButton").PerformClick();
                });
                Assert.Equal(time, tile.PlaybackTime);
                Assert.Equal(shown, TestHost.Driver(tile).PlaybackCurrentTime);
                Assert.Equal(lines, host.Logger.Lines.Count);
            }
        }

        /// <summary>
        /// Clicks Go to Date/Time and answers the modal dialog from a timer running in its loop.
        /// </summary>
        private static void AnswerCalendar(ToolsForm tools, Action<CalendarForm> answer)
        {
            // The calendar click does not return while the modal dialog is up, so the answer comes
            // from a WinForms timer whose Tick runs in the dialog's message loop. It polls every
            // 50 ms until the dialog is visible, then stops itself so the callback runs once.
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    var dialog = Application.OpenForms.OfType<CalendarForm>().FirstOrDefault();
                    if (dialog != null && dialog.Visible)
                    {
                        timer.Stop();
                        answer(dialog);
                    }
                };
                timer.Start();
                TestHost.Click(tools, "calendarButton");
            }
        }

        [Fact]
        public void PlaybackTimeRecentresTheRulerOnlyOutsideItsWindow()
        {
            using (var host = new TestHost())
            {
                var tile = host.Pick(0, "Yard");
                var start = new DateTime(2026, 1, 1, 10, 0, 0);
                // PlaybackTime and PlaybackStartTime are set directly, and OnPlaybackTimeChanged
                // is called by hand to apply the ruler rule.
                tile.PlaybackMode = true;
                tile.PlaybackStartTime = start;

                // Three hours past the start still counts as inside the window, so the start is
                // kept.
                tile.PlaybackTime = start.AddHours(3);
                tile.OnPlaybackTimeChanged();
                Assert.Equal(start, tile.PlaybackStartTime);

                // Five hours past the start is outside, so the ruler re-centres with its start two
                // hours before the playback time, at start plus 3 hours.
                tile.PlaybackTime = start.AddHours(5);
                tile.OnPlaybackTimeChanged();
                Assert.Equal(start.AddHours(3), tile.PlaybackStartTime);

                // A time equal to the start also moves the window, to start minus 2 hours, so the
                // left edge itself counts as outside.
                tile.PlaybackTime = start;
                tile.OnPlaybackTimeChanged();
                Assert.Equal(start.AddHours(-2), tile.PlaybackStartTime);
            }
        }

        [Fact]
        public void TimelinePaintsTicksLabelsAndThePlaybackLine()
        {
            using (var host = new TestHost())
            {
                // The One layout gives this tile the whole view, so its timeline is wide enough
                // for the counted ticks.
                host.View.SetLayout(VideoView.VideoLayouts.One);
                var tile = host.Pick(0, "Yard");
                tile.PlaybackMode = true;
                tile.PlaybackStartTime = new DateTime(2026, 1, 1, 10, 2, 30);
                tile.PlaybackTime = new DateTime(2026, 1, 1, 12, 0, 10);

                using (var timeline = PaintTimeline(tile.Tools))
                {
                    // Hour ticks run the full height, quarter hours from y 25, the other five-minute ticks from y 35.
                    Assert.Equal(4, Columns(timeline, 22, Color.LightGray).Count);
                    // The counts are cumulative, because taller ticks also cross the lower rows: 4
                    // hour ticks, 16 at quarter hours or hours, and 48 at every five minutes, so
                    // the ruler spans four hours.
                    Assert.Equal(16, Columns(timeline, 30, Color.LightGray).Count);
                    Assert.Equal(48, Columns(timeline, 37, Color.LightGray).Count);
                    var hour = Columns(timeline, 22, Color.LightGray)[0];
                    // Some light-gray pixel 4 to 23 pixels right of the first hour tick, in rows 3
                    // to 14, is taken as that hour's label.
                    Assert.Contains(Enumerable.Range(hour + 4, 20), x => Enumerable.Range(3, 12).Any(y => Is(timeline.GetPixel(x, y), Color.LightGray)));

                    // Exactly one yellow column at row 10 is the playback line; its x less the
                    // 2-pixel offset, times SecondsPerPixel, must land within one pixel's worth of
                    // seconds after PlaybackTime.
                    var line = Assert.Single(Columns(timeline, 10, Color.Yellow));
                    var secondsPerPixel = tile.Tools.SecondsPerPixel();
                    Assert.InRange(tile.PlaybackStartTime.AddSeconds((int)(secondsPerPixel * (line - 2))), tile.PlaybackTime, tile.PlaybackTime.AddSeconds(secondsPerPixel));
                }
            }
        }

        [Fact]
        public void AlarmBarsTakeTheirTypesColourAndAtLeastSevenPixels()
        {
            using (var host = new TestHost())
            {
                host.View.SetLayout(VideoView.VideoLayouts.One);
                var tile = host.Pick(0, "Yard");
                var start = new DateTime(2026, 1, 1, 10, 2, 30);
                tile.PlaybackMode = true;
                tile.PlaybackStartTime = start;
                tile.VideoAlarms = new List<VideoAlarm>
                {
                    Alarm(VideoAlarmType.Fall, start.AddMinutes(30), 60),
                    Alarm(VideoAlarmType.LowBattery, start.AddMinutes(60), 1800),
                    Alarm(VideoAlarmType.NoMotion, start.AddMinutes(120), 10),
                    Alarm(VideoAlarmType.SOSButton, start.AddMinutes(180), 10),
                    Alarm(VideoAlarmType.Fall, start.AddHours(-1), 10),
                };

                using (var timeline = PaintTimeline(tile.Tools))
                {
                    var alarms = tile.VideoAlarms;
                    var widths = alarms.Take(4).Select(a => a.Rect.Width).ToArray();
                    // Bar width is the duration divided by SecondsPerPixel but never below 7. The
                    // 60-second and 10-second alarms get 7, while the 1800-second alarm keeps its
                    // true width.
                    Assert.Equal(new[] { 7, (int)(1800 / tile.Tools.SecondsPerPixel()), 7, 7 }, widths);
                    // The expected colour for each type: Fall red, LowBattery green, NoMotion
                    // blue, SOSButton salmon.
                    var colours = new[] { Color.Red, Color.Green, Color.Blue, Color.Salmon };
                    for (var i = 0; i < 4; i++)
                        Assert.True(Is(timeline.GetPixel(alarms[i].Rect.X, alarms[i].Rect.Y + 5), colours[i]), alarms[i].AlarmType.ToString());
                    // An alarm that starts an hour before the ruler start gets no bar, so its Rect
                    // stays empty.
                    Assert.Equal(Rectangle.Empty, alarms[4].Rect);
                }
            }
        }

        private static VideoAlarm Alarm(VideoAlarmType type, DateTime start, int seconds)
        {
            // The bar width checks depend on EndTime being the start plus the given number of
            // seconds.
            return new VideoAlarm { AlarmType = type, StartTime = start, EndTime = start.AddSeconds(seconds) };
        }

        private static Bitmap PaintTimeline(ToolsForm tools)
        {
            var panel = TestHost.Find<Panel>(tools, "timelinePanel");
            // DrawToBitmap renders the panel off screen so its pixels can be read; the caller
            // disposes the returned bitmap.
            var bitmap = new Bitmap(panel.Width, panel.Height);
            panel.DrawToBitmap(bitmap, new Rectangle(Point.Empty, panel.Size));
            return bitmap;
        }

        private static List<int> Columns(Bitmap bitmap, int y, Color colour)
        {
            // Returns the x positions in row y whose pixel exactly matches the colour.
            return Enumerable.Range(0, bitmap.Width).Where(x => Is(bitmap.GetPixel(x, y), colour)).ToList();
        }

        private static bool Is(Color pixel, Color colour)
        {
            // The colours are compared by ARGB because Color equality also compares the colour's
            // name, and GetPixel returns unnamed colours.
            return pixel.ToArgb() == colour.ToArgb();
        }

        [Fact]
        public void HostAlarmsAreListedAndPickingOneSeeksToIt()
        {
            using (var host = new TestHost())
            {
                var now = DateTime.Now;
                var hostAlarms = new List<VideoAlarm>
                {
                    Alarm(VideoAlarmType.Fall, now.AddHours(-3), 60),
                    Alarm(VideoAlarmType.SOSButton, now.AddHours(-1), 60),
                    Alarm(VideoAlarmType.NoMotion, now.AddHours(-9), 60),
                };
                // The host answers the tile's alarm request through ProcessGetAlarms by filtering
                // on start time. A query from now minus 4 hours to now therefore returns the
                // alarms at minus 3 and minus 1 hours, but not the one at minus 9.
                host.View.ProcessGetAlarms += (sender, e) =>
                    ((VideoControl)sender).VideoAlarms = hostAlarms.Where(a => a.StartTime >= e.StartTime && a.StartTime <= e.EndTime).ToList();
                var tile = host.Pick(0, "Yard");

                Assert.Equal(hostAlarms.Take(2), tile.GetAlarms(now.AddHours(-4), now, true, true, true, true));

                TestHost.Click(tile.Tools, "alarmsButton");
                var form = Application.OpenForms.OfType<AlarmsForm>().Single();
                try
                {
                    var list = TestHost.Find<ListView>(form, "alarmsListView");
                    // Row 1 shows the type name and the start time in TimeFormat; double-clicking
                    // it starts playback at that alarm, with the driver within one second.
                    Assert.Equal(new[] { "SOSButton", hostAlarms[1].StartTime.ToString(TimeFormat) },
                        new[] { list.Items[1].SubItems[0].Text, list.Items[1].SubItems[1].Text });
                    list.Items[1].Selected = true;
                    TestHost.Raise(list, "OnDoubleClick", EventArgs.Empty);
                    Assert.True(tile.PlaybackMode);
                    Assert.Equal(hostAlarms[1].StartTime, tile.PlaybackTime);
                    Assert.Equal(hostAlarms[1].StartTime, TestHost.Driver(tile).PlaybackCurrentTime, TimeSpan.FromSeconds(1));
                }
                finally
                {
                    form.Close();
                }
            }
        }

        [Fact]
        public void RecordStartsAndStopsAndSwapsTheImage()
        {
            using (var host = new TestHost())
            {
                var tile = host.Pick(0, "Yard");
                var button = TestHost.Find<Button>(tile.Tools, "recordingButton");
                // RecordImage and StopRecordImage are non-public instance properties, so they are
                // read by reflection to compare the button image by reference.
                var images = typeof(ToolsForm).GetProperties(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                var stopImage = images.Single(p => p.Name == "StopRecordImage").GetValue(tile.Tools);
                var recordImage = images.Single(p => p.Name == "RecordImage").GetValue(tile.Tools);

                TestHost.Click(tile.Tools, "recordingButton");
                Assert.True(TestHost.Driver(tile).IsRecording);
                Assert.Same(stopImage, button.Image);

                TestHost.Click(tile.Tools, "recordingButton");
                Assert.False(TestHost.Driver(tile).IsRecording);
                Assert.Same(recordImage, button.Image);
            }
        }

        [Fact]
        public void SnapshotAndSaveClipSavePictures()
        {
            // A random temp folder is used for each run, and finally deletes it even when an
            // assertion fails.
            var folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            try
            {
                using (var host = new TestHost())
                {
                    var tile = host.Pick(0, "Yard");
                    TestHost.Driver(tile).Folder = folder;

                    TestHost.Click(tile.Tools, "snapshotButton");
                    // A snapshot is one PNG named after the camera and sized like the tile; Save
                    // Clip writes a Yard_*_clip folder holding 10 PNGs.
                    var snapshot = Assert.Single(Directory.GetFiles(folder, "Yard_*.png"));
                    using (var picture = Image.FromFile(snapshot))
                        Assert.Equal(tile.Size, picture.Size);

                    TestHost.Click(tile.Tools, "saveClipButton");
                    var clip = Assert.Single(Directory.GetDirectories(folder, "Yard_*_clip"));
                    Assert.Equal(10, Directory.GetFiles(clip, "*.png").Length);
                }
            }
            finally
            {
                if (Directory.Exists(folder))
                    Directory.Delete(folder, true);
            }
        }
    }
}
