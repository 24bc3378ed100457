/*
 * Shows stored voided order detail records through a data list base class, which is given a query
 * definition. Clear asks for a yes or no confirmation. On yes it empties the SQLite table, then
 * the in-memory lists. Mail serializes the loaded items to JSON and hands a message to the mobile
 * mail service, with that JSON attached and app info as the body.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.Services;
using Intersoft.Fensalix.ViewModels;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using cyleTec.Common;
using cyleTec.DomainModels.Common;
using cyleTec.DomainModels.Common.EntityFramework;
using cyleTec.DomainModels.Commerce;
using cyleTec.Models.DomainServices.Local;
using cyleTec.Models.DomainServices;
using cyleTec.Mvvm.Localization;
using cyleTec.Mvvm.Views;
using Intersoft.AppFramework;
using Intersoft.AppFramework.ModelServices;
using cyleTec.ModelServices;
using cyleTec.ModelServices.Local;
using cyleTec.Models;
using Intersoft.AppFramework.ViewModels;
using Intersoft.Fensalix.Mobile;
using Intersoft.Fensalix.Services.Payment;
using Intersoft.Fensalix.UI.Core.Chart;
using Intersoft.Fensalix.UI.DataVisualization;
using Intersoft.AppFramework.Services;


namespace cyleTec.ViewModels
{
	public class VoidedOrderDetailPendingChangesListViewModel : DataListViewModelBase<VoidOrderDetailData, IVoidOrderDetailDataRepository>
	{
		IQueryDefinition _viewQuery;

		public DelegateCommand MailCommand { get; set; }
		public DelegateCommand ClearCommand { get; set; }

		public AppViewModel AppViewModel
		{
			get
			{
				return Container.Current.Resolve<AppViewModel>();
			}
		}

		public VoidedOrderDetailPendingChangesListViewModel()
		{
			Title = "Voided Order Details";
			MailCommand = new DelegateCommand(ExecuteMail);
			ClearCommand = new DelegateCommand(ExecuteClear);
		}

		protected override IQueryDefinition ViewQuery
		{
			get
			{
				// The query definition is created on first access and reused after that.
				if (_viewQuery == null)
				{
					_viewQuery = new InvalidOrderDetailDataQueryDefinition();
				}
				return _viewQuery;
			}
		}

		public void ExecuteClear(object parameter)
		{
			var yes = Resources.GetString("Yes");
			var no = Resources.GetString("No");

			var actions = new string[]
						{
							yes,
							no
						};
			MessagePresenter.Show("Are you sure want to clear", Resources.GetString("Confirmation"), actions, async resultIndex =>
				{
					// The answer is matched by its localized label, which is the same Yes string
					// the buttons were built from.
					if (actions[resultIndex] == yes)
					{
						var sqliteService = ServiceProvider.GetService<ISQLiteService>();
						var connection = sqliteService.OpenConnection("cyleTec.db3");
						// The table is emptied before the lists. If clearing the table throws, the
						// code below does not run and the lists keep their items.
						await connection.ClearTableAsync<VoidOrderDetailData>();

						if (SourceItems is IList)
						{
							var sourceList = (SourceItems as IList);
							sourceList.Clear();
						}

						// When Items is a different object from SourceItems it is cleared as well.
						// When both refer to the same list, it is cleared only once.
						if (Items != SourceItems)
						{
							if (Items is IList)
							{
								var list = (Items as IList) ;
								list.Clear();
							}
						}
					}
				});
		}

		public async void ExecuteMail(object parameter)
		{
			// The attachment holds the UTF-8 bytes of the JSON of SourceItems, sent as log.txt
			// with type text/plain. The message body is the text returned by AppViewModel.GetInfo.
			var jsonString = SimpleJson.SerializeObject(SourceItems.ToList());
			var bytes = Encoding.UTF8.GetBytes(jsonString);
			var fileName = "log.txt";
			var header = "Voided Order Details Log";
			var mailAttachments = new ObservableCollection<MailAttachment>();
			mailAttachments.Add(new MailAttachment(fileName, "text/plain", bytes));
			var messageString = await AppViewModel.GetInfo();
			var mailMessage = new MailMessage("logs@mail.example", header, messageString, true, mailAttachments);
			MobileService.Mail.ComposeMail(mailMessage, null);
		}
	}
}
