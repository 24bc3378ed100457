// Stand-in for the Fensalix framework's Android mobile service (the device's services in one place): written from its callers.
// The framework's start registers it (PlatformInitializer.AddFrameworkServices). The device's own apps (mail, browser, photo
// library, messaging, dialer) are not on this host: they take no request, and mail and the picker answer so.
using System;
using Intersoft.Fensalix.Mobile;

namespace Intersoft.Fensalix.Android
{
    public class MobileService : IMobileService
    {
        private readonly DeviceApps apps = new DeviceApps();

        public MobileService(IReachability reachability, ILocalStorageService localStorage)
        {
            Reachability = reachability;
            LocalStorage = localStorage;
        }

        public IReachability Reachability { get; private set; }
        public ILocalStorageService LocalStorage { get; private set; }
        public IMailService Mail { get { return apps; } }
        public IBrowserService Browser { get { return apps; } }
        public IMediaLibraryService MediaLibrary { get { return apps; } }
        public IMessagingService Messaging { get { return apps; } }
        public ITelephonyService Telephony { get { return apps; } }

        private class DeviceApps : IMailService, IBrowserService, IMediaLibraryService, IMessagingService, ITelephonyService
        {
            public bool IsSupported()
            {
                return false;
            }

            public void ComposeMail(string to, string subject, string body, Action<ComposeMailResult> resultCallback)
            {
                resultCallback?.Invoke(new ComposeMailResult(MailComposeStatus.Failed));
            }

            public void ComposeMail(MailMessage mailMessage, Action<ComposeMailResult> resultCallback)
            {
                resultCallback?.Invoke(new ComposeMailResult(MailComposeStatus.Failed));
            }

            public void ShowPicker(MediaLibrarySettings settings, Action<MediaPickerResult> resultCallback)
            {
                resultCallback?.Invoke(new MediaPickerResult(true));
            }

            public void Navigate(string url)
            {
            }

            public void SendMessage(string recipient)
            {
            }

            public void Call(string phoneNumber)
            {
            }
        }
    }
}
