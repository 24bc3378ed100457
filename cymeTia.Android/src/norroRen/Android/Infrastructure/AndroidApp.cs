/*
 * The application class. When constructed, it starts the Intercom SDK and installs process-wide
 * exception handlers. Exceptions raised to the Android environment are logged to logcat and to the
 * app logger as fatal, and then marked handled. Unless the message matches one of four listed
 * texts, they are also saved to a file and emailed through AppViewModel. Unobserved task
 * exceptions are logged and marked observed. Publishing a FatalEvent on the default event
 * aggregator finishes the active activity's task.
 */
using IO.Intercom.Android.Sdk;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Logging;
using cyleTec;
using cyleTec.DomainModels.Commerce;
using cyleTec.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Runtime;

namespace norroRen.Android.Infrastructure
{
    /// <summary>
    /// Debuggable = false marks the application as not debuggable in the generated manifest.
    /// </summary>
    [Application(Debuggable = false)]
    public class AndroidApp : AndroidApplication
    {
        /// <summary>
        /// Android creates the application object before any activity, so these handlers are in
        /// place for the whole process.
        /// </summary>
        public AndroidApp(IntPtr intPtr, JniHandleOwnership jniHandleOwnership) : base(intPtr, jniHandleOwnership)
        {
            Intercom.Initialize(this, "YOUR_INTERCOM_API_KEY", "YOUR_INTERCOM_APP_ID");

            // .Net's AppDomain-wide policy on unhandled exception.
            AppDomain.CurrentDomain.UnhandledException += HandleUnhandledException;

            // An exception handler for all exceptions under AppDomain. That is, the exceptions not caught in .Net's try..catch neither Java/Android try..catch.
            AndroidEnvironment.UnhandledExceptionRaiser += HandleUnhandledException;

            // A handler for raised exception in Task which is not observed.
            TaskScheduler.UnobservedTaskException += HandleUnobservedTaskException;

            // Any FatalEvent carrying an exception ends the app's activities through
            // OnTriggerKill.
            EventAggregator.Default.Subscribe<FatalEvent, Exception>(OnTriggerKill);
        }

        /// <summary>
        /// The view model is resolved from the container on each access, not cached, so every
        /// handler gets whatever the container returns at that moment.
        /// </summary>
        private AppViewModel AppViewModel
        {
            get { return Container.Current.Resolve<AppViewModel>(); }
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

        /// <summary>
        /// The Android environment calls this handler for exceptions that neither .NET nor Java
        /// code caught.
        /// </summary>
        private void HandleUnhandledException(object sender, RaiseThrowableEventArgs e)
        {
            try
            {
                global::Android.Util.Log.Info("cyleTec_HandleUnhandledException", e.Exception.Message);
                global::Android.Util.Log.Info("cyleTec_HandleUnhandledException", e.Exception.StackTrace);

                if (e.Exception != null)
                {
                    var addedParameters = new Dictionary<string, object>
                    {
                        {"Exception", e.Exception.ToString()},
                        {"Message", e.Exception.Message},
                        {"StackTrace", e.Exception.StackTrace},
                    };

                    // The full text, message and stack trace go to the logger as extra parameters
                    // alongside the short fatal message.
                    AppViewModel.Logger.Fatal(String.Format("Fatal Error : {0}", e.Exception.Message), addedParameters);

                    // The first two texts are matched case-sensitively, and the last two after
                    // lowercasing the message. For example, a message containing "Cannot access a
                    // disposed object" is logged and marked handled, but it is not saved, emailed
                    // or shown.
                    if (!e.Exception.Message.Contains("Handle must be valid") && !e.Exception.Message.Contains("Cannot access a disposed object") && !(e.Exception.Message.ToLower().Contains("not allowed to start service intent")) && !(e.Exception.Message.ToLower().Contains("attempt to invoke virtual method")))
                    {
                        ShowFatalDialog(e.Exception);
                    }

                    // Marks the exception handled for the Android environment whenever it is
                    // non-null, whether or not the report was sent.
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

                    var addedParameters = new Dictionary<string, object>
                    {
                        {"Exception", exception.ToString()},
                        {"Message", exception.Message},
                        {"StackTrace", exception.StackTrace},
                    };

                    AppViewModel.Logger.Fatal(String.Format("Fatal Error : {0}", exception.Message), addedParameters);
                    // Marking the exception observed keeps the task runtime from escalating it
                    // further.
                    e.SetObserved();
                }
            }
            catch { }
        }

        /// <summary>
        /// FinishAffinity finishes the active activity and the activities below it in the same task
        /// that share its affinity.
        /// </summary>
        private void OnTriggerKill(Exception exception)
        {
            GetActiveActivity().FinishAffinity();
        }

        /// <summary>
        /// Because this method is async void, the exception handler starts it and returns without
        /// waiting. Each step's failure is swallowed on its own, so a failed file write still lets
        /// the email go out.
        /// </summary>
        private async void ShowFatalDialog(Exception exception)
        {
            try
            {
                // Overwrite mode means the public file holds only the latest exception, prefixed
                // with the local time and a "|" separator.
                await AppViewModel.MobileService.LocalStorage.WriteTextFileAsync($"{DateTime.Now}|{exception}", "unhandled_exception.txt", LocalFolderKind.Public, FileWriteMode.Overwrite);
            }
            catch (Exception)
            {
            }

            try
            {
                await AppViewModel.SendEmailCore
                (
                    new SendEmailParameter
                    {
                        Title = "Unhandled Exception in Apps",
                        Message = exception.ToString()
                    }
                );

                // The toast appears only after the email call finishes without throwing.
                global::Android.Widget.Toast.MakeText(GetActiveActivity(), "An issue has been detected and automatically submitted. No further action is required", global::Android.Widget.ToastLength.Short).Show();
            }
            catch (Exception)
            {
            }
        }
    }
}
