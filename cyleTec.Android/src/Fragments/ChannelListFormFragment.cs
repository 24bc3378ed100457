/*
 * Shows the channel list form with horizontal separators between fields and a presenter set to
 * dismiss on tap; both constructors run the same setup, so a fragment rebuilt from a Java handle
 * gets the same options.
 */
using System;
using Android.OS;
using Android.Views;
using Android.App;

using cyleTec.ViewModels;

using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Android.Widget;

namespace cyleTec.Android.Fragments
{
	public class ChannelListFormFragment : FormFragment<ChannelListFormViewModel>
	{
		public ChannelListFormFragment()
		{
			InitializePresenter();
		}

		public ChannelListFormFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
			InitializePresenter();
		}

		public override int SeparatorLayoutId
		{
			get { return Resource.Layout.SeparatorHorizontal; }
		}

		void InitializePresenter()
		{
			this.ConfigurePresenter(o => o.DismissOnTap = true);
			ShowSeparator = true;
		}
	}
}
