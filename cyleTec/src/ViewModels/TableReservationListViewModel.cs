/*
 * Inherits the order picker list with no changes of its own.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels.Commerce;

namespace cyleTec.ViewModels
{
	public class TableReservationListViewModel
		: TableOrderListViewModel
	{
	}
}
