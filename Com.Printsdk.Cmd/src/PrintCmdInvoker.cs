/*
 * Lets the Android runtime wrap an existing Java com/printsdk/cmd/PrintCmd object as a managed
 * PrintCmd, built from a JNI handle.
 */
using System;
using Android.Runtime;
using Android.Graphics;

namespace Com.Printsdk.Cmd {
	[Register ("com/printsdk/cmd/PrintCmd", DoNotGenerateAcw=true)]
	internal class PrintCmdInvoker : PrintCmd {
		public PrintCmdInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Gives the invoker itself as the binding's threshold type.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (PrintCmdInvoker); }
		}
	}
}
