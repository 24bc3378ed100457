namespace cyleTec
{
    /// <summary>
    /// One choice of how the product list is laid out in the general settings: the caption shown in the select list (Name) and the
    /// value the app acts on (Value). The general settings keep one of the static choices below.
    /// </summary>
    public class ProductViewDislay
    {
        private static Resources.DefaultAppResources Res = new Resources.DefaultAppResources();

        public ProductViewDislay() { }
        public ProductViewDislay(string name, ProductView value)
        {
            Name = name;
            Value = value;
        }

        public static ProductViewDislay List = new ProductViewDislay(Res.List, ProductView.List);
        public static ProductViewDislay SmallGrid = new ProductViewDislay(Res.SmallGrid, ProductView.SmallGrid);
        public static ProductViewDislay MediumGrid = new ProductViewDislay(Res.MediumGrid, ProductView.MediumGrid);
        public static ProductViewDislay LargeGrid = new ProductViewDislay(Res.LargeGrid, ProductView.LargeGrid);

        public string Name { get; set; }
        public ProductView Value { get; set; }
    }
}
