/*
 * Split master-detail view over InvalidPendingChangesViewModel, registered for navigation on
 * tablets. It shows an up button only when the cached device check reports a phone. Initialize
 * sets DontUseEmptyViewModel after the base setup.
 */
using cyleTec.ViewModels;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android.v7;
using System;

namespace cymeTia.Android.Fragments
{
	[RegisterNavigation(DeviceKind.Tablet)]
	public class InvalidPendingChangesMasterDetailFragment : SplitFragment<InvalidPendingChangesViewModel>
	{
		/// <summary>
		/// Holds the device-kind result after the first read of IsPhone; null before that.
		/// </summary>
		private bool? _isPhone = null;

		public InvalidPendingChangesMasterDetailFragment()
		{
		}

		public InvalidPendingChangesMasterDetailFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		private bool IsPhone
		{
			get
			{
				if (_isPhone.HasValue == false)
					_isPhone = Intersoft.Fensalix.Android.AndroidUtility.GetDeviceKind() == Intersoft.Fensalix.DeviceKind.Phone;

				return _isPhone.Value;
			}
		}

		/// <summary>
		/// On a tablet, where the attribute registers this view, IsPhone is false and no up button
		/// is shown.
		/// </summary>
		protected override bool ShowActionBarUpButton
		{
			get { return IsPhone == true; }
		}

		protected override void Initialize()
		{
			base.Initialize();
			// This is set after base.Initialize, in the same order as the other split fragments
			// here.
			this.DontUseEmptyViewModel = true;
		}
	}
}
