/*
 * Shows the refund list, in which several items can be chosen and edited, with its own row and
 * footer layouts. The presenter is sized by a percentage of the screen that depends on whether the
 * device is a phone, and the device kind is read once and then cached. When the view model raises
 * a "Close" property change, the host activity is finished.
 */
using System;

using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Android.v7.ComponentModels;

using cyleTec;
using cyleTec.ViewModels;
using System.ComponentModel;

namespace cymeTia.Android.Fragments
{	
	[ImportBinding(typeof(RefundBindingProvider))]
	public class RefundFragment : RecyclerViewFragment<RefundViewModel>
	{
		public RefundFragment()
		{
			this.InitializePresenter();
		}
		
		public RefundFragment(IntPtr javaReference, JniHandleOwnership transfer)
		: base(javaReference, transfer)
		{
			this.InitializePresenter();			
		}
		
		/// <summary>
		/// Stays null until IsPhone is first read; after that the cached answer is used, so the
		/// device kind is looked up only once per fragment.
		/// </summary>
		bool? _isPhone;
		bool IsPhone
		{
			get
			{
				if (!_isPhone.HasValue)
				{	
					_isPhone = AndroidUtility.GetDeviceKind () == DeviceKind.Phone;
				}
				return _isPhone.Value;
			}
		}
			
		protected override int FooterLayoutId
		{
			get 
			{
				return Resource.Layout.refund_footer;
			}
		}
		
		protected override int ItemLayoutId
		{
			get 
			{
				return Resource.Layout.refund_list_item;
			}
		}
		
		protected override void Initialize ()
		{
			base.Initialize ();
			
			// Grouping is off and padding is zero, so the rows form one flat list that runs to the
			// edges.
			this.EnableGrouping = false;
			
			this.Appearance.Padding = new Thickness(0,0,0,0);

			// Any device that is not a phone, tablets included, gets a toolbar that is separate
			// from the activity's.
			if(!IsPhone)
			{
				this.UseIndependentToolbar = true;
			}

			// Multiple choice, multi-select and every editing option let the user mark several
			// items at once.
			ChoiceInputMode = ChoiceInputMode.Multiple;
			InteractionMode = ListViewInteraction.MultiSelect;
			EditingOptions = EditingOptions.All;
		}
					
		private void InitializePresenter()
		{
			this.ConfigurePresenter(o =>
			{
				// On devices other than phones, the content fills 60% of width and height in
				// landscape only; on phones it fills 90% of width and 70% of height.
				if (!IsPhone)
				{
					o.DismissOnTap = true;
					o.PreferredContentPercentageLandscape = new System.Drawing.Size(60,60);
				}
				else
				{
					o.DismissOnTap = true;
					o.PreferredContentPercentage = new System.Drawing.Size(90,70);
				}
				
			});
		}

		protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
		{
			base.OnViewModelPropertyChanged (e);
			
			// "Close" works as a signal rather than a value. Once the base handler has run, the
			// whole host activity is finished, not just this fragment.
			if(e.PropertyName == "Close")
			{
				((Activity) this.Activity).Finish();
			}
		}
	}
}
