/*
 * Shows the refund-quantity form as a form fragment that closes on a tap. Separators are switched
 * on in Initialize, and each one is drawn from the shared form separator layout.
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

using cyleTec;
using cyleTec.ViewModels;

namespace cymeTia.Android.Fragments
{
	public class RefundQuantityFragment : FormFragment<RefundQuantityViewModel>
	{		
		public RefundQuantityFragment()
		{
			this.InitializePresenter();
		}
		
		/// <summary>
		/// Also configures the presenter when Android wraps an existing Java instance, so
		/// tap-to-dismiss is set on both paths.
		/// </summary>
		public RefundQuantityFragment(IntPtr javaReference, JniHandleOwnership transfer)
		: base(javaReference, transfer)
		{
			this.InitializePresenter();
		}

		public override int SeparatorLayoutId
		{
			get 
			{ 
				return Resource.Layout.formlist_separator;
			}
		}
		
		protected override void Initialize ()
		{
			base.Initialize ();
			// Must run after base.Initialize so that the base setup does not override it; this
			// turns on the separators that SeparatorLayoutId supplies.
			ShowSeparator = true;
		}
		
		private void InitializePresenter()
		{
			this.ConfigurePresenter(o =>
			{
				o.DismissOnTap = true;
			});
		}
	}
}
