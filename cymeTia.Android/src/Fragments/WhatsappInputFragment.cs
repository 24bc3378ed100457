/*
 * Presents the form for WhatsappInputViewModel with MiscLayout as its separator layout; both
 * constructors call InitializePresenter, so an outside tap dismisses it.
 */
using System;
using Android.App;
using Android.OS;
using Android.Widget;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.ViewModels;
using cyleTec.ViewModels;
using Intersoft.Fensalix.Utilities.Helper;

namespace cymeTia.Android.Fragments
{
	public class WhatsappInputFragment : FormFragment<WhatsappInputViewModel>
	{
		#region Constructors and Destructors

		/// <summary>
		///     Initializes a new instance of the <see cref="WhatsappInputFragment" /> class.
		/// </summary>
		public WhatsappInputFragment()
		{
			InitializePresenter();
		}

		public WhatsappInputFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
			InitializePresenter();
		}

		#endregion

		public override int SeparatorLayoutId
		{
			get { return Resource.Layout.MiscLayout; }
		}

		#region Private methods

		/// <summary>
		/// The options lambda sets only DismissOnTap; size and transitions stay at the presenter's
		/// defaults, unlike the list fragments that size themselves for tablets.
		/// </summary>
		private void InitializePresenter()
		{
			this.ConfigurePresenter(o =>
			{
				o.DismissOnTap = true;
			});
		}

		#endregion
	}
}
