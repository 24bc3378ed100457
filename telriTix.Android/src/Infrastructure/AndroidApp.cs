// The kitchen display app's application class: the shortest one, as 034's.
using System;
using Android.App;
using Android.Runtime;
using Intersoft.Fensalix.Android;

namespace telriTix.Android.Infrastructure
{
    [Application(Debuggable = false)]
    public class AndroidApp : AndroidApplication
    {
        public AndroidApp(IntPtr intPtr, JniHandleOwnership jniHandleOwnership) : base(intPtr, jniHandleOwnership)
        {
        }
    }
}
