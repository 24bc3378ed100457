/*
 * Size and font options for the cloud kitchen driver view, plus string constants for mode labels
 * and update-data keys.
 */
namespace cyleTec.ViewModels
{
    public enum CloudKitchenDriverItemGrid
    {
        Small,
        Medium,
        Large,
    }

    public enum CloudKitchenFontSize
    {
        Small,
        Normal,
        Large,
        ExtraLarge
    }

	public struct ModeItemValue
	{
		public const string Checker = "Checker Mode";
		public const string Driver = "Driver Mode";
	}

	public struct UpdateData
	{
		public const string CheckIn = "checkin";
		public const string Status = "status";
	}
}
