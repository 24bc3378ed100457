// Stand-in for the Fensalix framework's social profile gender: written from its callers.
namespace Intersoft.Fensalix.Services.Social
{
    public enum Gender
    {
        Male,
        Female
    }
}
