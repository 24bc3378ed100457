using Android.App;
using Android.Runtime;
