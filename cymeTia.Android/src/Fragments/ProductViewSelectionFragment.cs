/*
 * Shows product views as a selectable two-column grid bound to ProductViewSelectionViewModel. Each
 * constructor sets the presenter to dismiss on tap, and Initialize applies the grid's column,
 * spacing, interaction and editing settings after the base setup. When the view model raises a
 * change for "Close", the fragment finishes its activity.
 */
using System;
using System.ComponentModel;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Widget;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Android.v7.Controls;
using Intersoft.Fensalix.ViewModels;
using cyleTec;
using cyleTec.ViewModels;
using Intersoft.Fensalix.Utilities.Helper;

namespace cymeTia.Android.Fragments
{
	[ImportBinding(typeof(ProductViewBindingProvider))]
	public class ProductViewSelectionFragment : GridViewFragment<ProductViewSelectionViewModel>
	{
		public ProductViewSelectionFragment()
		{
			InitializePresenter();
		}

		/// <summary>
		/// The Android runtime uses this constructor to wrap an existing Java object, so it repeats
		/// the presenter setup to behave like the default constructor.
		/// </summary>
		public ProductViewSelectionFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
			InitializePresenter();
		}

		protected override int ContentLayoutId
		{
			get { return Resource.Layout.SearchableListLayout; }
		}

		protected override int ItemLayoutId
		{
			// The cell layout is the product view selection item layout of the generated
			// Resource class.
			get { return Resource.Layout.product_view_selection_item_layout; }
		}

		protected override int EmptyViewContainerId
		{
			get { return 0; }
		}

		protected override void Initialize()
		{
			base.Initialize();
			// Two columns with a 6-unit offset between cells.
			base.ColumnSize = 2;
			base.ItemOffset = 6;
			// A long press selects an item and highlights it; Delete is the only editing option
			// enabled.
			this.InteractionMode = ListViewInteraction.HoldSelectHighlightClear;
			this.EditingOptions = EditingOptions.Delete;
		}

		private void InitializePresenter()
		{
			this.ConfigurePresenter(o =>
			{
				o.DismissOnTap = true;
			});
		}

		protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
		{
			// The base handler runs first, so any of its handling for "Close" happens before the
			// activity is finished.
			base.OnViewModelPropertyChanged(e);
			// "Close" from the view model finishes the hosting activity.
			if (e.PropertyName == "Close")
			{
				this.Activity.Finish();
			}
		}
	}
}
