namespace IO.Intercom.Okhttp3 {
	/// <summary>
	/// <para>A domain name service that resolves IP addresses for host names. Most applications will use the <see cref="!IDns.SYSTEM" docref="io.intercom.okhttp3.Dns#SYSTEM" />DNS service, which is implemented by the operating system. It is used by <see cref="!OkHttpClient" docref="io.intercom.okhttp3.OkHttpClient" /> unless a custom instance is set explicitly with <see cref="!OkHttpClient.Builder.dns" docref="io.intercom.okhttp3.OkHttpClient.Builder#dns(io.intercom.okhttp3.Dns)" />. Implementations of this interface should not perform blocking calls to resolve host names.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/okhttp3/Dns
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/okhttp3/Dns", "", "IO.Intercom.Okhttp3.IDnsInvoker")]
	public interface IDns : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// A name that cannot be resolved is reported by throwing UnknownHostException, not by an
		/// empty list; the addresses are tried in the order returned.
		/// </summary>
		[global::Android.Runtime.Register ("lookup", "(Ljava/lang/String;)Ljava/util/List;", "GetLookup_Ljava_lang_String_Handler:IO.Intercom.Okhttp3.IDnsInvoker, IntercomSdkBase51AarBinding")]
		global::System.Collections.Generic.IList<global::Java.Net.InetAddress> Lookup (string p0);

	}
}
