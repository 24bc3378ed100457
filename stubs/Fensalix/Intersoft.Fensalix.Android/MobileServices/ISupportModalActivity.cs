// Stand-in for the Fensalix framework's modal activity interface (an activity that starts another for a result and hands it back): written from its callers.
using System;
using Android.Content;

namespace Intersoft.Fensalix.Android
{
    public interface ISupportModalActivity
    {
        void StartModalActivity(Intent intent, int requestCode, Action<object> resultCallback);
    }
}
