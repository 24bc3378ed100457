using cyleTec.ViewModels;

namespace cyleTec
{
    /// <summary>
    /// One choice of the item size of the cloud kitchen driver dashboard in the general settings: the caption shown in the select list (Name) and the
    /// value the app acts on (Value). The general settings keep one of the static choices below.
    /// </summary>
    public class CloudKitChenDriverItemDisplay
    {
        public CloudKitChenDriverItemDisplay() { }
        public CloudKitChenDriverItemDisplay(string name, CloudKitchenDriverItemGrid value)
        {
            Name = name;
            Value = value;
        }

        public static CloudKitChenDriverItemDisplay Small = new CloudKitChenDriverItemDisplay("Small", CloudKitchenDriverItemGrid.Small);
        public static CloudKitChenDriverItemDisplay Medium = new CloudKitChenDriverItemDisplay("Medium", CloudKitchenDriverItemGrid.Medium);
        public static CloudKitChenDriverItemDisplay Large = new CloudKitChenDriverItemDisplay("Large", CloudKitchenDriverItemGrid.Large);

        public string Name { get; set; }
        public CloudKitchenDriverItemGrid Value { get; set; }
    }
}
