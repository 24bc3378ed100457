/*
 * Shows the void form as a form fragment that closes on a tap. It uses the shared form separator
 * layout, and both constructors apply the same presenter setup.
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
	public class VoidFragment : FormFragment<VoidViewModel>
	{		
		public VoidFragment()
		{
			this.InitializePresenter();
		}
		
		/// <summary>
		/// Android's JNI-handle constructor repeats the presenter setup so that re-created
		/// instances also close on a tap.
		/// </summary>
		public VoidFragment(IntPtr javaReference, JniHandleOwnership transfer)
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
		
		private void InitializePresenter()
		{
			this.ConfigurePresenter(o =>
			{
				o.DismissOnTap = true;
			});
		}
	}
}
