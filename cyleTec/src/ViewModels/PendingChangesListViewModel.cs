/*
 * Shows the pending changes of one synchronization channel and lets the user mail them as a log.
 * The channel arrives as navigation data. Navigated stores the channel, loads its pending changes
 * and keeps only those that are EntityBase instances. ExecuteMail serializes that list to JSON and
 * names the mail and the attachment after the stored channel, falling back to generic names when
 * no channel arrived.
 */
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.Mobile;
using Intersoft.Fensalix.ViewModels;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using cyleTec.Models;
using System.Collections.ObjectModel;

namespace cyleTec.ViewModels
{
    public class PendingChangesListViewModel : ListViewModelBase<EntityBase>
    {

        public DelegateCommand MailCommand { get; set; }

        public AppViewModel AppViewModel
        {
            get { return Container.Current.Resolve<AppViewModel>(); }
        }

        /// <summary>
        /// Set by Navigated and read by ExecuteMail to name the log; it stays null until a channel
        /// has been passed in.
        /// </summary>
        public SynchronizationChannel Channel { get; set; }

        public PendingChangesListViewModel()

        {
            Title = Resources.GetString("PendingChanges");
            MailCommand = new DelegateCommand(ExecuteMail);

        }

        public override async void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            // Any other navigation data leaves Channel and SourceItems untouched.
            if (parameter.Data != null && parameter.Data is SynchronizationChannel)
            {
                var channel = parameter.Data as SynchronizationChannel;
                Channel = channel;
                var results = await channel.GetPendingChangesAsync();
                List<EntityBase> pendingChangesData = new List<EntityBase>();
                // When the channel returns no result set, the previous SourceItems stay in place;
                // an empty result set yields an empty list.
                if (results != null)
                {
                    foreach (var result in results)
                    {
                        var entityBase = result as EntityBase;
                        if (entityBase != null)
                        {
                            pendingChangesData.Add(entityBase);
                        }
                    }

                    SourceItems = pendingChangesData;
                }
            }
        }

        public async void ExecuteMail(object parameter)
        {
            var data = SimpleJson.SerializeObject(SourceItems.ToList());
            var bytes = Encoding.UTF8.GetBytes(data);
            var attachmentName = "log.txt";
            var header = "Pending Changes Log";
            if (Channel != null)
            {
                // For a channel named Orders this gives the header Pending Changes for Orders
                // channel Log and the attachment name Orders_pending_changes.txt.
                header = string.Format("Pending Changes for {0} channel Log", Channel.Name);
                attachmentName = string.Format("{0}_pending_changes.txt", Channel.Name);
            }
            var mailAttachments = new ObservableCollection<MailAttachment>()
            {
                new MailAttachment(attachmentName,"text/plain",bytes)
            };



            var info = await AppViewModel.GetInfo();


            var mail = new MailMessage("diagnostics@mail.example", header, info, true, mailAttachments);

            MobileService.Mail.ComposeMail(mail, null);
        }
    }
}
