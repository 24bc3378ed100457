/*
 * Lists the configured hardware devices, bound to HardwareListViewModel through
 * HardwareListBindingProvider. It uses its own content, header, item and footer layouts and fades
 * in. Initialize sets up a flat, single-select list whose rows offer three swipe or edit actions:
 * Delete, Connect and Test Print. It also adds a localized "ConnectAll" bar item. On devices other
 * than phones the fragment gets its own toolbar, and the device kind is read once and cached.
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
using Intersoft.AppFramework;
using Android.Runtime;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Android.v7.ComponentModels;

using Android.Support.V4.Widget;
using Android.Support.V7.Widget;
using Intersoft.Fensalix.Android.v7.Controls;
using Android.Graphics;
using cyleTec.Core.ViewModels;
using cyleTec.Core.BindingProviders;
using Intersoft.Core.MVVMTransition;

namespace cymeTia.Android.Fragments
{
	[ImportBinding (typeof(HardwareListBindingProvider))]
	public class HardwareListFragment : RecyclerViewFragment <HardwareListViewModel>
	{
		public HardwareListFragment ()
		{
		}

		public HardwareListFragment (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Null until IsPhone is first read; afterwards it caches whether the device is a phone.
		/// </summary>
		private bool? _isPhone = null;

		private bool IsPhone {
			get {
				if (_isPhone == null)
					_isPhone = AndroidUtility.GetDeviceKind () == DeviceKind.Phone;

				return _isPhone.GetValueOrDefault ();
			}
		}

		protected override int ContentLayoutId {
			get { return Resource.Layout.layout_hardwarelist_fragment; }
		}

		/// <summary>
		/// Each read creates a new Fade object, so the enter transition is never shared between
		/// fragment instances.
		/// </summary>
		public override Java.Lang.Object EnterTransition {
			get {
				return new global::Android.Transitions.Fade ();
			}
		}

		protected override int FooterLayoutId {
			get {
				return Resource.Layout.layout_hardwarelist_footer;
			}
		}

		protected override int HeaderLayoutId {
			get {
				return Resource.Layout.layout_hardwarelist_header;
			}
		}

		protected override int ItemLayoutId {
			get {
				return Resource.Layout.layout_hardwarelist_item;
			}
		}

		protected override void Initialize ()
		{
			base.Initialize ();
			EnableGrouping = false;
			InteractionMode = ListViewInteraction.Select;
			EditingOptions = EditingOptions.Single;
			// The components are initialized only once the view exists, and with a zero delay they
			// are set up right after view creation rather than after a wait.
			InitializeComponentsAfterViewCreated = true;
			InitializeComponentsDelayTimeout = 0;

			// The Count check keeps the three actions from being added a second time if Initialize
			// runs again on the same instance with the list already filled.
			if (EditActions.Count == 0) {
				// The true argument marks Delete differently from the other two actions, which
				// receive colors instead.
				EditActions.Add (new EditAction ("Delete", true));
				// Color.Argb(255, 0, 255, 0) is fully opaque pure green; the Test Print action
				// below gets opaque light gray (192, 192, 192).
				EditActions.Add (new EditAction ("Connect", Color.Argb (255, 0, 255, 0)));
				EditActions.Add (new EditAction ("Test Print", Color.Argb (255, 192, 192, 192)));
			}

			// The bar item's caption comes from the localization service's shared resource under
			// the key "ConnectAll", so it follows the app's language rather than a fixed English
			// string.
			var sharedResource = Intersoft.Fensalix.ServiceProvider.GetService<ILocalizationService> ().GetResource ();
			AddBarItem (new BarItem ("ConnectButton", sharedResource.GetString ("ConnectAll")));

			// Phones keep the shared toolbar, while tablets and other devices get a separate
			// toolbar for this list.
			if (!IsPhone)
				UseIndependentToolbar = true;
        }
	}
}
