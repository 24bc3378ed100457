/*
 * A form fragment for ExpressAddCustomerViewModel that inflates the add-customer layout and uses
 * listview_separator as its separator layout. It imports bindings from AddCustomerBindingProvider.
 * Both constructors set the presenter to dismiss on tap, and Initialize turns separators on after
 * the base initialization has run.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using cyleTec;
using cyleTec.ViewModels;
using System;

namespace cymeTia.Android
{
	[ImportBinding(typeof(AddCustomerBindingProvider))]
	public class ExpressAddCustomerFragment : FormFragment<ExpressAddCustomerViewModel>
	{
		public override int SeparatorLayoutId
		{
			get { return Resource.Layout.listview_separator; }
		}

		protected override int ContentLayoutId
		{
			get { return Resource.Layout.fragment_add_customer; }
		}

		public ExpressAddCustomerFragment()
		{
			InitializePresenter();
		}

		public ExpressAddCustomerFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
			InitializePresenter();
		}

		/// <summary>
		/// Both constructors call this, so a fragment created from a Java handle also dismisses on
		/// tap.
		/// </summary>
		private void InitializePresenter()
		{
			this.ConfigurePresenter(o =>
			{
				o.DismissOnTap = true;
			});
		}

		protected override void Initialize()
		{
			base.Initialize();

			this.ShowSeparator = true;
		}
	}
}
