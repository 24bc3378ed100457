/*
 * Table picker that records the picked table as SelectedItem without running the base select logic
 * or raising "Close".
 */
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels.Commerce;

namespace cyleTec.ViewModels.CheckOut
{
	public class TableListFromQueueListViewModel : TableListViewModel
	{	
		protected override void ExecuteSelect(object parameter)
		{
			SelectedItem = parameter as Table;
		}
	}
}
