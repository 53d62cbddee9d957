/*
 * Every property read opens its embedded PNG again and decodes a new Image, with nothing cached,
 * so each caller gets its own copy to dispose. The property name is joined into the resource name,
 * so it must match the file's name exactly, case included.
 */
using System.Drawing;

namespace CaldaVan.WinForms.VideoView
{
    /// <summary>
    /// The toolbar and PTZ pad images, loaded from the PNG files embedded under Images/.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// For example, alarm_24 reads the resource
        /// "CaldaVan.WinForms.VideoView.Images.alarm_24.png".
        /// </summary>
        internal static Image alarm_24 { get { return Load("alarm_24"); } }
        internal static Image button_first_24 { get { return Load("button_first_24"); } }
        internal static Image button_last_24 { get { return Load("button_last_24"); } }
        internal static Image button_play_24 { get { return Load("button_play_24"); } }
        internal static Image calendar_24 { get { return Load("calendar_24"); } }
        internal static Image camera_24 { get { return Load("camera_24"); } }
        internal static Image digital_camera_24 { get { return Load("digital_camera_24"); } }
        internal static Image fast_forward_24 { get { return Load("fast_forward_24"); } }
        internal static Image loop_24 { get { return Load("loop_24"); } }
        internal static Image ptz_24 { get { return Load("ptz_24"); } }
        internal static Image ptz_pad { get { return Load("ptz_pad"); } }
        internal static Image ptz_pad_offline { get { return Load("ptz_pad_offline"); } }
        internal static Image record_24 { get { return Load("record_24"); } }
        internal static Image reload_24 { get { return Load("reload_24"); } }
        internal static Image rewinding_24 { get { return Load("rewinding_24"); } }
        internal static Image settings_24 { get { return Load("settings_24"); } }

        /// <summary>
        /// GetManifestResourceStream gives null for a name that is not embedded, and
        /// Image.FromStream then throws, so a missing image fails at the property read instead of
        /// yielding null.
        /// </summary>
        private static Image Load(string name)
        {
            // The stream stays open for the image's lifetime, as Image.FromStream requires.
            return Image.FromStream(typeof(Resources).Assembly.GetManifestResourceStream("CaldaVan.WinForms.VideoView.Images." + name + ".png"));
        }
    }
}
