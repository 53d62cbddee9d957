namespace CaldaVan.VideoCommon
{
    /// <summary>
    /// The commands the on-screen PTZ pad sends; each is started on press and stopped on release.
    /// </summary>
    public enum PTZCommands
    {
        UpLeft,
        Up,
        UpRight,
        Left,
        Right,
        DownLeft,
        Down,
        DownRight,
        Home,
        SpeedUp,
        SpeedDown,
        ZoomIn,
        ZoomOut,
        ZoomSpeedUp,
        ZoomSpeedDown,
        FocusNear,
        FocusFar,
        FocusSpeedUp,
        FocusSpeedDown,
        IrisOpen,
        IrisClose,
        IrisSpeedUp,
        IrisSpeedDown
    }
}
