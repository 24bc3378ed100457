/*
 * Declares four fragments, each pairing a layout resource with a view model and a binding
 * provider. PayInStoreFragment sets its presenter to dismiss on tap and finishes the host activity
 * when the view model signals Close. ChangeUserFragment shows users as an image grid laid out by
 * device kind and records resume and pause events in the app activity log. ChangeUserPinFragment
 * and UserPinInputFragment hide the toolbar. UserPinInputFragment also redraws a row of dots each
 * time the view model's PIN changes.
 */
#pragma warning disable 1591

namespace cymeTia.Android.Fragments
{
	using Intersoft.Fensalix.Android;
	using Intersoft.Fensalix.Android.v7;
	using Intersoft.Fensalix.Android.v7.ComponentModels;
	using Intersoft.Fensalix.Barcode.Android;
	using cyleTec;
	using cyleTec.ViewModels;
	using cymeTia.Android.Activities;
	using System;
	using System.ComponentModel;
	using global::Android.App;
	using global::Android.Content;
	using global::Android.Graphics.Drawables;
	using global::Android.Locations;
	using global::Android.OS;
	using global::Android.Runtime;
	using global::Android.Views;
	using global::Android.Support.V4.App;
	using global::Android.Widget;
	using Intersoft.Fensalix;
	using Intersoft.Fensalix.Android.v7.Fragments;
	
	[ImportBinding(typeof(global::cyleTec.BindingProviders.PayInStoreBindingProvider))]
	public class PayInStoreFragment : Intersoft.Fensalix.Android.v7.Fragment<cyleTec.ViewModels.PayInStoreViewModel>
	{
		/// <summary>
		/// Both constructors call InitializePresenter, so the presenter is configured whether the
		/// fragment is created from managed code or rebuilt from a JNI handle.
		/// </summary>
		public PayInStoreFragment () : 
				base()
		{
			this.InitializePresenter();
		}
		
		public PayInStoreFragment (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : 
				base(javaReference, transfer)
		{
			this.InitializePresenter();
		}
		
		protected override int ContentLayoutId
		{
			get
			{
				return global::cymeTia.Android.Resource.Layout.PayInStoreView;
			}
		}
		
		private
		void InitializePresenter()
		{
			this.ConfigurePresenter(
					(o) => 
					{
						o.DismissOnTap = true;
					});
		}
		
		protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
		{
			base.OnViewModelPropertyChanged(e);
			// Matched by a property-name string, so renaming Close in the view model stops the
			// activity from being finished. The whole host activity ends here, not only this
			// fragment.
			if (e.PropertyName == "Close")
			{
				this.Activity.Finish();
			}
		}
	}
}
namespace cymeTia.Android.Fragments
{
	using Intersoft.Fensalix.Android;
	using Intersoft.Fensalix.Android.v7;
	using Intersoft.Fensalix.Android.v7.ComponentModels;
	using Intersoft.Fensalix.Barcode.Android;
	using cyleTec;
	using cyleTec.ViewModels;
	using cymeTia.Android.Activities;
	using System;
	using System.ComponentModel;
	using global::Android.App;
	using global::Android.Content;
	using global::Android.Graphics.Drawables;
	using global::Android.Locations;
	using global::Android.OS;
	using global::Android.Runtime;
	using global::Android.Views;
	using global::Android.Support.V4.App;
	using global::Android.Widget;
	using Intersoft.Fensalix;
	using Intersoft.Fensalix.Android.v7.Fragments;
	
	/// <summary>
	/// Lists users in a grid built from the shared GridView header and item layouts, with editing
	/// and the toolbar turned off and item images cached to disk.
	/// </summary>
	[ImportBinding(typeof(global::cyleTec.ChangeUserBindingProvider))]
	public class ChangeUserFragment : Intersoft.Fensalix.Android.v7.GridViewFragment<cyleTec.ViewModels.ChangeUserViewModel>
	{
		/// <summary>
		/// Device kind is read once and kept for the two checks in Initialize.
		/// </summary>
		private bool? _isPhone;

		private bool IsPhone
		{
			get
			{
				if (!this._isPhone.HasValue)
					this._isPhone = new bool? (Intersoft.Fensalix.Android.AndroidUtility.GetDeviceKind() == Intersoft.Fensalix.DeviceKind.Phone);
				return this._isPhone.Value;
			}
			
		}

