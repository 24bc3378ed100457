/*
 * Holds three small shared definitions: an action kind, a set of color strings and a data-context
 * kind. None of them holds state or logic.
 */
namespace cyleTec.DomainModels
{
    public enum ActionType
    {
        Default,
        Create,
        Update,
        Delete,
        Batch,
        Transaction
    }

    /// <summary>
    /// Each value is an #AARRGGBB hex string whose alpha byte is FF, so every color is fully
    /// opaque. The struct carries only constants.
    /// </summary>
    public struct ColorPalette
	{
		public const string Red = "#FFF44336";
		public const string Pink = "#FFE91E63";
		public const string Purple = "#FF9C27B0";
		public const string DeepPurple = "#FF673AB7";
		public const string Indigo = "#FF3F51B5";
		public const string Blue = "#FF2196F3";
		public const string LightBlue = "#FF03A9F4";
		public const string Cyan = "#FF00BCD4";
		public const string Teal = "#FF009688";
		public const string Green = "#FF4CAF50";
		public const string LightGreen = "#FF8BC34A";
		public const string Lime = "#FFCDDC39";
		public const string Amber = "#FFFFC107";
		public const string Orange = "#FFFF9800";
		public const string DeepOrange = "#FFFF5722";
		public const string Brown = "#FF795548";
		public const string Grey = "#FF757575";
		public const string BlueGrey = "#FF607D8B";
		public const string MaroonRed = "#FF630B3A";
	}

	public enum ContextType
	{
		Data, CommonSystem, System
	}
}
