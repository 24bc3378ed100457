using System.Threading.Tasks;
using Android.Content;
using Android.Hardware.Usb;

namespace Intersoft.Fensalix.Services.Connectivity.Android
{
    /// <summary>
    /// Single-use receiver for one USB permission reply. It completes the task, then unregisters
    /// and disposes itself.
    /// </summary>
    [BroadcastReceiver]
    public class UsbPermissionBroadcastReceiver : BroadcastReceiver
    {
        /// <summary>
        /// Gets or sets the context.
        /// </summary>
        /// <value>The context.</value>
        public global::Android.Content.Context Context
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the permission task.
        /// </summary>
        /// <value>The permission task.</value>
        public TaskCompletionSource<bool> PermissionTask
        {
            get;
            set;
        }

        /// <summary>
        /// This method is called when the BroadcastReceiver is receiving an Intent broadcast.
        /// </summary>
        public override void OnReceive(global::Android.Content.Context context, Intent intent)
        {
            if (intent.Action == UsbService.UsbPermission)
            {
                UsbDevice device = (UsbDevice)intent.GetParcelableExtra("device");

                // Access counts as granted only when the permission extra is true and the device
                // extra is present.
                if (intent.GetBooleanExtra("permission", false) && device != null)
                {
                    Finish(true);
                }
                else
                {
                    Finish(false);
                }
            }
        }

        private void Finish(bool result)
        {
            // TrySetResult is used because UsbService may already have completed the task.
            PermissionTask.TrySetResult(result);

            // Context must be the same one the receiver was registered on, or unregistering
            // throws.
            Context.UnregisterReceiver(this);

            Dispose();
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            PermissionTask = null;
        }
    }
}
