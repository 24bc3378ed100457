/*
 * Lists the SQLSaveErrorData records stored by the app and provides two commands for them. Clear
 * asks for confirmation, empties the table in the local SQLite database and then empties the bound
 * lists. Mail serializes the rows currently loaded as JSON, attaches the result as a text file and
 * opens a mail composer. The message body comes from AppViewModel.GetInfo. The view model is
 * reached from the navigation list in SQLSaveErrorDataViewModel.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.Logging;
using Intersoft.Fensalix.Mobile;
using Intersoft.Fensalix.Data;
using Intersoft.AppFramework;
using Intersoft.AppFramework.ViewModels;
using Intersoft.AppFramework.Services.QueryModel;
using cyleTec.ModelServices;
using cyleTec.DomainModels.Commerce;
using cyleTec.Models;
using Intersoft.AppFramework.Services;
using System.Linq;
using System.Text;
using System.Collections.ObjectModel;

namespace cyleTec.ViewModels
{
    public class SQLSaveErrorDataListViewModel : DataListViewModelBase<SQLSaveErrorData, ISQLSaveErrorDataRepository>
    {
        IQueryDefinition _viewQuery;
        protected override IQueryDefinition ViewQuery
        {
            get
            {
                // The query definition is created on first access and then cached, so later reads
                // return the same instance.
                if (_viewQuery == null)
                {
                    _viewQuery = new InvalidOrderDetailDataQueryDefinition();
                }

                return _viewQuery;
            }
        }
        public DelegateCommand MailCommand { get; set; }
        public DelegateCommand ClearCommand { get; set; }

        public AppViewModel AppViewModel
        {
            // The container is asked for AppViewModel on every read; nothing is stored in this
            // class.
            get { return Container.Current.Resolve<AppViewModel>(); }
        }
        public SQLSaveErrorDataListViewModel()
        {
            Title = "SQL Save Error Data";

            // Both commands are wired up in the constructor, so they exist before the view binds
            // to them.
            MailCommand = new DelegateCommand(ExecuteMail);
            ClearCommand = new DelegateCommand(ExecuteClear);
        }

        public void ExecuteClear(object parameter)
        {
            string yes = this.Resources.GetString("Yes");
            string no = this.Resources.GetString("No");
            string[] actions = { yes, no };

                // The database is touched only after the user has confirmed in the dialog.
                this.MessagePresenter.Show("Are you sure want to clear",
                    this.Resources.GetString("Confirmation"),
                    actions,
                    async (int resultIndex) =>
                    {
                        // The chosen index is mapped back to its label and compared with the
                        // localized "Yes", which sits at index 0. Any other choice leaves the data
                        // untouched.
                        if (actions[resultIndex] == yes)
                        {
                            // The connection is opened by database file name at the time of use,
                            // and the whole SQLSaveErrorData table is cleared, not just the rows
                            // currently on screen.
                            var connection = Intersoft.Fensalix.ServiceProvider.GetService<ISQLiteService>().OpenConnection("cyleTec.db3");

                            await connection.ClearTableAsync<SQLSaveErrorData>();

                            // The table clear does not update the bound lists, so the source rows
                            // and the visible Items are emptied by hand. Items is cleared on its own
                            // only when it is a separate collection from SourceItems that implements IList.
                            if (this.SourceItems is IList)
                            {
                                ((IList)this.SourceItems).Clear();
                            }

                            if (this.Items != this.SourceItems && this.Items is IList)
                            {
                                ((IList)this.Items).Clear();
                            }
                        }
                    });
        }

        /// <summary>
        /// Because the method is async void, the command does not await it, and the mail composer
        /// opens only after GetInfo completes.
        /// </summary>
        public async void ExecuteMail(object parameter)
        {
            var dataSource = SourceItems;
            // ToList takes a snapshot of the rows currently loaded, so the attachment holds what
            // is in memory, not a fresh query.
            var list = dataSource.ToList();
            string jsonData = Intersoft.Fensalix.SimpleJson.SerializeObject(list);

            byte[] attachmentData = Encoding.UTF8.GetBytes(jsonData);
            // The attachment is named log.txt and typed text/plain, although its content is the
            // JSON produced above encoded as UTF-8.
            string filename = "log.txt";
            string header = "SQL Save Error Data Log";
            ObservableCollection<MailAttachment> mailAttachments = new ObservableCollection<MailAttachment>();
            mailAttachments.Add(new MailAttachment(filename, "text/plain", attachmentData));
            var content = await AppViewModel.GetInfo();
            MailMessage mailMessage = new MailMessage(
                 "diagnostics@mailhost.example",
                 header,
                 content,
                 true,
                 mailAttachments);

            MobileService.Mail.ComposeMail(mailMessage, null);
        }
    }
}
