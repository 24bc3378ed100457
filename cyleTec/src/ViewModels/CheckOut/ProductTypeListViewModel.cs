/*
 * Lists product types loaded through the repository-backed base class. Ids passed as navigation
 * data become Filters. After each load, the matching types are pre-selected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Intersoft.AppFramework;
using Intersoft.AppFramework.ViewModels;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using cyleTec.DomainModels.Commerce;

namespace cyleTec.ViewModels.CheckOut
{
	public class ProductTypeListViewModel : DataListViewModelBase<ProductType, IProductTypeRepository>
	{
		/// <summary>
		/// Falls back to a new repository built with a null argument when the container cannot
		/// resolve one.
		/// </summary>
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

		public List<Guid> Filters { get; set; }
		public DelegateCommand ClearCommand { get; set; }

		public ProductTypeListViewModel ()
		{
			Title = this.Resources.GetString ("ProductType");
			ClearCommand = new DelegateCommand (ExecuteClear);
		}

		public void ExecuteClear(object parameter)
		{
			SelectedItems.Clear ();
		}

		public override void Navigated (NavigatedParameter parameter)
		{
			// If Data is missing or is not a List<Guid>, Filters keep their earlier value, so
			// filters from a previous navigation still apply.
			if (parameter.Data != null && parameter.Data is List<Guid>)
			{
				Filters= parameter.Data as List<Guid>;
			}

			base.Navigated (parameter);
		}

		/// <summary>
		/// Adds each loaded type whose id is in Filters to SelectedItems, skipping ones already
		/// there. For example, Filters {A} with types A and B selects A. Existing selections are
		/// never removed.
		/// </summary>
		protected override void OnDataLoaded(Intersoft.AppFramework.Models.ISelectResult<ProductType> selectResult, DataLoadingMode loadingMode)
		{
			base.OnDataLoaded(selectResult, loadingMode);
			var sourceProductType = this.SourceItems.ToList ();
			var filterProductType = new List<ProductType> ();

			if(Filters != null && Filters.Count > 0)
			{
				foreach (var type in sourceProductType) 
				{
					if (Filters.Contains (type.ProductTypeId)) 
					{
						// Re-fetches the first source item with the same id, so duplicate ids
						// resolve to that first instance.
						var sourType = SourceItems.Where (o => o.ProductTypeId == type.ProductTypeId).FirstOrDefault ();
						if (!SelectedItems.Contains (sourType))
							SelectedItems.Add (sourType);
					}
				}
			}
		}
	}
}
