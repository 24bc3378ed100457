namespace cyleTec
{
    /// <summary>
    /// One choice of how many days of synced orders the device keeps (Value is the number of days) in the general settings: the caption shown in the select list (Name) and the
    /// value the app acts on (Value). The general settings keep one of the static choices below.
    /// </summary>
    public class ArchiveModeDisplay
    {
        private static Resources.DefaultAppResources Res = new Resources.DefaultAppResources();

        public ArchiveModeDisplay() { }
        public ArchiveModeDisplay(string name, int value)
        {
            Name = name;
            Value = value;
        }

        public static ArchiveModeDisplay OneDays = new ArchiveModeDisplay(Res.OneDays, 1);
        public static ArchiveModeDisplay SevenDays = new ArchiveModeDisplay(Res.SevenDays, 7);
        public static ArchiveModeDisplay FourTeenDays = new ArchiveModeDisplay(Res.FourTeenDays, 14);
        public static ArchiveModeDisplay ThirtyDays = new ArchiveModeDisplay(Res.ThirtyDays, 30);
        public static ArchiveModeDisplay ThreeMonth = new ArchiveModeDisplay(Res.ThreeMonth, 90);
        public static ArchiveModeDisplay SixMonth = new ArchiveModeDisplay(Res.SixMonth, 180);

        public string Name { get; set; }
        public int Value { get; set; }
    }
}
