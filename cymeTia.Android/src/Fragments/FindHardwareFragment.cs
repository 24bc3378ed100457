/*
 * Abstract base for the "find hardware" lists, generic over any view model derived from
 * FindHardwareViewModel. It supplies the shared item and footer layouts and an action bar up
 * button. Initialize turns the RecyclerView into a flat, single-level list: grouping is off, taps
 * select a row, and rows use Style2 cells with separators between them.
 */
using System;
using Intersoft.Fensalix;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using Intersoft.AppFramework;
using Android.Runtime;
using Android.Graphics;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;

namespace cymeTia.Android.Fragments
{
	/// <summary>
	/// Abstract, so only the device-specific subclasses, each importing its own binding provider,
	/// are instantiated.
	/// </summary>
	public abstract class FindHardwareFragment<TViewModel> : RecyclerViewFragment <TViewModel>
		where TViewModel : cyleTec.Core.ViewModels.FindHardwareViewModel
	{
		protected FindHardwareFragment ()
		{
		}

		protected FindHardwareFragment (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		protected override int FooterLayoutId {
			get {
				return Resource.Layout.layout_findhardware_footer;
			}
		}

		protected override int ItemLayoutId {
			get {
				return Resource.Layout.layout_findhardware_item;
			}
		}

		protected override bool ShowActionBarUpButton {
			get {
				return true;
			}
		}

		/// <summary>
		/// Base setup runs first, so these list settings override the RecyclerViewFragment
		/// defaults.
		/// </summary>
		protected override void Initialize ()
		{
			base.Initialize ();

			// Grouping is turned off, so results appear as one flat list with no section headers.
			EnableGrouping = false;
			InteractionMode = ListViewInteraction.Select;

			CellStyle = CellStyle.Style2;
			ShowSeparator = true;
		}
	}
}