        public ChangeUserFragment () : 
				base()
		{
		}
		
		public ChangeUserFragment (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : 
				base(javaReference, transfer)
		{
		}
		
		protected override int ContentLayoutId
		{
			get
			{
				return global::cymeTia.Android.Resource.Layout.ChangeUserView;
			}
		}
		
		protected override int HeaderLayoutId
		{
			get
			{
				return global::cymeTia.Android.Resource.Layout.GridView_Header;
			}
		}
		
		protected override int ItemLayoutId
		{
			get
			{
				return global::cymeTia.Android.Resource.Layout.GridView_Item;
			}
		}

        /// <summary>
        /// Resolved from the app container on each access; OnResume and OnPause use it to write
        /// activity log entries.
        /// </summary>
        public cyleTec.ViewModels.AppViewModel AppViewModel
        {
            get
            {
                return ((global::Intersoft.Fensalix.Containers.IDependencyResolver)global::Intersoft.AppFramework.Container.Current).Resolve<global::cyleTec.ViewModels.AppViewModel > ();
            }
        }

        protected override int EmptyViewContainerId
		{
			get
			{
				return 0;
			}
		}
		
		protected override void Initialize()
		{
			base.Initialize();
			// Phones scroll horizontally with two rows; other devices get four columns and keep
			// the base orientation.
			if (this.IsPhone)
			{
				this.Orientation = global::Android.Support.V7.Widget.RecyclerView.Horizontal;
				this.RowSize = 2;
			}
			else
			{
				this.ColumnSize = 4;
			}
			this.InteractionMode = Intersoft.Fensalix.Android.ListViewInteraction.Scrolling;
			this.EditingOptions = Intersoft.Fensalix.Android.EditingOptions.Disabled;
			this.Appearance.Padding = new Intersoft.Fensalix.Android.v7.ComponentModels.Thickness(0f);
			this.ToolbarSettings.IsVisible = false;
			// Phones use a corner radius of 300 and other devices 100, so the same phone check
			// decides both the grid layout and the image shape.
			if (this.IsPhone)
			{
				this.ImageSettings.CornerRadius = 300;
			}
			else
			{
				this.ImageSettings.CornerRadius = 100;
			}
				
			this.ImageLoaderSettings.CacheToDisk = true;
		}

        public override void OnResume()
        {

            base.OnResume();

            // Logged after base.OnResume under the category Checkout, with an empty third argument
            // and Guid.Empty; OnPause writes the matching Paused entry.
            this.AppViewModel.AddActivityLog("ChangeUser Fragment Resumed", "Checkout", "", Guid.Empty);
        }


        public override void OnPause()
        {
            base.OnPause();

            this.AppViewModel.AddActivityLog("ChangeUser Fragment Paused", "Checkout", "", Guid.Empty);
        }
	}
}
namespace cymeTia.Android.Fragments
{
	using Intersoft.Fensalix.Android;
	using Intersoft.Fensalix.Android.v7;
	using Intersoft.Fensalix.Android.v7.ComponentModels;
	using Intersoft.Fensalix.Barcode.Android;
	using cyleTec;
	using cyleTec.ViewModels;
	using cymeTia.Android.Activities;
	using System;
	using System.ComponentModel;
	using global::Android.App;
	using global::Android.Content;
	using global::Android.Graphics.Drawables;
	using global::Android.Locations;
	using global::Android.OS;
	using global::Android.Runtime;
	using global::Android.Views;
	using global::Android.Support.V4.App;
	using global::Android.Widget;
	using Intersoft.Fensalix;
	using Intersoft.Fensalix.Android.v7.Fragments;
	
	/// <summary>
	/// PIN screen for changing user; it only hides the toolbar on top of the base fragment setup.
	/// </summary>
	[ImportBinding(typeof(global::cyleTec.ChangeUserPinInputBindingProvider))]
	public class ChangeUserPinFragment : Intersoft.Fensalix.Android.v7.Fragment<cyleTec.ViewModels.ChangeUserPinViewModel>
	{
		public ChangeUserPinFragment () : 
				base()
		{
		}
		
