using System;
using System.ComponentModel;
using Android.Widget;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.App;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Support.Design.Widget;
using Intersoft.AppFramework;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Containers;
using Intersoft.Fensalix.Services.Barcode.Android;
using cyleTec;
using cyleTec.ViewModels;
using cyleTec.Services;
using BindingProviders = cyleTec.Core.BindingProviders;
using Android.Support.V4.App;
using SearchView = Android.Support.V7.Widget.SearchView;
using Android.Webkit;
using Intersoft.Fensalix.Android.v7.ComponentModels;
using Intersoft.Fensalix;
using ZXing.Net.Mobile.Android;
using System.Drawing;
using Android.Content;
using Android.Runtime;

namespace cymeTia.Android.Fragments
{
	/// <summary>
	/// This category of fragment is used to view a list of SerialNumberInputData.
	/// </summary>
	[ImportBinding(typeof(BindingProviders.SerialNumberInputBindingProvider))]
	public class SerialNumberInputFragment : RecyclerViewFragment<SerialNumberInputViewModel>
	{
		#region Initialization

		/// <summary>
		/// Initializes a new instance of the <see cref="SerialNumberInputFragment" /> class.
		/// </summary>
		public SerialNumberInputFragment()
		{
			// Initialize the presenter. Although this can be also done in the Initialize method, it is better
			// to do so in the constructors since this way the properties will be correctly carried over when
			// the fragment is recreated due to a configuration change.
			InitializePresenter();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SerialNumberInputFragment" /> class.
		/// </summary>
		/// <param name="javaReference">A reference to an existing Java object.</param>
		/// <param name="transfer">Indicates whether the handle to the instance specified by <paramref name="javaReference" /> is transferred to the <see cref="T:Android.Runtime.JavaObject" /> or not.</param>
		public SerialNumberInputFragment(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
			// Initialize the presenter. Although this can be also done in the Initialize method, it is better
			// to do so in the constructors since this way the properties will be correctly carried over when
			// the fragment is recreated due to a configuration change.
			InitializePresenter();
		}
		#endregion

		#region Implementation

		/// <summary>
		/// Gets the resource id of the layout to be used to display the items.
		/// </summary>
		/// <value>The resource id of the layout to be used to display the items.</value>
		protected override int ItemLayoutId
		{
			get
			{
				// Each row is bound in OnBindViewHolder, which looks up serialNumberEditText
				// inside this item layout.
				return Resource.Layout.Item;
			}
		}

		/// <summary>
		/// Gets the resource id of the layout to be used to display the footer if available.
		/// </summary>
		/// <value>The resource id of the layout to be used to display the footer, or zero.</value>
		protected override int FooterLayoutId
		{
			get
			{
				return Resource.Layout.ClearSerialNumberInputFooter;
			}
		}

		/// <summary>
		/// Gets the resource id of the layout to be used to display the header if available.
		/// </summary>
		/// <value>The resource id of the layout to be used to display the header, or zero.</value>
		protected override int HeaderLayoutId
		{
			get
			{
				return Resource.Layout.SerialNumberInputHeader;
			}
		}

		/// <summary>
		/// Initializes the <see cref="RecyclerViewFragment{TViewModel}" />.
		/// </summary>
		protected override void Initialize()
		{
			// Call the base first.
			base.Initialize();

			// Disable grouping.
			this.EnableGrouping = false;

			// Show separators between the items.
			this.ShowSeparator = true;
		}

		/// <summary>
		/// Initializes the presenter displaying view.
		/// </summary>
		private void InitializePresenter()
		{
			this.ConfigurePresenter((o) =>
			{
				o.DismissOnTap = true;
				o.PreferredContentSizeLandscape = new global::System.Drawing.Size(640, 480);
			});
		}

		/// <summary>
		/// Called whenever the value of a property is changed.
		/// </summary>
		/// <param name="e">A <see cref="PropertyChangedEventArgs"/> that contains the properties of the event.</param>
		protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
		{
			// Call the base first.
			base.OnViewModelPropertyChanged(e);

			// Check whether the property changed was the Close.
			if (e.PropertyName == "Close")
			{
				// Close the Activity.
				Activity.Finish();
			}
			else if(e.PropertyName== "BarcodeResult")
			{
				// A scanned barcode goes into whichever EditText currently has focus, so the user
				// picks the target row by focusing it before scanning.
				var currentFocusView = Activity.CurrentFocus;
				// When focus is on no view or on a view that is not an EditText, the barcode
				// result is dropped.
				if (currentFocusView is EditText)
				{
					(currentFocusView as EditText).SetText(ViewModel.BarcodeResult, TextView.BufferType.Normal);
				}
			}
		}

		/// <summary>
		/// Called when a ViewHolder instance is created.
		/// </summary>
		/// <param name="viewHolder">The instance of the created ViewHolder.</param>
		protected override void OnViewHolderCreated(RecyclerViewHolder viewHolder)
		{
			// Call the base first.
			base.OnViewHolderCreated(viewHolder);

			// Get the native object for the view.
			var serialNumberEditText = viewHolder.ItemView.FindViewById(Resource.Id.serialNumberEditText) as TextInputLayout;
			// Only layouts that contain a TextInputLayout with this id register it;
			// OnBindViewHolder checks for the key before using it.
			if (serialNumberEditText != null)
			{
				viewHolder.Views.Add("serialNumberEditText", serialNumberEditText);
			}
		}

		/// <summary>
		/// Called when a ViewHolder is bound with the item.
		/// </summary>
		/// <param name="eventArgs">An EventArgs that contains the event data.</param>
		protected override void OnBindViewHolder(OnBindViewHolderEventArgs eventArgs)
		{
			// Call the base first.
			base.OnBindViewHolder(eventArgs);

			// Get the ViewHolder.
			var rowView = eventArgs.ViewHolder;
			if (rowView != null)
			{
				// Get the ViewModel for the data.
				var serialNumber = rowView.Item as SerialNumberInputData;
				// Rows whose item is not SerialNumberInputData, or whose holder has no registered
				// input layout, are left with their current hint.
				if (serialNumber != null && rowView.Views.ContainsKey("serialNumberEditText"))
				{
					// Get the native object for the view.
					if (rowView.Views["serialNumberEditText"] is TextInputLayout serialNumberEditText)
					{
						// The item's Title becomes the floating hint of the input, so each row
						// shows what it expects without a separate label.
						serialNumberEditText.Hint = serialNumber.Title;
					}
				}
			}
		}
		#endregion
	}
}
