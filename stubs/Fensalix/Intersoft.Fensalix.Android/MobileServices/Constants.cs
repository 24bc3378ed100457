// Stand-in for the Fensalix framework's Android mobile-service constants (the request codes of device intents; navigation flags are in Fragments.Constants): written from its callers.
namespace Intersoft.Fensalix.Android.MobileServices
{
    public static class Constants
    {
        public const string RequestCode = "Fensalix.RequestCode";
        public const int CameraIntentRequestCode = 2100;
        public const int VideoIntentRequestCode = 2101;
        public const int CropIntentRequestCode = 2102;
        public const int EmailIntentRequestCode = 2103;
    }
}
