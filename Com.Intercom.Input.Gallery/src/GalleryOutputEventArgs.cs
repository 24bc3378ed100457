/*
 * Event data holding one GalleryImage, set by the constructor and read back through P0.
 */
using System;
using Android.Runtime;

namespace Com.Intercom.Input.Gallery {
	public class GalleryOutputEventArgs : EventArgs {
		private GalleryImage p0;
		public GalleryOutputEventArgs (GalleryImage p0)
		{
			this.p0 = p0;
		}
		public GalleryImage P0 { get { return p0; } }
	}
}
