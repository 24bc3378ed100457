// Written for the build: 040 (the kitchen display app) has no application class in the first commit, so it gets the shortest one, as 034's.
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
