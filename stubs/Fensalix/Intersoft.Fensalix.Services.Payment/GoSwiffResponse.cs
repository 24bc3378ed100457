// Stand-in for the Fensalix framework's GoSwiffResponse: written from its callers.
namespace Intersoft.Fensalix.Services.Payment
{
    /// <summary>
    /// Base of the GoSwiff payment host's responses.
    /// </summary>
    public class GoSwiffResponse
    {
    }
}
