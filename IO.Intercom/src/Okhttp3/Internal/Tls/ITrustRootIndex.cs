/*
 * Binds a lookup over trusted root certificates, with one method that maps a certificate to the
 * trusted X509Certificate that issued it.
 */
namespace IO.Intercom.Okhttp3.Internal.Tls {
	/// <java-name>
	/// io/intercom/okhttp3/internal/tls/TrustRootIndex
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/okhttp3/internal/tls/TrustRootIndex", "", "IO.Intercom.Okhttp3.Internal.Tls.ITrustRootIndexInvoker")]
	public interface ITrustRootIndex : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// The match is by issuer and signature, and a null result means p0 was not issued by any
		/// indexed root.
		/// </summary>
		[global::Android.Runtime.Register ("findByIssuerAndSignature", "(Ljava/security/cert/X509Certificate;)Ljava/security/cert/X509Certificate;", "GetFindByIssuerAndSignature_Ljava_security_cert_X509Certificate_Handler:IO.Intercom.Okhttp3.Internal.Tls.ITrustRootIndexInvoker, IntercomSdkBase51AarBinding")]
		global::Java.Security.Cert.X509Certificate FindByIssuerAndSignature (global::Java.Security.Cert.X509Certificate p0);

	}
}
