/*
 * Shows a single-choice list of refund modes, drawing each row from the shared filter-list cell.
 * Unlike the order filter lists, it turns grouping off and draws separators between rows. The
 * presenter closes on a tap and is given a fixed landscape size on tablets.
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
using cyleTec.Core;
using cyleTec.Core.BindingProviders;
using System.Drawing;
using Intersoft.Fensalix.Android.v7.ComponentModels;

namespace cymeTia.Android.Fragments
{	
	[ImportBinding(typeof(ReportViewModeBindingProvider))]
	public class RefundModeFragment : RecyclerViewFragment<RefundModeViewModel>
	{
		public RefundModeFragment()
		{
			this.InitializePresenter();
		}
		
		/// <summary>
		/// Android calls this constructor when it re-creates the wrapper around an existing Java
		/// object, so the presenter must be set up here too.
		/// </summary>
		public RefundModeFragment(IntPtr javaReference, JniHandleOwnership transfer)
		: base(javaReference, transfer)
		{
			this.InitializePresenter();					
		}
		
		protected override int ItemLayoutId
		{
			get 
			{ 
				return Resource.Layout.filterlist_cell;
			}
		}

		protected override void Initialize ()
		{
			base.Initialize ();
			// With grouping off, the modes form one flat list, and a separator is drawn between
			// each pair of rows.
			this.EnableGrouping = false;
			// Single-select interaction plus single choice input means that choosing a mode
			// replaces the earlier choice.
			InteractionMode = ListViewInteraction.SingleSelect;
			ChoiceInputMode = ChoiceInputMode.Single;
			this.ShowSeparator = true;
		}
		
		private void InitializePresenter()
		{
			this.ConfigurePresenter(o =>
			{
				o.DismissOnTap = true;
				
				// Tablets get a landscape size of 500 by 250; phones keep the default.
				if (AndroidUtility.GetDeviceKind () == DeviceKind.Tablet) 
				{
					o.DismissOnTap = true;
					o.PreferredContentSizeLandscape = new System.Drawing.Size(500,250);
				}
				
			});
		}
	}
}
