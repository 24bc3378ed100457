/*
 * Binds a Java interface with two void methods, one taking a string and one taking a
 * LocationModel. Each is routed through a connector on IOnLocationUpdaterInvoker in VallaBex.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Payment.Location
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.payment.location']/interface[@name='IOnLocationUpdater']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/location/IOnLocationUpdater", "", "Com.Jalrania.Android.Sdk.Payment.Location.IOnLocationUpdaterInvoker")]
	public interface IOnLocationUpdater : IJavaObject, IDisposable
	{

		/// <summary>
		/// Receives only a plain string (Ljava/lang/String;), not a CLErrorResponse object like the
		/// error methods of the payment interfaces.
		/// </summary>
		[global::Android.Runtime.Register ("onGooglePlayServiceNotAvailable", "(Ljava/lang/String;)V", "GetOnGooglePlayServiceNotAvailable_Ljava_lang_String_Handler:Com.Jalrania.Android.Sdk.Payment.Location.IOnLocationUpdaterInvoker, VallaBex")]
		unsafe void OnGooglePlayServiceNotAvailable (string p0);

		[global::Android.Runtime.Register ("onLocationUpdate", "(Lcom/jalrania/android/sdk/payment/location/LocationModel;)V", "GetOnLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_Handler:Com.Jalrania.Android.Sdk.Payment.Location.IOnLocationUpdaterInvoker, VallaBex")]
		unsafe void OnLocationUpdate (global::Com.Jalrania.Android.Sdk.Payment.Location.LocationModel p0);

	}
}
