/*
 * Shows one details row per alarm, giving its type, start and end to the second, and keeps the
 * VideoAlarm in the row's Tag. A double-click reads that alarm back, sets the tile's PlaybackTime
 * to its StartTime and then calls OnPlaybackTimeChanged.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using CaldaVan.VideoCommon;

namespace CaldaVan.WinForms.VideoView
{
    /// <summary>
    /// Lists a tile's alarms; double-clicking one moves that tile's playback to its start.
    /// </summary>
    public class AlarmsForm : Form
    {
        public VideoControl VideoControl { get; set; }

        public AlarmsForm(VideoControl videoControl, List<VideoAlarm> alarms)
        {
            InitializeComponent();

            VideoControl = videoControl;
            // A null list leaves the form empty rather than failing.
            if (alarms != null)
            {
                foreach (var alarm in alarms)
                {
                    var item = new ListViewItem(new[] { alarm.AlarmType.ToString(),
                        alarm.StartTime.ToString("yyyy-MM-dd HH:mm:ss"), alarm.EndTime.ToString("yyyy-MM-dd HH:mm:ss") });
                    item.Tag = alarm;
                    alarmsListView.Items.Add(item);
                }
            }
        }

        private void OnAlarmDoubleClick(object sender, EventArgs e)
        {
            // Only a tile that can play back seeks, as its toolbar shows seek buttons only then.
            if (alarmsListView.SelectedItems.Count == 0 || !VideoControl.PlaybackEnabled)
                return;

            // MultiSelect is off, so the first selected row is the only one. The count check above
            // covers a double-click that lands with nothing selected.
            var alarm = (VideoAlarm)alarmsListView.SelectedItems[0].Tag;
            VideoControl.PlaybackTime = alarm.StartTime;
            VideoControl.OnPlaybackTimeChanged();
        }

        private void InitializeComponent()
        {
            this.alarmsListView = new System.Windows.Forms.ListView();
            this.typeColumn = new System.Windows.Forms.ColumnHeader();
            this.startColumn = new System.Windows.Forms.ColumnHeader();
            this.endColumn = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // alarmsListView
            // 
            this.alarmsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.typeColumn,
            this.startColumn,
            this.endColumn});
            this.alarmsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alarmsListView.FullRowSelect = true;
            this.alarmsListView.MultiSelect = false;
            this.alarmsListView.Name = "alarmsListView";
            this.alarmsListView.View = System.Windows.Forms.View.Details;
            this.alarmsListView.DoubleClick += new System.EventHandler(this.OnAlarmDoubleClick);
            // 
            // typeColumn
            // 
            this.typeColumn.Text = "Type";
            this.typeColumn.Width = 90;
            // 
            // startColumn
            // 
            this.startColumn.Text = "Start";
            this.startColumn.Width = 130;
            // 
            // endColumn
            // 
            this.endColumn.Text = "End";
            this.endColumn.Width = 130;
            // 
            // AlarmsForm
            // 
            this.ClientSize = new System.Drawing.Size(370, 200);
            this.Controls.Add(this.alarmsListView);
            this.Name = "AlarmsForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Alarms";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListView alarmsListView;
        private System.Windows.Forms.ColumnHeader typeColumn;
        private System.Windows.Forms.ColumnHeader startColumn;
        private System.Windows.Forms.ColumnHeader endColumn;
    }
}
