/*
 * Lists failed payment records fetched from the app view model and offers two send commands that
 * differ only in which rows they pass on. The fetch starts in the constructor without being
 * awaited, so the rows appear once it completes. Neither send command reloads the list afterwards.
 */
using cyleTec.DomainModels.Commerce;
using cyleTec.ModelServices.Local;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.UI.Core;
using Intersoft.Fensalix.ViewModels;
using Intersoft.AppFramework.Services;
using System.Collections.Generic;
using System.Linq;
using cyleTec.DomainModels.Commerce;
using cyleTec.ModelServices;
using cyleTec.Models;


namespace cyleTec.ViewModels
{
	public class OvoFailedListViewModel : ListViewModelBase<OvoFailedPaymentModel>
	{
		AppViewModel AppViewModel
		{
			get
			{
				return Container.Current.Resolve<AppViewModel>();
			}
		}
		public DelegateCommand SendCommand { get; set; }
		public DelegateCommand SendAllCommand { get; set; }

		public OvoFailedListViewModel()
		{
			this.Title = "Ovo Failed Reverse List";
			InitializeSourceItems();
			SendCommand = new DelegateCommand(ExecuteSendCommand);
			SendAllCommand = new DelegateCommand(ExecuteSendAllCommand);
		}

		async void InitializeSourceItems()
		{
			var items = await AppViewModel.GetOvoFailedData();
			this.SourceItems = items;
			Items = items;
		}

		public async void ExecuteSendCommand(object parameter)
		{
			ActivityPresenter.Show();
			// Sends only rows marked ShouldSent that are not yet flagged IsSent.
			await AppViewModel.SentOvoFailedData(Items.Where(o => o.ShouldSent && !o.IsSent).ToList());
			ActivityPresenter.Hide();
		}

		public async void ExecuteSendAllCommand(object parameter)
		{
			ActivityPresenter.Show();
			// Sends every row marked ShouldSent, including rows already flagged IsSent.
			await AppViewModel.SentOvoFailedData(Items.Where(o => o.ShouldSent).ToList());
			ActivityPresenter.Hide();
		}
	}

}
