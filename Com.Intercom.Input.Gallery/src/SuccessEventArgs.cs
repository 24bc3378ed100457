/*
 * Wraps a list of gallery images as event data, set once by the constructor and read through P0.
 */
using System;
using System.Collections.Generic;

namespace Com.Intercom.Input.Gallery {
    public class SuccessEventArgs : EventArgs {
        public SuccessEventArgs (IList<GalleryImage> p0) : base ()
        {
            // No null check here, so P0 returns null if null is passed.
            this.p0 = p0;
        }

        IList<GalleryImage> p0;
        public IList<GalleryImage> P0 {
            get { return p0; }
        }
    }
}
