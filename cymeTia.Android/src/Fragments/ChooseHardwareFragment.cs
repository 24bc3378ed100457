/*
 * Shows a selectable grid of hardware kinds, bound to ChooseHardwareViewModel through
 * ChooseHardwareBindingProvider. Each cell uses layout_choosehardware_item. The column count
 * depends on the device kind: 3 columns on anything that is not a phone, 2 on a phone. The device
 * kind is looked up once and cached.
 */
using System;
using System.Collections.Generic;
using Intersoft.Fensalix;
using Java.Lang;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using cyleTec.Core.BindingProviders;
using cyleTec.Core.ViewModels;
using Intersoft.AppFramework;
using Android.Runtime;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Android.Graphics;
using Intersoft.Core.MVVMTransition;

namespace cymeTia.Android.Fragments
{
	[ImportBinding (typeof(ChooseHardwareBindingProvider))]
	public class ChooseHardwareFragment : GridViewFragment <ChooseHardwareViewModel>
	{
		public ChooseHardwareFragment ()
		{
		}

		public ChooseHardwareFragment (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Null means the device kind has not been queried yet; after the first IsPhone read it
		/// holds the cached result.
		/// </summary>
		private bool? _isPhone = null;

		/// <summary>
		/// Asks AndroidUtility for the device kind on the first read only, so later reads reuse the
		/// stored value. For example, on a tablet the first call stores false and every later call
		/// returns false without querying again.
		/// </summary>
		private bool IsPhone {
			get {
				if (_isPhone == null)
					_isPhone = AndroidUtility.GetDeviceKind () == DeviceKind.Phone;

				return _isPhone.GetValueOrDefault ();
			}
		}

        protected override int ItemLayoutId
        {
            get
            {
                return Resource.Layout.layout_choosehardware_item;
            }
        }

        protected override bool ShowActionBarUpButton {
			get {
				return false;
			}
		}

		/// <summary>
		/// Returns 0 instead of a layout resource id, so this grid supplies no container of its own
		/// for an empty view.
		/// </summary>
		protected override int EmptyViewContainerId {
			get {
				return 0;
			}
		}

		protected override void Initialize ()
		{
			base.Initialize ();

            // Uses 3 columns on tablets and other non-phone devices and 2 on phones; IsPhone is
            // resolved and cached here if it has not been read before.
            if (!IsPhone)
                ColumnSize = 3;
            else
                ColumnSize = 2;

            // Select mode makes tapping a cell choose that hardware kind.
            InteractionMode = ListViewInteraction.Select;
        }
	}
}
