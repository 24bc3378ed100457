/*
 * Declares three Android push-handling contracts: registration, incoming messages and
 * unregistration. Each method receives the IntentService, a Context and the Intent being handled.
 */
using System.Collections.Generic;

namespace Intersoft.Fensalix.Services.PushNotification.Android
{
    using Context         = global::Android.Content.Context;
    using Intent          = global::Android.Content.Intent;
    using IntentService = global::Android.App.IntentService;

    public interface IPushRegistrationHandlerService : IService
    {
        void HandleRegistration(IntentService intentService, Context context, Intent intent);
    }

	public interface IPushMessageHandlerService : IService
    {
        void HandleMessage(IntentService intentService, Context context, Intent intent);
        /// <summary>
        /// This overload takes message, title and an info dictionary that have already been pulled
        /// out, rather than an Intent.
        /// </summary>
        void HandleMessage(string message, string title, Dictionary<string, object> info, Context context, Context intentService);
    }

    public interface IPushUnregistrationHandlerService : IService
    {
        void HandleUnregistration(IntentService intentService, Context context, Intent intent);
   }
}
