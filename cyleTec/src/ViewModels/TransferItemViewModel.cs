/*
 * Split-table editor variant used for transferring items. It supplies TransferItemFormMetadata as
 * its form metadata type and sets the person count to 0 once the base navigation call returns.
 */
using System;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.ViewModels.CheckOut;
using cyleTec.DomainModels.Auth;
using cyleTec.Services;
using cyleTec.Models.FormsModel;
using cyleTec.Models;


namespace cyleTec.ViewModels
{
	public class TransferItemViewModel : SplitTableViewModel
	{
		#region [ Form Question ]

		public override Type FormMetadataType
		{
			get
			{
				return typeof(TransferItemFormMetadata);
			}
		}

		#endregion
		public override void Navigated(NavigatedParameter parameter)
		{
			base.Navigated(parameter);
			Item.NumberOfPerson = 0;

		}
	}
}
