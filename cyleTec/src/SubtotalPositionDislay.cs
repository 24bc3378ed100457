namespace cyleTec
{
    /// <summary>
    /// One choice of where the receipt prints the subtotal in the general settings: the caption shown in the select list (Name) and the
    /// value the app acts on (Value). The general settings keep one of the static choices below.
    /// </summary>
    public class SubtotalPositionDislay
    {
        public SubtotalPositionDislay() { }
        public SubtotalPositionDislay(string name, SubtotalPositionView value)
        {
            Name = name;
            Value = value;
        }

        public static SubtotalPositionDislay Default = new SubtotalPositionDislay("Default", SubtotalPositionView.Default);
        public static SubtotalPositionDislay AfterDiscount = new SubtotalPositionDislay("After Discount", SubtotalPositionView.AfterDiscount);

        public string Name { get; set; }
        public SubtotalPositionView Value { get; set; }
    }
}
