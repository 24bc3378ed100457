/*
 * Presents the form for OnAccountInputViewModel, with MiscLayout for separators and a presenter
 * that dismisses it on an outside tap; both constructors share InitializePresenter.
 */
using System;
using Android.App;
using Android.OS;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using cyleTec.ViewModels;
using Intersoft.Fensalix.Utilities.Helper;

namespace cymeTia.Android.Fragments
{
	public class OnAccountInputFragment : FormFragment<OnAccountInputViewModel>
	{
		#region Constructors and Destructors

		/// <summary>
		///     Initializes a new instance of the <see cref="OnAccountInputFragment" /> class.
		/// </summary>
		public OnAccountInputFragment()
		{
			InitializePresenter();
		}

		/// <summary>
		/// Constructor the Android runtime uses to wrap an existing Java object; it passes the
		/// handle and ownership to the base and then sets the same presenter options.
		/// </summary>
		public OnAccountInputFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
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
