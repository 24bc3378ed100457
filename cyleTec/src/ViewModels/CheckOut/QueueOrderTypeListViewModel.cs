/*
 * An order-type picker. The constructor builds the list once from three fixed types, Take Away,
 * Delivery and Pick Up, plus the order types of the first active "pricebook" app. When navigation
 * passes a List<string>, those strings become Filters. OnLoad then pre-selects every entry whose
 * Value is in them. ClearCommand empties the selection.
 */
using System.Collections.Generic;
using System.Linq;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels.Commerce;
using Intersoft.Fensalix.Input;

namespace cyleTec.ViewModels.CheckOut
{
	public class QueueOrderTypeListViewModel : ListViewModelBase<ExpressOrderTypeDisplay>
	{
		/// <summary>
		/// Static, so these three display instances are shared by every instance of this view
		/// model.
		/// </summary>
		public static ExpressOrderTypeDisplay TakeAway = ExpressOrderTypeDisplay.TakeAway;
		public static ExpressOrderTypeDisplay Delivery = ExpressOrderTypeDisplay.Delivery;
		public static ExpressOrderTypeDisplay PickUp = ExpressOrderTypeDisplay.PickUp;
		IProductTypeRepository ProductTypeRepository
		{
			get
			{
				if (Container.Current.CanResolve<IProductTypeRepository> ())
					return Container.Current.Resolve<IProductTypeRepository> ();
				else
					return new ProductTypeRepository (null);
			}
		}

		public List<string> Filters { get; set; }
		public DelegateCommand ClearCommand { get; set; }

		public QueueOrderTypeListViewModel ()
		{
			Title = this.Resources.GetString ("SelectType");
			var defaultOrderTypes = new List<ExpressOrderTypeDisplay>
			{
				TakeAway,
				Delivery,
				PickUp
			};

			var commerceAppSettings = Container.Current.Resolve<CommerceAppSettings> ();

			if (commerceAppSettings.StoreSettings != null && commerceAppSettings.StoreSettings.AppsData != null)
			{
				// Only the first active app entry with AppId "pricebook" is used.
				var priceBookAppData = commerceAppSettings.StoreSettings.AppsData.FirstOrDefault (o => o.IsActive && o.AppId == "pricebook");

				if(priceBookAppData != null && priceBookAppData.AppDataPropertiesModel is PriceBookModel)
				{
					var priceBook = priceBookAppData.AppDataPropertiesModel as PriceBookModel;

					if(priceBook != null)
					{
						foreach(var orderType in priceBook.OrderTypes)
						{
							// Each price-book order type is appended after the three fixed types,
							// shown by its Text and identified by its OrderTypeId.
							defaultOrderTypes.Add(new ExpressOrderTypeDisplay(orderType.Text, orderType.OrderTypeId));
						}
					}
				}
			}
				
			SourceItems = defaultOrderTypes;

			ClearCommand = new DelegateCommand (ExecuteClear);
		}

		public void ExecuteClear(object parameter)
		{
			SelectedItems.Clear ();
		}

		public override void Navigated (NavigatedParameter parameter)
		{
			// OnLoad runs only for List<string> data and before base.Navigated. Any other data
			// leaves Filters and the selection untouched.
			if (parameter.Data != null && parameter.Data is List<string>)
			{
				Filters= parameter.Data as List<string>;
				OnLoad ();
			}

			base.Navigated (parameter);
		}

		/// <summary>
		/// Matching is by Value. For example, Filters {"x"} selects every entry whose Value is "x".
		/// It only adds selections and never removes them.
		/// </summary>
		public void OnLoad()
		{
			var sourceOrderType = this.SourceItems.ToList ();
			var filterOrderType = new List<ExpressOrderTypeDisplay> ();

			if(Filters != null && Filters.Count > 0)
			{
				foreach (var type in sourceOrderType) 
				{
					if (Filters.Contains (type.Value)) 
					{
						// Picks the first entry with that Value, so duplicate values select that
						// first entry.
						var sourType = SourceItems.Where (o => o.Value == type.Value).FirstOrDefault ();
						if (!SelectedItems.Contains (sourType))
							SelectedItems.Add (sourType);
					}
				}
			}
		}
	}
}
