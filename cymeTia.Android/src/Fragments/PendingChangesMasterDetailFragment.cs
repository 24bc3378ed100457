/*
 * Split master-detail view over PendingChangesViewModel, registered for navigation on tablets.
 * Initialize sets DontUseEmptyViewModel once the base setup is done.
 */
using cyleTec.ViewModels;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android.v7;
using System;

namespace cymeTia.Android.Fragments
{
	[RegisterNavigation(DeviceKind.Tablet)]
	public class PendingChangesMasterDetailFragment : SplitFragment<PendingChangesViewModel>
	{
		public PendingChangesMasterDetailFragment()
		{
		}

		public PendingChangesMasterDetailFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		protected override void Initialize()
		{
			base.Initialize();
			// This is assigned after base.Initialize, the same order used by the other split
			// fragments.
			this.DontUseEmptyViewModel = true;
		}
	}
}
