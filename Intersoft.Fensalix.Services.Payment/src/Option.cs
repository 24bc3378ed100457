/*
 * Three-level setting; Off is zero, so an unset Option reads as Off.
 */
namespace Intersoft.Fensalix.Services.Payment
{
    public enum Option
    {
        Off,
        Optional,
        Mandatory
    }
}
