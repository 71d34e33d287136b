namespace App
{
    /// <summary>
    /// State of the data-file stream: not opened, live, playing (Saving), paused (Saved), stopped
    /// (Loading), pause asked (Finish) or stop asked (Cancel).
    /// </summary>
    public enum StreamKind : int
    {
        Not_Opened = 0,
        Live = 1,
        Saving = 2,
        Saved = 3,
        Loading = 4,
        Finish = 5,
        Cancel = 6,
        Default = Loading,
        Subtitle = Saving,
        Note = Saved,
        Title = Loading,
        Paused = Finish
    }

    /// <summary>
    /// Playback rate mode; the main form names the time-column mode Playback, Finished,
    /// Timer_Interval or AutoWheelSpinner.
    /// </summary>
    public enum DisplayMode : int
    {
        Dynamic = 0,
        Locked = 1,
        Period = 2,
        TimeField = 3,
        Playback = TimeField,
        Finished = TimeField,
        Timer_Interval = TimeField,
        AutoWheelSpinner = TimeField
    }

    /// <summary>
    /// Delimiter kind of the data file, persisted as int.
    /// </summary>
    public enum ColorSetting : int
    {
        Tab = 0,
        Comma = 1,
        Space = 2,
        Other = 3
    }

    /// <summary>
    /// Shape drawn in the 3D view, as the index of the options dialog's shape list.
    /// </summary>
    public enum ViewSettings : int
    {
        None = 0,
        Shape1 = 1,
        Shape2 = 2,
        Cube = 3,
        Custom = None,
        Sphere = Shape1,
        Triangle = Shape2
    }
}
