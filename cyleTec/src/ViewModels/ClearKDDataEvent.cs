/*
 * Declares an event type that carries a bool payload through the delegate-event base.
 */
using Intersoft.Fensalix;

namespace cyleTec.ViewModels
{
    public class ClearKDDataEvent : DelegateEvent<bool> { }
}
