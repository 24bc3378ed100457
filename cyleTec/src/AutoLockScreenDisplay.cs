namespace cyleTec
{
    /// <summary>
    /// One choice of the auto-lock delay in the general settings: the caption shown in the select list (Name) and the
    /// value the app acts on (Value). The general settings keep one of the static choices below.
    /// </summary>
    public class AutoLockScreenDisplay
    {
        private static Resources.DefaultAppResources Res = new Resources.DefaultAppResources();

        public AutoLockScreenDisplay() { }
        public AutoLockScreenDisplay(string name, AutoLockScreen value)
        {
            Name = name;
            Value = value;
        }

        public static AutoLockScreenDisplay Never = new AutoLockScreenDisplay(Res.Never, AutoLockScreen.Never);
        public static AutoLockScreenDisplay TwoMinutes = new AutoLockScreenDisplay(Res.TwoMinutes, AutoLockScreen.TwoMinutes);
        public static AutoLockScreenDisplay FiveMinutes = new AutoLockScreenDisplay(Res.FiveMinutes, AutoLockScreen.FiveMinutes);
        public static AutoLockScreenDisplay TenMinutes = new AutoLockScreenDisplay(Res.TenMinutes, AutoLockScreen.TenMinutes);

        public string Name { get; set; }
        public AutoLockScreen Value { get; set; }
    }
}
