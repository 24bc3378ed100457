using cyleTec.ViewModels;

namespace cyleTec
{
    /// <summary>
    /// One choice of the font size of the cloud kitchen driver dashboard in the general settings: the caption shown in the select list (Name) and the
    /// value the app acts on (Value). The general settings keep one of the static choices below.
    /// </summary>
    public class CloudKitChenFontSizeDisplay
    {
        public CloudKitChenFontSizeDisplay() { }
        public CloudKitChenFontSizeDisplay(string name, CloudKitchenFontSize value)
        {
            Name = name;
            Value = value;
        }

        public static CloudKitChenFontSizeDisplay Small = new CloudKitChenFontSizeDisplay("Small", CloudKitchenFontSize.Small);
        public static CloudKitChenFontSizeDisplay Normal = new CloudKitChenFontSizeDisplay("Normal", CloudKitchenFontSize.Normal);
        public static CloudKitChenFontSizeDisplay Large = new CloudKitChenFontSizeDisplay("Large", CloudKitchenFontSize.Large);
        public static CloudKitChenFontSizeDisplay ExtraLarge = new CloudKitChenFontSizeDisplay("Extra Large", CloudKitchenFontSize.ExtraLarge);

        public string Name { get; set; }
        public CloudKitchenFontSize Value { get; set; }
    }
}
