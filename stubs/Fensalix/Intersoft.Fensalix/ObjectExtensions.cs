// Stand-in for the Fensalix framework's null test extension: written from its callers (035's RetailAppService: `!notification.UserInfo.IsNull()`).
namespace Intersoft.Fensalix
{
    public static class ObjectExtensions
    {
        public static bool IsNull(this object value)
        {
            return value == null;
        }
    }
}
