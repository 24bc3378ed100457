/*
 * Sets up the application process. The constructor initializes the Intercom SDK, hooks handlers
 * for Android-side and unobserved task exceptions, and subscribes to FatalEvent so a fatal event
 * finishes the app's activities. The handlers log to logcat and send a Fatal entry to the
 * AppViewModel's Logger carrying the exception text, message and stack trace. Android-side
 * exceptions can also trigger a report written to local storage and emailed. Dispose removes the
 * three exception hooks.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.OS;
using Android.Runtime;
using cyleTec;
using cyleTec.Resources;
using IO.Intercom.Android.Sdk;
using Android.Util;
using Intersoft.Fensalix;
using cyleTec.Utilities;
using cyleTec.ViewModels;
using Android.Widget;
using cyleTec.DomainModels.Commerce;
using Intersoft.Fensalix.Containers;
using Intersoft.AppFramework;
using Intersoft.Fensalix.Services;

namespace norroRen.Android.Infrastructure
{
    [Application(Debuggable = false)]
    public class AndroidApp : Intersoft.Fensalix.Android.AndroidApplication
    {
        public AndroidApp(IntPtr intPtr, JniHandleOwnership jniHandleOwnership)
            : base(intPtr, jniHandleOwnership)
        {
            //Intercom Service - Initialize Android Application
            Intercom.Initialize(this, "YOUR_INTERCOM_API_KEY", "YOUR_INTERCOM_APP_ID");

            AppDomain.CurrentDomain.UnhandledException += HandleUnhandledException;
            AndroidEnvironment.UnhandledExceptionRaiser += HandleUnhandledException;
            TaskScheduler.UnobservedTaskException += HandleUnobservedTaskException;
            
            EventAggregator.Default.Subscribe<FatalEvent, Exception>(OnTriggerKill);
        }

        /// <summary>
        /// Resolved from the container on every read rather than cached, so each handler gets
        /// whatever AppViewModel the container returns at that moment.
        /// </summary>
        private AppViewModel AppViewModel
        {
            get
            {
                return ((IDependencyResolver)Intersoft.AppFramework.Container.Current).Resolve<AppViewModel>();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                AppDomain.CurrentDomain.UnhandledException -= HandleUnhandledException;
                AndroidEnvironment.UnhandledExceptionRaiser -= HandleUnhandledException;
                TaskScheduler.UnobservedTaskException -= HandleUnobservedTaskException;
            }
            base.Dispose(disposing);
        }

        private void HandleUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
        }

        private void HandleUnhandledException(object sender, RaiseThrowableEventArgs e)
        {
            // Every step runs inside one try whose catch swallows all errors, so a failure while
            // logging or reporting never escapes this handler.
            try
            {
                global::Android.Util.Log.Info("cyleTec_HandleUnhandledException", e.Exception.Message);
                global::Android.Util.Log.Info("cyleTec_HandleUnhandledException", e.Exception.StackTrace);

                if (e.Exception != null)
                {
                    var sendParams = new Dictionary<string, object>();
                    sendParams.Add("Exception", e.Exception.ToString());
                    sendParams.Add("Message", e.Exception.Message);
                    sendParams.Add("StackTrace", e.Exception.StackTrace);

                    AppViewModel.Logger.Fatal(String.Format("Fatal Error : {0}", e.Exception.Message), sendParams);

                    // Messages containing any of the four listed phrases are still logged but
                    // produce no report. The first two checks are case-sensitive; the last two
                    // compare in lower case.
                    if (!e.Exception.Message.Contains("Handle must be valid") && !e.Exception.Message.Contains("Cannot access a disposed object") && !e.Exception.Message.ToLower().Contains("not allowed to start service intent") && !e.Exception.Message.ToLower().Contains("attempt to invoke virtual method"))
                    {
                        ShowFatalDialog(e.Exception);
                    }

                    // Handled is set for every non-null exception, whether reported or not,
                    // marking it handled for the Android runtime.
                    e.Handled = true;
                }
            }
            catch
            {
            }
        }

        private void HandleUnobservedTaskException(object sender, UnobservedTaskExceptionEventArgs e)
        {
            try
            {
                var exception = e.Exception;
                if (exception != null)
                {
                    global::Android.Util.Log.Info("cyleTec_HandleUnobservedTaskException", e.Exception.Message);
                    global::Android.Util.Log.Info("cyleTec_HandleUnobservedTaskException", e.Exception.StackTrace);

                    var error = new Dictionary<string, object>();
                    error.Add("Exception", exception.ToString());
                    error.Add("Message", exception.Message);
                    error.Add("StackTrace", exception.StackTrace);

                    AppViewModel.Logger.Fatal(String.Format("Fatal Error : {0}", exception.Message), error);

                    // The exception is marked observed only after logging succeeds; if the Logger
                    // throws, the catch skips this call.
                    e.SetObserved();
                }
            }
            catch
            {
            }
        }

        private void OnTriggerKill(Exception exception)
        {
            // FinishAffinity closes the active activity and every activity below it in the same
            // task.
            var activity = GetActiveActivity();
            activity.FinishAffinity();
        }

        /// <summary>
        /// No dialog is shown here. The method overwrites unhandled_exception.txt with a timestamp,
        /// a bar and the exception text, then emails the exception and shows a short toast. Because
        /// it is async void, callers do not wait for it, and its errors stay inside its two try
        /// blocks.
        /// </summary>
        private async void ShowFatalDialog(Exception exception)
        {
            try
            {
                await this.AppViewModel.MobileService.LocalStorage.WriteTextFileAsync(DateTime.Now.ToString() + "|" + exception.ToString(), $"unhandled_exception.txt", LocalFolderKind.Private, FileWriteMode.Overwrite);
            }
            catch (Exception)
            {

            }

            // Separate try blocks let the email still go out when the file write fails; the toast
            // appears only after SendEmailCore completes without throwing.
            try
            {
                var emailParameter = new SendEmailParameter();
                emailParameter.Title = $"Unhandled Exception in Apps";
                emailParameter.Message = exception.ToString();
                await this.AppViewModel.SendEmailCore(emailParameter);

                Toast.MakeText(GetActiveActivity(), $"An issue has been detected and automatically submitted. No further action is required", ToastLength.Short).Show();
            }
            catch (Exception)
            {

            }
        }
    }
}
