/*
 * Serves as an abstract base for Android payment services and gives them the application context
 * through AndroidUtility.
 */
using Android.Content;

using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.MobileServices;
using Intersoft.Fensalix.Mobile;

namespace Intersoft.Fensalix.Services.Payment.Android
{
    public abstract class PaymentService : AndroidMobileComponentServiceBase
    {
        public Context GetApplicationContext()
        {
            return AndroidUtility.GetApplicationContext();
        }
    }
}
