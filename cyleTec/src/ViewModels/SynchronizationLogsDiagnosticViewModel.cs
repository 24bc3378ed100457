using Intersoft.AppFramework;
using Intersoft.AppFramework.Entity;
using Intersoft.AppFramework.Input;
using Intersoft.AppFramework.ModelServices;
using Intersoft.AppFramework.ViewModels;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.Logging;
using Intersoft.Fensalix.Mobile;
using Intersoft.Fensalix.ViewModels;
using Intersoft.Threading.Extensions;
using cyleTec.Models;
using cyleTec.ModelServices;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;

#if WINDOWS_PHONE || NETFX_CORE
using Windows.UI.Xaml.Controls;
#endif

namespace cyleTec.ViewModels
{
    public class SynchronizationLogsDiagnosticViewModel : DataListViewModelBase<SynchronizationDiagnosticLogEntry, ISynchronizationLogRepository>
    {
        public DelegateCommand ClearCommand { get; set; }
        public DelegateCommand FilterCommand { get; set; }
        public DelegateCommand MailCommand { get; set; }

        public AppViewModel AppViewModel
        {
            get
            {
                return Container.Current.Resolve<AppViewModel>();
            }
        }

        private IQueryDefinition _viewQuery;
        protected override IQueryDefinition ViewQuery
        {
            get
            {
                if (_viewQuery == null)
                {
                    _viewQuery = new SynchronizationLogQueryDefinition();
                }

                return _viewQuery;
            }
        }

        private LogFilter LogFilter { get; set; }
        private IQueryDefinition _filterQuery;
        protected override IQueryDefinition FilterQuery
        {
            get
            {
                if (_filterQuery == null)
                {
                    _filterQuery = new SynchronizationLogQueryDefinition();
                }

                return _filterQuery;
            }
        }

        public SynchronizationLogsDiagnosticViewModel()
        {
            this.EnableRefresh = true;

            this.FilterCommand = new DelegateCommand(ExecuteFilter);
            this.ClearCommand = new DelegateCommand(ExecuteClear);
            LogFilter = new LogFilter();

            MailCommand = new DelegateCommand(ExecuteMail);

            if (ViewModelExtensions.IsPhone(this))
            {
                Title = "Sync Logs";
            }
        }

        private void ExecuteClear(object parameter)
        {
            Repository.Clear();
            SourceItems.Clear();

            if (Items != SourceItems && Items is IList)
            {
                ((IList)Items).Clear();
            }
        }

        private void ExecuteFilter(object parameter)
        {
            NavigationParameter navigationParameter = new NavigationParameter()
            {
                Data = LogFilter
            };

            this.DialogPresenter.Show<FilterLogViewModel>(navigationParameter,
                new DialogOptions("Filter", DialogButton.Ok),
                result =>
                {
                    Filter();
                });

        }

        private async void ExecuteMail(object parameter)
        {
            string logData = SimpleJson.SerializeObject(Items.ToList());

            var bytes = Encoding.UTF8.GetBytes(logData);
            var mailAttachments = new ObservableCollection<MailAttachment>();
            mailAttachments.Add(new MailAttachment("log.txt", "text/plain", bytes));

            var description = await AppViewModel.GetInfo();

            MailMessage message = new MailMessage("diagnostics@support.example", "Synchronization Log", description, true, mailAttachments);

            MobileService.Mail.ComposeMail(message, (Action<ComposeMailResult>)null);
        }

        protected override async void RefreshData()
        {
            QueryDescriptor queryDescriptor = null;

            if (ViewQuery != null)
            {
                queryDescriptor = ViewQuery.GetQueryDescriptor();
            }

            if (queryDescriptor != null)
            {
                queryDescriptor.PageDescriptor.PageIndex = 0;
            }

            this.LoadDataCore(queryDescriptor, DataLoadingMode.Refresh);
        }

        private void Filter()
        {
            var queryable = SourceItems.AsQueryable();

            if (!string.IsNullOrEmpty(LogFilter.Message))
            {
                queryable = queryable.Where(o => o.Message.Contains(LogFilter.Message));
            }

            queryable = queryable.Where(o => LogFilter.IsCritical && o.Severity.ToLowerInvariant() == SeverityType.Critical.ToString().ToLowerInvariant() ||
                LogFilter.IsError && o.Severity.ToLowerInvariant() == SeverityType.Error.ToString().ToLowerInvariant() ||
                LogFilter.IsDebug && o.Severity.ToLowerInvariant() == SeverityType.Debug.ToString().ToLowerInvariant() ||
                LogFilter.IsInformation && o.Severity.ToLowerInvariant() == SeverityType.Information.ToString().ToLowerInvariant() ||
                LogFilter.IsTrace && (o.Severity.ToLowerInvariant() == SeverityType.Trace.ToString().ToLowerInvariant() || o.Severity.ToLowerInvariant() == SeverityType.Verbose.ToString().ToLowerInvariant() || o.Severity.ToLowerInvariant() == SeverityType.MessagePassing.ToString().ToLowerInvariant()) ||
                LogFilter.IsWarning && o.Severity.ToLowerInvariant() == SeverityType.Warning.ToString().ToLowerInvariant()
                );

            this.Items = queryable.ToList();
        }
    }
}
