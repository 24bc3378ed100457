using System;
using Android.Runtime;

namespace Com.Intercom.Composer.Input.Text.Listener {
	/// <summary>
	/// Arguments of ComposerView.SendButtonClick: P0 is the text that IOnSendButtonClickedListener
	/// received, set only at construction.
	/// </summary>
	public partial class SendButtonClickedEventArgs : global::System.EventArgs {

		public SendButtonClickedEventArgs (global::Java.Lang.ICharSequence p0)
		{
			this.p0 = p0;
		}

		global::Java.Lang.ICharSequence p0;
		public global::Java.Lang.ICharSequence P0 {
			get { return p0; }
		}
	}
}
