// Stand-in for the Fensalix framework's calendar event description (Intersoft.Fensalix.UI.Core): written from its callers (030's Calendar).
namespace Intersoft.Fensalix.UI.Core
{
    /// <summary>How a calendar cell shows its event: the event's member paths and the cell's named views' bindings.</summary>
    public class CalendarEventBindingDescription : ItemBindingDescription
    {
    }
}
