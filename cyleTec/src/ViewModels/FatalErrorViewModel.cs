/*
 * Backs the fatal-error screen. The constructor loads localized labels and wires three commands.
 * Navigated takes the exception passed as navigation data and keeps both the exception and its
 * full text for display. The send-info command turns that exception text into a plain-text mail
 * attachment, opens the mail composer, and then publishes a FatalEvent carrying the same
 * exception. The other two commands only open browser pages. Every string property raises a change
 * notification only when its value actually changes.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Containers;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.Mobile;
using Intersoft.Fensalix.ViewModels;
using System;
using System.Collections.ObjectModel;
using System.Text;
using Intersoft.AppFramework;


namespace cyleTec.ViewModels
{
    public class FatalErrorViewModel : ViewModelBase
    {
        #region Member

        private string _fatalErrorTitle;

        private string _fatalErrorMessage;

        private string _fatalErrorDetail;

        private string _sendInfoText;

        private string _liveChatText;

        private string _contactUsText;


        #endregion

        #region Constructors

        /// <summary>
        /// Texts come from the resource table by key. FatalErrorDetail stays null until Navigated
        /// receives an exception.
        /// </summary>
        public FatalErrorViewModel()
        {
            SendInfoText = Resources.GetString("SendInfoText");
            ContactUsText = Resources.GetString("ContactUsText");
            LiveChatText = Resources.GetString("LiveChatText");

            FatalErrorTitle = Resources.GetString("FatalErrorTitle");
            FatalErrorMessage = Resources.GetString("FatalErrorMessage");

            SendInfoCommand = new DelegateCommand(ExecuteSendInfo);
            LiveChatCommand = new DelegateCommand(ExecuteLiveChatCommand);
            ContactUsCommand = new DelegateCommand(ExecuteContactUs);


        

        }

        #endregion

        #region Properties

        /// <summary>
        /// Set only by Navigated, and only when the navigation data is an Exception.
        /// ExecuteSendInfo and KillApplication both read it.
        /// </summary>
        public Exception FatalException
        {
            get;
            private set;
        }

        /// <summary>
        /// Resolved from the dependency container on every read, so this view model holds no
        /// instance of its own.
        /// </summary>
        public AppViewModel AppViewModel
        {
            get
            {
                IDependencyResolver resolver = Container.Current;
                return resolver.Resolve<AppViewModel>();
            }
        }


        #endregion

        #region Method

        #region Navigation

        /// <summary>
        /// Navigation data of any other type, or null, leaves FatalException and FatalErrorDetail
        /// unchanged.
        /// </summary>
        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            var rd = parameter.Data as Exception;
            if (rd != null)
            {
                FatalException = rd;
                FatalErrorDetail = rd.ToString();
            }
        }


        /// <summary>
        /// Publishes the stored exception as a FatalEvent through the default event aggregator.
        /// What happens next is up to subscribers of that event.
        /// </summary>
        void KillApplication()
        {
            EventAggregator.Default.Publish<FatalEvent, Exception>(FatalException);
        }

        /// <summary>
        /// The exception's ToString text becomes UTF-8 bytes in a log.txt attachment. GetInfo is
        /// awaited before composing, and the mail goes out with an empty body. The fatal event is
        /// published right after the composer is asked to open, without waiting for the user to
        /// send.
        /// </summary>
        async void ExecuteSendInfo(object parameter)
        {


            string data = FatalException.ToString();
            byte[] fileData = System.Text.Encoding.UTF8.GetBytes(data);

            var mailAttachments = new ObservableCollection<MailAttachment>();
            mailAttachments.Add(new MailAttachment("log.txt", "text/plain", fileData));
            await AppViewModel.GetInfo();
            var mailMessage = new MailMessage("support@mail.example", "Fatal Log", "", true, mailAttachments);
            MobileService.Mail.ComposeMail(mailMessage, null);

            KillApplication();
        }

        void ExecuteLiveChatCommand(object parameter)
        {
            MobileService.Browser.Navigate("http://commerce.example/#livechat");
        }

        void ExecuteContactUs(object parameter)
        {
            MobileService.Browser.Navigate("http://commerce.example/about");
        }

        #endregion

        #endregion

        #region Commands

        public DelegateCommand SendInfoCommand { get; set; }

        public DelegateCommand LiveChatCommand { get; set; }

        public DelegateCommand ContactUsCommand { get; set; }

        /// <summary>
        /// All six string properties share one pattern: assign and notify only when the new value
        /// differs, so setting the same text again raises no event.
        /// </summary>
        public string FatalErrorTitle
        {
            get { return _fatalErrorTitle; }
            set
            {
                if (_fatalErrorTitle != value)
                {
                    _fatalErrorTitle = value;
                    OnPropertyChanged("FatalErrorTitle");
                }
            }
        }
        public string FatalErrorMessage
        {
            get { return _fatalErrorMessage; }
            set
            {
                if (_fatalErrorMessage != value)
                {
                    _fatalErrorMessage = value;
                    OnPropertyChanged("FatalErrorMessage");
                }
            }
        }
        public string FatalErrorDetail
        {
            get { return _fatalErrorDetail; }
            set
            {
                if (_fatalErrorDetail != value)
                {
                    _fatalErrorDetail = value;
                    OnPropertyChanged("FatalErrorDetail");
                }
            }
        }

        public string SendInfoText
        {
            get { return _sendInfoText; }
            set
            {
                if (_sendInfoText != value)
                {
                    _sendInfoText = value;
                    OnPropertyChanged("SendInfoText");
                }
            }
        }


        public string ContactUsText
        {
            get { return _contactUsText; }
            set
            {
                if (_contactUsText != value)
                {
                    _contactUsText = value;
                    OnPropertyChanged("ContactUsText");
                }
            }
        }

        public string LiveChatText
        {
            get { return _liveChatText; }
            set
            {
                if (_liveChatText != value)
                {
                    _liveChatText = value;
                    OnPropertyChanged("LiveChatText");
                }
            }
        }


        #endregion

    }
}
