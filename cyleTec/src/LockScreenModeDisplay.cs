namespace cyleTec
{
    /// <summary>
    /// One choice of who is asked to sign in when the screen locks in the general settings: the caption shown in the select list (Name) and the
    /// value the app acts on (Value). The general settings keep one of the static choices below.
    /// </summary>
    public class LockScreenModeDisplay
    {
        private static Resources.DefaultAppResources Res = new Resources.DefaultAppResources();

        public LockScreenModeDisplay() { }
        public LockScreenModeDisplay(string name, LockScreenMode value)
        {
            Name = name;
            Value = value;
        }

        public static LockScreenModeDisplay ChangeUser = new LockScreenModeDisplay(Res.ChangeUser, LockScreenMode.ChangeUser);
        public static LockScreenModeDisplay LastUser = new LockScreenModeDisplay(Res.LastUser, LockScreenMode.LastUser);

        public string Name { get; set; }
        public LockScreenMode Value { get; set; }
    }
}
