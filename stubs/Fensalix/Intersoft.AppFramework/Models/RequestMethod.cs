// Stand-in for the Fensalix framework's RequestMethod: written from its callers.
namespace Intersoft.AppFramework.Models
{
    public enum RequestMethod
    {
        GET,
        POST
    }
}
