using System;

namespace CaldaVan.WinForms.VideoView {
    /// <seealso cref="System.EventArgs" />
    public class SetupChangedArgs : EventArgs {
        /// <summary>
        /// Typed as object with a public setter, so any handler can replace it; the constructor
        /// stores null without checking.
        /// </summary>
        public object CameraInfo { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="SetupChangedArgs"/> class.
        /// </summary>
        /// <param name="cameraInfo">The camera information.</param>
        public SetupChangedArgs(object cameraInfo) {
            this.CameraInfo = cameraInfo;
        }

        /// <summary>
        /// Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String" /> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // Always returns the fixed type name and never includes CameraInfo.
            return "SetupChangedArgs";
        }
    }
}
