/*
 * Split master-detail view over PooPendingChangesViewModel, registered for navigation on tablets.
 * Initialize sets DontUseEmptyViewModel once the base setup has run.
 */
using cyleTec.ViewModels;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android.v7;
using System;

namespace cymeTia.Android.Fragments
{
	[RegisterNavigation(DeviceKind.Tablet)]
	public class PooPendingChangesMasterDetailFragment : SplitFragment<PooPendingChangesViewModel>
	{
		public PooPendingChangesMasterDetailFragment()
		{
		}

		public PooPendingChangesMasterDetailFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		protected override void Initialize()
		{
			base.Initialize();
			// This is assigned after base.Initialize, following the same order as the other split
			// fragments.
			this.DontUseEmptyViewModel = true;
		}
	}
}
