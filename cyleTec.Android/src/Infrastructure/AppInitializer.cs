/*
 * Configures the Android app through the framework's initializer hooks and handles crashes
 * app-wide. AppInitializer supplies ReportingAppService as the application service, keeps the
 * push, social, logging and chart service assemblies in the build, and registers LogCatService as
 * ILogCatService. AndroidApp starts the Intercom SDK, hooks three global exception sources in its
 * constructor and unhooks them in Dispose. Exceptions from the Android runtime are logged as fatal
 * and, unless their message matches a known benign case, shown in a FatalErrorViewModel dialog. A
 * FatalEvent published through EventAggregator finishes all activities in the current task.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using cyleTec.Infrastructure;
using cyleTec.Utilities;
using Intersoft.Fensalix.Services.Social.Android;
using Intersoft.Fensalix.Logging.Android;
using Intersoft.Fensalix.Services.PushNotification.Android;
using cyleTec.ViewModels;
using System.Collections.Generic;
using System.Threading.Tasks;
using Intersoft.Fensalix.Android.v7;

namespace cyleTec.Android.Infrastructure
{
	/// <summary>
	/// Provides initial application configuration for Android. 
	/// </summary>
	public sealed class AppInitializer : IApplicationInitializer
	{
		/// <summary>
		/// A new ReportingAppService is built from the given context on each call.
		/// </summary>
		public IApplicationService GetApplicationService(IApplicationContext context)
		{
			return new ReportingAppService(context);
		}

		public void InitializeApplication(IApplicationHost appHost)
		{
		}

		public void InitializeComponents(IApplicationHost appHost)
		{
		}

		public void InitializeServices(IApplicationHost appHost)
		{
			// Keeps the push, social, logging and chart service assemblies in the build, since they are
			// only reached through their initializers.
			AndroidApplication.PreserveAssembly(typeof(Intersoft.Fensalix.Services.PushNotification.Android.ServiceInitializer).Assembly);
			AndroidApplication.PreserveAssembly(typeof(Intersoft.Fensalix.Services.Social.Android.ServiceInitializer).Assembly);
			AndroidApplication.PreserveAssembly(typeof(Intersoft.Fensalix.Logging.Android.ServiceInitializer).Assembly);
			AndroidApplication.PreserveAssembly(typeof(Intersoft.Fensalix.UI.DataVisualization.Android.ServiceInitializer).Assembly);

			// Lets shared code resolve ILogCatService and get the Android implementation.
			ServiceProvider.AddService<ILogCatService, LogCatService>();
		}
	}

	[Application(Debuggable = false)]
	public class AndroidApp : AndroidApplication
	{
		public AndroidApp(IntPtr intPtr, JniHandleOwnership jniHandleOwnership) : base(intPtr, jniHandleOwnership)
		{

			IO.Intercom.Android.Sdk.Intercom.Initialize(this, "INTERCOM_API_KEY", "INTERCOM_APP_ID");
			// All three subscriptions are removed again in Dispose, so the handlers do not outlive
			// this object.
			AppDomain.CurrentDomain.UnhandledException += HandleUnhandledException;
			AndroidEnvironment.UnhandledExceptionRaiser += HandleUnhandledException;
			TaskScheduler.UnobservedTaskException += HandleUnobservedTaskException;

			// Any FatalEvent carrying an Exception closes the app's activity stack through
			// OnTriggerKill.
			EventAggregator.Default.Subscribe<FatalEvent, Exception>(OnTriggerKill);
		}

		private AppViewModel AppViewModel
		{
			get
			{
				return Container.Current.Resolve<AppViewModel>();
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Unhooking happens only on an explicit dispose, not when the finalizer runs.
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
		/// Runs for exceptions raised through the Android runtime; the exception's text, message
		/// and stack trace go to the fatal log before any dialog is shown.
		/// </summary>
		private void HandleUnhandledException(object sender, RaiseThrowableEventArgs e)
		{
			try
			{
				if(e.Exception != null)
				{
					var properties = new Dictionary<string, object>
					{
						{ "Exception", e.Exception.ToString() },
						{ "Message", e.Exception.Message },
						{ "StackTrace", e.Exception.StackTrace }
					};
					AppViewModel.Logger.Fatal($"Fatal Error : {e.Exception.Message}", properties);

					// The first two phrases are matched case-sensitively and the third
					// case-insensitively; a matching exception is logged but shows no dialog.
					if (!e.Exception.Message.Contains(@"Handle must be valid") && !e.Exception.Message.Contains(@"Cannot access a disposed object") && !e.Exception.Message.ToLower().Contains(@"not allowed to start service intent"))
					{
						ShowFatalDialog(e.Exception);
					}
					// Marking the exception handled keeps the runtime from ending the process,
					// even when no dialog was shown.
					e.Handled = true;
				}
				
			}
			catch
			{
			}
		}

		/// <summary>
		/// Faulted tasks whose exception nobody read are logged, and SetObserved stops them from
		/// being escalated; no dialog is shown for them.
		/// </summary>
		private void HandleUnobservedTaskException(object sender, UnobservedTaskExceptionEventArgs e)
		{
			try
			{
				var exception = e.Exception;
				if (exception != null)
				{
					var properties = new Dictionary<string, object>
					{
						{ "Exception", exception.ToString() },
						{ "Message", exception.Message },
						{ "StackTrace", exception.StackTrace }
					};
					AppViewModel.Logger.Fatal($"Fatal Error : {exception.Message}", properties);
					e.SetObserved();
				}
			}
			catch
			{

			}
		}

		/// <summary>
		/// FinishAffinity closes the current activity and every activity below it in the same task.
		/// </summary>
		private void OnTriggerKill(Exception exception)
		{
			var currentActivity = GetActiveActivity();
			currentActivity.FinishAffinity();
		}

		/// <summary>
		/// Opens FatalErrorViewModel as a dialog over the active activity, with the exception
		/// passed as navigation data and the dialog buttons hidden; the owner is set to that
		/// activity's view model before Show.
		/// </summary>
		private void ShowFatalDialog(Exception exception)
		{
			var dlg = ServiceProvider.GetService<IPresenterService>().GetPresenter<IDialogPresenter>() as DialogPresenter;
			var target = new NavigationTarget(typeof(FatalErrorViewModel), new NavigationParameter { Data = exception });
			var dialogOptions = new DialogOptions { HideButtons = true };
			var appCompatActivity = GetActiveActivity() as AppCompatActivityBase;

			dlg.SetOwner(appCompatActivity.ViewModelObject);
			dlg.Show(appCompatActivity, target, dialogOptions, null);
		}
	}
}
