namespace cyleTec
{
    /// <summary>
    /// One choice of the age at which a kitchen order is marked late in the general settings: the caption shown in the select list (Name) and the
    /// value the app acts on (Value). The general settings keep one of the static choices below.
    /// </summary>
    public class KitchenWarningTimeDispay
    {
        private static Resources.DefaultAppResources Res = new Resources.DefaultAppResources();

        public KitchenWarningTimeDispay() { }
        public KitchenWarningTimeDispay(string name, KitchenWarningTime value)
        {
            Name = name;
            Value = value;
        }

        public static KitchenWarningTimeDispay TenMinutes = new KitchenWarningTimeDispay(Res.TenMinutes, KitchenWarningTime.TenMinutes);
        public static KitchenWarningTimeDispay TwentyMinutes = new KitchenWarningTimeDispay(Res.TwentyMinutes, KitchenWarningTime.TwentyMinutes);
        public static KitchenWarningTimeDispay ThirtyMinutes = new KitchenWarningTimeDispay(Res.ThirtyMinutes, KitchenWarningTime.Thirtyinute);

        public string Name { get; set; }
        public KitchenWarningTime Value { get; set; }
    }
}