		public ChangeUserPinFragment (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : 
				base(javaReference, transfer)
		{
		}
		
		protected override int ContentLayoutId
		{
			get
			{
				return global::cymeTia.Android.Resource.Layout.ChangeUserPinView;
			}
		}
		
		protected override void Initialize()
		{
			base.Initialize();
			this.ToolbarSettings.IsVisible = false;
		}
	}
}
namespace cymeTia.Android.Fragments
{
	using Intersoft.Fensalix.Android;
	using Intersoft.Fensalix.Android.v7;
	using Intersoft.Fensalix.Android.v7.ComponentModels;
	using Intersoft.Fensalix.Barcode.Android;
	using cyleTec;
	using cyleTec.ViewModels;
	using cymeTia.Android.Activities;
	using System;
	using System.ComponentModel;
	using global::Android.App;
	using global::Android.Content;
	using global::Android.Graphics.Drawables;
	using global::Android.Locations;
	using global::Android.OS;
	using global::Android.Runtime;
	using global::Android.Views;
	using global::Android.Support.V4.App;
	using global::Android.Widget;
	using Intersoft.Fensalix;
	using Intersoft.Fensalix.Android.v7.Fragments;
	
	/// <summary>
	/// Shows the digits typed so far as filled dots followed by empty dots, drawn into the
	/// PinContainer view from its layout.
	/// </summary>
	[ImportBinding(typeof(global::cyleTec.UserPinInputBindingProvider))]
	public class UserPinInputFragment : Intersoft.Fensalix.Android.v7.Fragment<cyleTec.ViewModels.UserPinInputViewModel>
	{
        public UserPinInputFragment () : 
				base()
		{
		}
		
		public UserPinInputFragment (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : 
				base(javaReference, transfer)
		{
		}
		
		protected override int ContentLayoutId
		{
			get
			{
				return global::cymeTia.Android.Resource.Layout.UserPinInputView;
			}
		}
		
		/// <summary>
		/// Null until OnViewCreated finds the view, so ShowPin does nothing if it is called
		/// earlier.
		/// </summary>
		public LinearLayout PinContainer
		{
			get;
			set;
		}
		
		protected override void Initialize()
		{
			base.Initialize();
			this.ToolbarSettings.IsVisible = false;
		}
		
		protected override void OnViewCreated()
		{
			base.OnViewCreated();
			this.PinContainer = this.View.FindViewById<LinearLayout>(global::cymeTia.Android.Resource.Id.PinContainer);
		}
		
		protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
		{
			base.OnViewModelPropertyChanged(e);
			// Each change of PIN rebuilds the dot row; other property changes only reach the base
			// handler.
			if (e.PropertyName == "PIN")
			{
				this.ShowPin();
			}
		}

        /// <summary>
        /// Draws one filled dot per PIN character, then empty dots up to four. For PIN "12" the
        /// first loop adds two filled dots and the second runs for i = 2 and 3, adding two empty
        /// ones for four in all. A six-character PIN gives six filled dots and no empty ones.
        /// </summary>
        public void ShowPin()
        {
            if (this.PinContainer != null)
            {

                // Cleared first so that repeated calls replace the row instead of appending to it.
                this.PinContainer.RemoveAllViews();

                for (int i = 1; i <= this.ViewModel.PIN.Length; i++)
                {

                    var View = new LinearLayout(this.Activity);

                    // LayoutParams takes pixels, so each dot is 16 by 16 pixels with 8 pixels of
                    // margin on either side.
                    View.LayoutParameters = new LinearLayout.LayoutParams(16, 16) { LeftMargin = 8, RightMargin = 8 };
                    View.SetBackgroundResource (global::cymeTia.Android.Resource.Drawable.pxFilled);

                    this.PinContainer.AddView(View);
                }

                // Starting at the PIN length keeps the total at four when the PIN is shorter; the
                // loop is skipped once the PIN has four or more characters.
                for (int i = this.ViewModel.PIN.Length; i < 4; i++)
                {

                    var View = new LinearLayout(this.Activity);

                    View.LayoutParameters = new LinearLayout.LayoutParams(16, 16) { LeftMargin = 8, RightMargin = 8 };
                    View.SetBackgroundResource(global::cymeTia.Android.Resource.Drawable.pxNotFilled);

                    this.PinContainer.AddView(View);
                }
            }
        }
	}
}
#pragma warning restore 1591
