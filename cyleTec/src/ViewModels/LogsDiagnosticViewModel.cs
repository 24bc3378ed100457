/*
 * Lists diagnostic log entries loaded through the application log repository and lets the user
 * filter, clear or mail them. Loading goes through RefreshData with the view query. Filtering
 * works in memory on SourceItems and replaces Items, so the full set stays in SourceItems until
 * the next refresh. The constructor creates one LogFilter, which is passed as the filter dialog's
 * Item, so the dialog edits the same instance that Filter later reads. Clearing asks for
 * confirmation, then empties the repository and both lists.
 */
using Intersoft.AppFramework;
using Intersoft.AppFramework.ViewModels;
using cyleTec.Models;
using cyleTec.ModelServices;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Containers;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.Logging;
using Intersoft.Fensalix.Mobile;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;


namespace cyleTec.ViewModels
{ 
    public class LogsDiagnosticViewModel : DataListViewModelBase<cyleTec.Models.DiagnosticLogEntry, cyleTec.ModelServices.IApplicationLogRepository>
    {
        #region Private Members

        /// <summary>
        /// Both query definitions are created lazily on the first read of ViewQuery or FilterQuery
        /// and reused afterwards.
        /// </summary>
        private IQueryDefinition _viewQuery = null;
        private IQueryDefinition _filterQuery = null;

        #endregion

        #region Constructors

      
        public LogsDiagnosticViewModel()
        {
            FilterCommand = new DelegateCommand(ExecuteFilter);
            ClearCommand = new DelegateCommand(ExecuteClear);
            LogFilter = new LogFilter();
            MailCommand = new DelegateCommand(ExecuteMail);
            EnableRefresh = true;

            // Title is set only on phones; other form factors keep the base title.
            if (ViewModelExtensions.IsPhone(this))
                Title = "Crash Logs";
            
        }

        #endregion

        #region Command

        public DelegateCommand ClearCommand { get; set; }
        public DelegateCommand FilterCommand { get; set; }
        public DelegateCommand MailCommand { get; set; }
        #endregion

        #region Properties

        protected override IQueryDefinition ViewQuery
        {
            get
            {
                if (_viewQuery == null)
                {
                    _viewQuery = new LogQueryDefinition();

                }

                return _viewQuery;
            }
        }

        LogFilter LogFilter { get; set; }

        protected override IQueryDefinition FilterQuery
        {
            get
            {
                if (_filterQuery == null)
                {
                    _filterQuery = new LogQueryDefinition();
                }

                return _filterQuery;
            }
        }


        #endregion

        #region Private Methods

        public AppViewModel AppViewModel
        {
            get
            {
                IDependencyResolver resolver = Container.Current;
                return resolver.Resolve<AppViewModel>();
            }
        }

        /// <summary>
        /// Serializes the currently shown Items, which may be a filtered subset, to JSON and
        /// attaches it as log.txt. The system info returned by GetInfo becomes the mail body.
        /// </summary>
        async void ExecuteMail(object parameter)
        {

            string text = SimpleJson.SerializeObject(Items.ToList());
            byte[] data = System.Text.Encoding.UTF8.GetBytes(text);

            var mailAttachments = new ObservableCollection<MailAttachment>();
            mailAttachments.Add(new MailAttachment("log.txt", "text/plain", data));
            var sysinfo = await AppViewModel.GetInfo();
            var mailMessage = new MailMessage("support@mail.example", "Application Log", sysinfo, true, mailAttachments);
            MobileService.Mail.ComposeMail(mailMessage, null);
        }



        void ExecuteClear(object parameter)
        {
            var yes = Resources.GetString("Yes");
            var no = Resources.GetString("No");

            var buttons = new string[] { yes, no };

            // Index 0 is the first entry of buttons, the Yes text. Failures while clearing are
            // caught and ignored, so if Repository.Clear throws, both lists stay as they were.
            MessagePresenter.Show("Aer you sure want to clear crash log?", "Warning", buttons, (index => {
                if (index == 0)
                {
                    try
                    {
                        Repository.Clear();

                        SourceItems.Clear();

                        // Items is cleared separately only when Filter has replaced it with its
                        // own list. When it is still SourceItems, the line above has already
                        // emptied it.
                        if ((Items != SourceItems) && (Items is IList))
                            ((IList)Items).Clear();
                    }
                    catch (Exception)
                    {
                    }
                }
            }));
        }



        void ExecuteFilter(object parameter)
        {
            var np = new NavigationParameter()
            {
                Data = LogFilter,
            };
            // The callback runs Filter without checking the dialog result, so it reapplies
            // whatever the shared LogFilter now holds.
            DialogPresenter.Show<FilterLogViewModel>(np, new DialogOptions("Filter", DialogButton.Save), result =>
            {
                Filter();
            });
        }

        /// <summary>
        /// Each refresh goes back to the first page and loads with NoPersist. When ViewQuery yields
        /// no descriptor, a null query is passed on.
        /// </summary>
        protected async override void RefreshData()
        {
            var query = ViewQuery != null ? ViewQuery.GetQueryDescriptor() : null;

            if (query != null)
                query.PageDescriptor.PageIndex = 0;

            LoadDataCore(query, DataLoadingMode.NoPersist);
        }


        /// <summary>
        /// Works on SourceItems rather than Items, so successive filters never narrow an already
        /// filtered list. The message test is a case-sensitive substring match and is skipped when
        /// the filter message is null or empty.
        /// </summary>
        void Filter()
        {
            IQueryable<DiagnosticLogEntry> data = SourceItems.AsQueryable<DiagnosticLogEntry>();

            if (!string.IsNullOrEmpty(LogFilter.Message))
            {
                data = data.Where(o => o.Message.Contains(LogFilter.Message));
            }

            // Severity is compared with the lower-cased enum member names, so an entry marked
            // "ERROR" matches when IsError is set. IsTrace admits Trace, Transfer and Verbose.
            // With every flag false, no entry passes and Items becomes empty.
            data = data.Where(o => (
                               (LogFilter.IsCritical && o.Severity.ToLowerInvariant() == SeverityType.Critical.ToString().ToLowerInvariant())
                               || (LogFilter.IsError && o.Severity.ToLowerInvariant() == SeverityType.Error.ToString().ToLowerInvariant())
                               || (LogFilter.IsDebug && o.Severity.ToLowerInvariant() == SeverityType.Debug.ToString().ToLowerInvariant())
                               || (LogFilter.IsInformation && o.Severity.ToLowerInvariant() == SeverityType.Information.ToString().ToLowerInvariant())
                               || (LogFilter.IsTrace && (
                                    o.Severity.ToLowerInvariant() == SeverityType.Trace.ToString().ToLowerInvariant()
                                    || o.Severity.ToLowerInvariant() == SeverityType.Transfer.ToString().ToLowerInvariant()
                                    || o.Severity.ToLowerInvariant() == SeverityType.Verbose.ToString().ToLowerInvariant()
                                    ))
                               || (LogFilter.IsWarning && o.Severity.ToLowerInvariant() == SeverityType.Warning.ToString().ToLowerInvariant())));

            Items = data.ToList();

        }


        #endregion

    
    }
}
