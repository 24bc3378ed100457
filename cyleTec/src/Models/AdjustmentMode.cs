namespace cyleTec.Models
{
    /// <summary>
    /// Whether a cash adjustment of the register adds cash to the drawer or takes cash out; the
    /// adjustment form lists the choices by Name.
    /// </summary>
    public class AdjustmentMode : ModelBase
    {
        public static AdjustmentMode Add = new AdjustmentMode("Add", 0);

        public static AdjustmentMode Remove = new AdjustmentMode("Remove", 1);

        public AdjustmentMode()
        {
        }

        public AdjustmentMode(string name, int value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }
        public int Value { get; set; }
    }
}
