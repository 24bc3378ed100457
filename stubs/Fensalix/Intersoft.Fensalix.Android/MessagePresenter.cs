// Stand-in for the Fensalix framework's Android message presenter (an alert over the screen with the message's actions): written from its callers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Intersoft.Fensalix.Android
{
    /// <summary>
    /// Shows each message as an alert that stays up (Alerts, latest last) until one of its actions is chosen; choosing
    /// closes it and calls back with the action's index. A message without actions has one action, "OK". A toast shows as
    /// the platform's toast over the active screen.
    /// </summary>
    public class MessagePresenter : IMessagePresenter, IActionPresenter, IToastPresenter
    {
        public class Alert
        {
            public string Title { get; internal set; }
            public string Message { get; internal set; }
            public string[] Actions { get; internal set; }
            internal Action<int> Callback { get; set; }
        }

        readonly List<Alert> alerts = new List<Alert>();

        public IList<Alert> Alerts
        {
            get { lock (alerts) return alerts.ToList(); }
        }

        public void Show(string message)
        {
            Show(message, null);
        }

        public void Show(string message, string title)
        {
            Show(message, title, null, null);
        }

        void IToastPresenter.Show(string message)
        {
            global::Android.Widget.Toast.MakeText(AndroidUtility.GetActiveActivity(), message, global::Android.Widget.ToastLength.Short).Show();
        }

        public MessageBox Show(string message, string title, string[] actions, Action<int> callback)
        {
            lock (alerts)
                alerts.Add(new Alert { Message = message, Title = title, Actions = actions != null && actions.Length > 0 ? actions : new[] { "OK" }, Callback = callback });
            return new MessageBox();
        }

        public Task<int> ShowAsync(string message, string title, params string[] actions)
        {
            var completion = new TaskCompletionSource<int>();
            Show(message, title, actions, index => completion.TrySetResult(index));
            return completion.Task;
        }

        public Task<int> ShowAsync(string title, string[] actions, int destructiveIndex = -1, int negativeAction = -1)
        {
            return ShowAsync(null, title, actions);
        }

        public void SetOwner(object owner)
        {
        }

        /// <summary>Closes the alert, answering the action at the index.</summary>
        public void Choose(Alert alert, int index)
        {
            lock (alerts)
                alerts.Remove(alert);
            if (alert.Callback != null)
                alert.Callback(index);
        }
    }
}
