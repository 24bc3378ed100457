/*
 * Presents the form for NoteInputViewModel with MiscLayout as its separator layout; the presenter
 * closes it when the user taps outside the content.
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
	public class NoteInputFragment : FormFragment<NoteInputViewModel>
	{
		public NoteInputFragment()
		{
			InitializePresenter();
		}

		public NoteInputFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
			InitializePresenter();
		}

		public override int SeparatorLayoutId
		{
			get { return Resource.Layout.MiscLayout; }
		}

		/// <summary>
		/// Each constructor calls this, so the Java-handle constructor used on recreation
		/// configures the presenter the same way as the default constructor.
		/// </summary>
		private void InitializePresenter()
		{
			this.ConfigurePresenter(o =>
			{
				o.DismissOnTap = true;
			});
		}
	}
}
