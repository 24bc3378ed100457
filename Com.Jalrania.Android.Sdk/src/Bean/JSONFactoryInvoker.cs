/*
 * Managed peer for Java objects of the class com/jalrania/android/sdk/bean/JSONFactory; it only
 * wraps an existing handle and supplies its own member table, adding no members.
 */
namespace Com.Jalrania.Android.Sdk.Bean
{
	/// <summary>
	/// <para>JSON Factory class</para>
	/// </summary>
	/// <java-name>
	/// com/jalrania/android/sdk/bean/JSONFactory
	/// </java-name>
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/bean/JSONFactory", DoNotGenerateAcw=true)]
	internal class JSONFactoryInvoker : global::Com.Jalrania.Android.Sdk.Bean.JSONFactory {
		public JSONFactoryInvoker (System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Member table bound to the Java JSONFactory class, with this invoker as the managed peer
		/// type.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/jalrania/android/sdk/bean/JSONFactory", typeof (JSONFactoryInvoker));
	}
}
