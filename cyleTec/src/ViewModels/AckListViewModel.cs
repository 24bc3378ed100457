/*
 * Loads pending acknowledgements from the app view model into the list and sends them all on
 * command. The load starts in the constructor without being awaited, so the list fills in once the
 * fetch completes. After a send the list is reloaded.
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
	public class AckListViewModel : ListViewModelBase<AckData>
	{
		AppViewModel AppViewModel
		{
			get
			{
				return Container.Current.Resolve<AppViewModel>();
			}
		}
		public DelegateCommand SendAckCommand { get; set; }

		public AckListViewModel()
		{
			this.Title = "Pending Acknowledge List";
			InitializeSourceItems();
			SendAckCommand = new DelegateCommand(ExecuteAckCommand);
		}

		async void InitializeSourceItems()
		{
			var items = await AppViewModel.GetPendingAck();
			this.SourceItems = items;
			Items = items;
		}

		public async void ExecuteAckCommand(object parameter)
		{
			ActivityPresenter.Show();
			// Every item currently in Items is sent, not just a selected one.
			await AppViewModel.SendAck(Items.ToList());
			// The reload is not awaited, so the busy indicator hides before the refreshed list
			// arrives.
			InitializeSourceItems();
			ActivityPresenter.Hide();
		}
	}

}
