namespace Utility
{
    /// <summary>
    /// Colours of the focused and the normal entry control, read by the Enter/Leave handlers of the forms.
    /// </summary>
    public static class Const
    {
        public const string SelectedBackColor = "#FFFFC0";
        public const string SelectedForeColor = "Navy";
        public const string DefaultBackColor = "Window";
        public const string DefaultForeColor = "WindowText";
    }
}
