/*
 * Lists the order detail records returned by the invalid-order-detail query and offers two
 * commands on them. ClearCommand asks for confirmation. On Yes it empties the OrderDetailData
 * table in the local SQLite database, then the in-memory lists, so the view matches the emptied
 * table. MailCommand serializes the loaded items to JSON and opens a mail composer with them
 * attached as a text file and the app information as the body.
 */
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using Intersoft.AppFramework;
using Intersoft.AppFramework.Services;
using Intersoft.AppFramework.ViewModels;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.Mobile;
using cyleTec.DomainModels.Commerce;
using cyleTec.Models;
using cyleTec.ModelServices;

namespace cyleTec.ViewModels
{
    public class InvalidOrderDetailPendingChangesListViewModel :
        DataListViewModelBase<OrderDetailData, IOrderDetailDataRepository>
    {
        /// <summary>
        /// Cached query definition, created on the first read of ViewQuery and reused afterwards.
        /// </summary>
        private IQueryDefinition _viewQuery;

        public DelegateCommand MailCommand { get; set; }

        public DelegateCommand ClearCommand { get; set; }

        public AppViewModel AppViewModel
        {
            // Resolved from the container on every read rather than stored in a field.
            get { return Container.Current.Resolve<AppViewModel>(); }
        }

        #region Override Properties
        protected override IQueryDefinition ViewQuery
        {
            get
            {
                if (_viewQuery == null)
                {
                    _viewQuery = new InvalidOrderDetailDataQueryDefinition();
                }
                return _viewQuery;
            }
        }
        #endregion Override Properties

        public InvalidOrderDetailPendingChangesListViewModel()
        {
            Title = "Invalid Pending Changes";

            MailCommand = new DelegateCommand(ExecuteMail);
            ClearCommand = new DelegateCommand(ExecuteClear);
        }

        public void ExecuteClear(object parameter)
        {
            // The chosen button is matched by its localized text, so the Yes string is kept to
            // compare against the result index later.
            var yes = Resources.GetString("Yes");
            var no = Resources.GetString("No");
            var actions = new string[]
            {
                yes,
                no
            };
            MessagePresenter.Show("Are you sure want to clear",Resources.GetString("Confirmation"), actions, async resultIndex =>
            {
                if (actions[resultIndex] == yes)
                {
                    var sqlite = ServiceProvider.GetService<ISQLiteService>()
                            .OpenConnection("cyleTec.db3");
                    // Only the OrderDetailData table is emptied, and the connection is opened by
                    // file name on each clear.
                    await sqlite.ClearTableAsync<OrderDetailData>();

                    // SourceItems is only cleared when it is a mutable list; any other enumerable
                    // is left as it is.
                    if (SourceItems is IList)
                    {
                        ((IList)SourceItems).Clear();
                    }

                    // Items is cleared as well when it is a separate list from SourceItems.
                    if (!ReferenceEquals(Items, SourceItems) && Items is IList)
                    {
                        ((IList)Items).Clear();
                    }

                }

            });
        }

        public async void ExecuteMail(object parameter)
        {
            // SourceItems is serialized whole as JSON, and its UTF-8 bytes become the attachment
            // content.
            var data = SimpleJson.SerializeObject(SourceItems.ToList());
            var bytes = Encoding.UTF8.GetBytes(data);
            var attachmentName = "log.txt";
            var header = "Order Detail Invalid Pending Changes Log";
            var mailAttachments = new ObservableCollection<MailAttachment>()
            {
                new MailAttachment(attachmentName,"text/plain",bytes)
            };



            // The body is the text returned by AppViewModel.GetInfo, awaited before the mail is
            // composed; the recipient is fixed.
            var info = await AppViewModel.GetInfo();


            var mail = new MailMessage("diagnostics@mail.example", header, info, true, mailAttachments);

            MobileService.Mail.ComposeMail(mail, null);
        }
    }
}
