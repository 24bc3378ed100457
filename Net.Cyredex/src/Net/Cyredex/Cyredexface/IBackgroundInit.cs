/*
 * Declares the managed side of the Java interface net.cyredex.cyredexface.BackgroundInit, whose
 * one method takes no arguments and returns a boolean.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Cyredex.Cyredexface {
	// Metadata.xml XPath interface reference: path="/api/package[@name='net.cyredex.cyredexface']/interface[@name='BackgroundInit']"
	[global::Android.Runtime.Register ("net/cyredex/cyredexface/BackgroundInit", "", "Net.Cyredex.Cyredexface.IBackgroundInitInvoker")]
	public partial interface IBackgroundInit : IJavaObject, IDisposable, IJavaPeerable {

		/// <summary>
		/// The signature ()Z means no parameters and a boolean result.
		/// </summary>
		[Register ("doinbackground", "()Z", "GetDoinbackgroundHandler:Net.Cyredex.Cyredexface.IBackgroundInitInvoker, binding.valmevia")]
		bool Doinbackground ();

	}
}
