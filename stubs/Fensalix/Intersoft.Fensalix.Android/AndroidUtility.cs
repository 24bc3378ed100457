// Stand-in for the Fensalix framework's Android utilities: written from its callers.
using System;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Views;

namespace Intersoft.Fensalix.Android
{
    public static class AndroidUtility
    {
        /// <summary>The application object (an AndroidApplication when the app made one).</summary>
        public static Context GetApplicationContext()
        {
            return global::Android.App.Application.Context;
        }

        /// <summary>The activity on top of the task (resumed or about to be).</summary>
        public static Activity GetActiveActivity()
        {
            return Activity.Current;
        }

        /// <summary>The activity on top of the task, or, when none is, the one that was last started.</summary>
        public static Activity GetLastActivity()
        {
            return Activity.Current ?? lastActivity;
        }

        /// <summary>The activity the app's screens run in (the one on top, or the last started).</summary>
        public static Activity GetRootActivity()
        {
            return GetLastActivity();
        }

        static Activity lastActivity;

        /// <summary>The context to work in for an owner (a view model or view): the activity that shows it, else the top activity, else the application. (for 018)</summary>
        public static Context DispatchContext(object owner)
        {
            var context = owner as Context ?? BindingManager.GetViewContext(owner, typeof(Activity)) as Context;
            return context ?? (Context)GetActiveActivity() ?? GetApplicationContext();
        }

        /// <summary>The intent that starts the app: its launcher activity (the one marked MainLauncher), with action MAIN. (for 027)</summary>
        public static Intent GetLaunchIntent(Context context)
        {
            var intent = new Intent(Intent.ActionMain);
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type[] types;
                try { types = assembly.GetTypes(); }
                catch (System.Reflection.ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                var launcher = types.FirstOrDefault(t => typeof(Activity).IsAssignableFrom(t) && t.GetCustomAttributes(false).Any(a =>
                {
                    var property = a.GetType().GetProperty("MainLauncher");
                    return a.GetType().Name == "ActivityAttribute" && property != null && true.Equals(property.GetValue(a));
                }));
                if (launcher != null)
                    return intent.SetClass(context, launcher);
            }
            return intent;
        }

        /// <summary>Density-independent pixels to pixels: dp times the display density (1 when there are no metrics). (for 021)</summary>
        /// <summary>The screen's orientation: the configuration's, else the shape of the stand-in screen.</summary>
        public static global::Android.Content.Res.Orientation GetScreenOrientation()
        {
            var context = GetApplicationContext();
            var configured = context != null && context.Resources != null ? context.Resources.Configuration.Orientation : 0;
            if (configured != 0)
                return (global::Android.Content.Res.Orientation)configured;
            var metrics = new global::Android.Util.DisplayMetrics();
            return metrics.WidthPixels >= metrics.HeightPixels ? global::Android.Content.Res.Orientation.Landscape : global::Android.Content.Res.Orientation.Portrait;
        }

        public static int ConvertDpToPixel(int dp)
        {
            var context = GetApplicationContext();
            var metrics = context != null && context.Resources != null ? context.Resources.DisplayMetrics : null;
            var density = metrics != null && metrics.Density > 0 ? metrics.Density : 1f;
            return (int)(dp * density);
        }

        internal static void SetLastActivity(Activity activity)
        {
            lastActivity = activity;
        }

        public static DeviceKind GetDeviceKind()
        {
            var application = GetApplicationContext() as AndroidApplication;
            return application != null ? application.DeviceKind : DeviceKind.Tablet;
        }

        public static BindingContext CreateBindingContext(View targetView, BindableProperty property, BindingDescription binding)
        {
            return new BindingContext { Target = targetView, TargetName = targetView != null && targetView.Id != 0 ? targetView.Id.ToString() : null, Property = property, Binding = binding };
        }

        public static BindingContext CreateBindingContext(string targetViewName, BindableProperty property, BindingDescription binding)
        {
            return new BindingContext { TargetName = targetViewName, Property = property, Binding = binding };
        }

        private static readonly System.Net.Http.HttpClient WebClient = new System.Net.Http.HttpClient { Timeout = TimeSpan.FromSeconds(30) };

        /// <summary>
        /// (030's MapUtility) GETs the address and reads the JSON reply as a T (a data contract; additionalTypes are its
        /// known types). Blocks the calling thread; null when the request or the reading fails.
        /// </summary>
        public static T PerformRequest<T>(Java.Net.URL url, System.Collections.Generic.IEnumerable<Type> additionalTypes) where T : class
        {
            try
            {
                using (var stream = WebClient.GetStreamAsync(url.ToString()).GetAwaiter().GetResult())
                {
                    var serializer = new System.Runtime.Serialization.Json.DataContractJsonSerializer(typeof(T), additionalTypes ?? new Type[0]);
                    return serializer.ReadObject(stream) as T;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>The id of the named resource of the type ("drawable", "id", ...) in the R classes; 0 when there is none.</summary>
        public static int GetResourceIdFromResourceString(Context context, string name, string type)
        {
            return ResourceIds.Find(name, type);
        }

        public static bool IsApplicationInstalled(Context context, string packageName)
        {
            try
            {
                context.PackageManager.GetPackageInfo(packageName, global::Android.Content.PM.PackageInfoFlags.Activities);
                return true;
            }
            catch (global::Android.Content.PM.PackageManager.NameNotFoundException)
            {
                return false;
            }
        }

        public static byte[] ReadFile(Java.IO.File file)
        {
            return file != null && File.Exists(file.AbsolutePath) ? File.ReadAllBytes(file.AbsolutePath) : null;
        }

        public static byte[] GetLocalImageFile(string path)
        {
            return !string.IsNullOrEmpty(path) && File.Exists(path) ? File.ReadAllBytes(path) : null;
        }

        /// <summary>Writes the bytes to a file in the app's cache folder and hands the file back.</summary>
        /// <summary>Writes the bytes to the file (creating its folder). (for 030's FontLoader)</summary>
        public static void WriteFile(Java.IO.File file, byte[] data)
        {
            var folder = Path.GetDirectoryName(file.AbsolutePath);
            if (!String.IsNullOrEmpty(folder))
                Directory.CreateDirectory(folder);
            File.WriteAllBytes(file.AbsolutePath, data ?? new byte[0]);
        }

        public static Java.IO.File WriteToCache(Context context, string fileName, byte[] data)
        {
            var folder = Path.Combine(Path.GetTempPath(), "fensalix-cache");
            Directory.CreateDirectory(folder);
            var path = Path.Combine(folder, Path.GetFileName(fileName));
            File.WriteAllBytes(path, data ?? new byte[0]);
            return new Java.IO.File(path);
        }

        /// <summary>Writes the bitmap (as PNG) to a file in the app's cache folder.</summary>
        public static Java.IO.File WriteToCache(Context context, string fileName, global::Android.Graphics.Bitmap bitmap)
        {
            return WriteToCache(context, fileName, bitmap.ToByteArray());
        }

        public static string GetMimeTypeExtension(Java.IO.File file)
        {
            var extension = Path.GetExtension(file.AbsolutePath).TrimStart('.').ToLowerInvariant();
            switch (extension)
            {
                case "jpg":
                case "jpeg": return "image/jpeg";
                case "png": return "image/png";
                case "gif": return "image/gif";
                case "pdf": return "application/pdf";
                case "txt": return "text/plain";
                default: return "*/*";
            }
        }

        public static void HideKeyboard(Context context, View view)
        {
        }
    }
}
