using System;
using System.ComponentModel;
using Android.Widget;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.App;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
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
	[ImportBinding(typeof(BindingProviders.SerialNumberRefundBindingProvider))]
	public class SerialNumberRefundFragment : RecyclerViewFragment<SerialNumberToRefundViewModel>
	{
		#region Initialization

		/// <summary>
		/// Initializes a new instance of the <see cref="SerialNumberRefundFragment" /> class.
		/// </summary>
		public SerialNumberRefundFragment()
		{
			// Initialize the presenter. Although this can be also done in the Initialize method, it is better
			// to do so in the constructors since this way the properties will be correctly carried over when
			// the fragment is recreated due to a configuration change.
			InitializePresenter();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SerialNumberRefundFragment" /> class.
		/// </summary>
		/// <param name="javaReference">A reference to an existing Java object.</param>
		/// <param name="transfer">Indicates whether the handle to the instance specified by <paramref name="javaReference" /> is transferred to the <see cref="T:Android.Runtime.JavaObject" /> or not.</param>
		public SerialNumberRefundFragment(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
			// Initialize the presenter. Although this can be done in the Initialize method, it is better
			// to do so in the constructors since this way the properties will be correctly carried over when
			// the fragment is recreated due to a configuration change.
			InitializePresenter();
		}
		#endregion

		#region Implementation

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
		/// Gets the resource id of the layout to be used to display the items.
		/// </summary>
		/// <value>The resource id of the layout to be used to display the items.</value>
		protected override int ItemLayoutId
		{
			get
			{
				return Resource.Layout.CheckListSingleLineExtendedTile;
			}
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
		/// Initializes the <see cref="RecyclerViewFragment{TViewModel}"/>.
		/// </summary>
		protected override void Initialize()
		{
			// Call the base first.
			base.Initialize();

			// Disable grouping.
			this.EnableGrouping = false;

			// Set this properties to enable multiple item selection
			InteractionMode = ListViewInteraction.Select;
			// Multiple choice lets several serial numbers be ticked for one refund at once.
			ChoiceInputMode = ChoiceInputMode.Multiple;

			// Show separators between the items.
			this.ShowSeparator = true;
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
		}
		#endregion
	}
}
