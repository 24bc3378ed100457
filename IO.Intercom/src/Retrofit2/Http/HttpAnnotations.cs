using System;
using System.Text;
using Android.Runtime;

namespace IO.Intercom.Retrofit2.Http
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.retrofit2.http']/interface[@name='Field']"
	[Register ("io/intercom/retrofit2/http/Field", "", "IO.Intercom.Retrofit2.Http.IFieldInvoker")]
	public partial interface IField : global::Java.Lang.Annotation.IAnnotation
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.retrofit2.http']/interface[@name='Field']/method[@name='encoded' and count(parameter)=0]"
		[Register ("encoded", "()Z", "GetEncodedHandler:IO.Intercom.Retrofit2.Http.IFieldInvoker, IntercomSdkBase51AarBinding")]
		bool Encoded ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.retrofit2.http']/interface[@name='Field']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()Ljava/lang/String;", "GetValueHandler:IO.Intercom.Retrofit2.Http.IFieldInvoker, IntercomSdkBase51AarBinding")]
		string Value ();

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.retrofit2.http']/interface[@name='FieldMap']"
	[Register ("io/intercom/retrofit2/http/FieldMap", "", "IO.Intercom.Retrofit2.Http.IFieldMapInvoker")]
	public partial interface IFieldMap : global::Java.Lang.Annotation.IAnnotation
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.retrofit2.http']/interface[@name='FieldMap']/method[@name='encoded' and count(parameter)=0]"
		[Register ("encoded", "()Z", "GetEncodedHandler:IO.Intercom.Retrofit2.Http.IFieldMapInvoker, IntercomSdkBase51AarBinding")]
		bool Encoded ();

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.retrofit2.http']/interface[@name='GET']"
	[Register ("io/intercom/retrofit2/http/GET", "", "IO.Intercom.Retrofit2.Http.IGETInvoker")]
	public partial interface IGET : global::Java.Lang.Annotation.IAnnotation
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.retrofit2.http']/interface[@name='GET']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()Ljava/lang/String;", "GetValueHandler:IO.Intercom.Retrofit2.Http.IGETInvoker, IntercomSdkBase51AarBinding")]
		string Value ();

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.retrofit2.http']/interface[@name='HEAD']"
	[Register ("io/intercom/retrofit2/http/HEAD", "", "IO.Intercom.Retrofit2.Http.IHEADInvoker")]
	public partial interface IHEAD : global::Java.Lang.Annotation.IAnnotation
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.retrofit2.http']/interface[@name='HEAD']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()Ljava/lang/String;", "GetValueHandler:IO.Intercom.Retrofit2.Http.IHEADInvoker, IntercomSdkBase51AarBinding")]
		string Value ();

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.retrofit2.http']/interface[@name='HTTP']"
	[Register ("io/intercom/retrofit2/http/HTTP", "", "IO.Intercom.Retrofit2.Http.IHTTPInvoker")]
	public partial interface IHTTP : global::Java.Lang.Annotation.IAnnotation
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.retrofit2.http']/interface[@name='HTTP']/method[@name='hasBody' and count(parameter)=0]"
		bool HasBody {
			// Unlike the other members here, which stay methods, the Java method hasBody() is
			// bound as a C# property. Its Register attribute therefore sits on the get accessor,
			// which is what the runtime calls. The name "hasBody" and the JNI signature "()Z" (no
			// parameters, returns a Java boolean) must match the Java annotation member exactly,
			// or the call cannot be resolved at run time. The connector string names the handler
			// on IHTTPInvoker in the IntercomSdkBase51AarBinding assembly, so renaming that type
			// or assembly without updating this string breaks the binding, even though the
			// property name itself can change freely.
			[Register ("hasBody", "()Z", "GetHasBodyHandler:IO.Intercom.Retrofit2.Http.IHTTPInvoker, IntercomSdkBase51AarBinding")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.retrofit2.http']/interface[@name='HTTP']/method[@name='method' and count(parameter)=0]"
		[Register ("method", "()Ljava/lang/String;", "GetMethodHandler:IO.Intercom.Retrofit2.Http.IHTTPInvoker, IntercomSdkBase51AarBinding")]
		string Method ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.retrofit2.http']/interface[@name='HTTP']/method[@name='path' and count(parameter)=0]"
		[Register ("path", "()Ljava/lang/String;", "GetPathHandler:IO.Intercom.Retrofit2.Http.IHTTPInvoker, IntercomSdkBase51AarBinding")]
		string Path ();

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.retrofit2.http']/interface[@name='Header']"
	[Register ("io/intercom/retrofit2/http/Header", "", "IO.Intercom.Retrofit2.Http.IHeaderInvoker")]
	public partial interface IHeader : global::Java.Lang.Annotation.IAnnotation
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.retrofit2.http']/interface[@name='Header']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()Ljava/lang/String;", "GetValueHandler:IO.Intercom.Retrofit2.Http.IHeaderInvoker, IntercomSdkBase51AarBinding")]
		string Value ();

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.retrofit2.http']/interface[@name='Headers']"
	[Register ("io/intercom/retrofit2/http/Headers", "", "IO.Intercom.Retrofit2.Http.IHeadersInvoker")]
	public partial interface IHeaders : global::Java.Lang.Annotation.IAnnotation
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.retrofit2.http']/interface[@name='Headers']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()[Ljava/lang/String;", "GetValueHandler:IO.Intercom.Retrofit2.Http.IHeadersInvoker, IntercomSdkBase51AarBinding")]
		string[] Value ();

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.retrofit2.http']/interface[@name='OPTIONS']"
	[Register ("io/intercom/retrofit2/http/OPTIONS", "", "IO.Intercom.Retrofit2.Http.IOPTIONSInvoker")]
	public partial interface IOPTIONS : global::Java.Lang.Annotation.IAnnotation
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.retrofit2.http']/interface[@name='OPTIONS']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()Ljava/lang/String;", "GetValueHandler:IO.Intercom.Retrofit2.Http.IOPTIONSInvoker, IntercomSdkBase51AarBinding")]
		string Value ();

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.retrofit2.http']/interface[@name='PATCH']"
	[Register ("io/intercom/retrofit2/http/PATCH", "", "IO.Intercom.Retrofit2.Http.IPATCHInvoker")]
	public partial interface IPATCH : global::Java.Lang.Annotation.IAnnotation
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.retrofit2.http']/interface[@name='PATCH']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()Ljava/lang/String;", "GetValueHandler:IO.Intercom.Retrofit2.Http.IPATCHInvoker, IntercomSdkBase51AarBinding")]
		string Value ();

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.retrofit2.http']/interface[@name='POST']"
	[Register ("io/intercom/retrofit2/http/POST", "", "IO.Intercom.Retrofit2.Http.IPOSTInvoker")]
	public partial interface IPOST : global::Java.Lang.Annotation.IAnnotation
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.retrofit2.http']/interface[@name='POST']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()Ljava/lang/String;", "GetValueHandler:IO.Intercom.Retrofit2.Http.IPOSTInvoker, IntercomSdkBase51AarBinding")]
		string Value ();

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.retrofit2.http']/interface[@name='PUT']"
	[Register ("io/intercom/retrofit2/http/PUT", "", "IO.Intercom.Retrofit2.Http.IPUTInvoker")]
	public partial interface IPUT : global::Java.Lang.Annotation.IAnnotation
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.retrofit2.http']/interface[@name='PUT']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()Ljava/lang/String;", "GetValueHandler:IO.Intercom.Retrofit2.Http.IPUTInvoker, IntercomSdkBase51AarBinding")]
		string Value ();

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.retrofit2.http']/interface[@name='Part']"
	[Register ("io/intercom/retrofit2/http/Part", "", "IO.Intercom.Retrofit2.Http.IPartInvoker")]
	public partial interface IPart : global::Java.Lang.Annotation.IAnnotation
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.retrofit2.http']/interface[@name='Part']/method[@name='encoding' and count(parameter)=0]"
		[Register ("encoding", "()Ljava/lang/String;", "GetEncodingHandler:IO.Intercom.Retrofit2.Http.IPartInvoker, IntercomSdkBase51AarBinding")]
		string Encoding ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.retrofit2.http']/interface[@name='Part']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()Ljava/lang/String;", "GetValueHandler:IO.Intercom.Retrofit2.Http.IPartInvoker, IntercomSdkBase51AarBinding")]
		string Value ();

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.retrofit2.http']/interface[@name='PartMap']"
	[Register ("io/intercom/retrofit2/http/PartMap", "", "IO.Intercom.Retrofit2.Http.IPartMapInvoker")]
	public partial interface IPartMap : global::Java.Lang.Annotation.IAnnotation
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.retrofit2.http']/interface[@name='PartMap']/method[@name='encoding' and count(parameter)=0]"
		[Register ("encoding", "()Ljava/lang/String;", "GetEncodingHandler:IO.Intercom.Retrofit2.Http.IPartMapInvoker, IntercomSdkBase51AarBinding")]
		string Encoding ();

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.retrofit2.http']/interface[@name='Path']"
	[Register ("io/intercom/retrofit2/http/Path", "", "IO.Intercom.Retrofit2.Http.IPathInvoker")]
	public partial interface IPath : global::Java.Lang.Annotation.IAnnotation
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.retrofit2.http']/interface[@name='Path']/method[@name='encoded' and count(parameter)=0]"
		[Register ("encoded", "()Z", "GetEncodedHandler:IO.Intercom.Retrofit2.Http.IPathInvoker, IntercomSdkBase51AarBinding")]
		bool Encoded ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.retrofit2.http']/interface[@name='Path']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()Ljava/lang/String;", "GetValueHandler:IO.Intercom.Retrofit2.Http.IPathInvoker, IntercomSdkBase51AarBinding")]
		string Value ();

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.retrofit2.http']/interface[@name='Query']"
	[Register ("io/intercom/retrofit2/http/Query", "", "IO.Intercom.Retrofit2.Http.IQueryInvoker")]
	public partial interface IQuery : global::Java.Lang.Annotation.IAnnotation
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.retrofit2.http']/interface[@name='Query']/method[@name='encoded' and count(parameter)=0]"
		[Register ("encoded", "()Z", "GetEncodedHandler:IO.Intercom.Retrofit2.Http.IQueryInvoker, IntercomSdkBase51AarBinding")]
		bool Encoded ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.retrofit2.http']/interface[@name='Query']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()Ljava/lang/String;", "GetValueHandler:IO.Intercom.Retrofit2.Http.IQueryInvoker, IntercomSdkBase51AarBinding")]
		string Value ();

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.retrofit2.http']/interface[@name='QueryMap']"
	[Register ("io/intercom/retrofit2/http/QueryMap", "", "IO.Intercom.Retrofit2.Http.IQueryMapInvoker")]
	public partial interface IQueryMap : global::Java.Lang.Annotation.IAnnotation
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.retrofit2.http']/interface[@name='QueryMap']/method[@name='encoded' and count(parameter)=0]"
		[Register ("encoded", "()Z", "GetEncodedHandler:IO.Intercom.Retrofit2.Http.IQueryMapInvoker, IntercomSdkBase51AarBinding")]
		bool Encoded ();

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.retrofit2.http']/interface[@name='QueryName']"
	[Register ("io/intercom/retrofit2/http/QueryName", "", "IO.Intercom.Retrofit2.Http.IQueryNameInvoker")]
	public partial interface IQueryName : global::Java.Lang.Annotation.IAnnotation
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.retrofit2.http']/interface[@name='QueryName']/method[@name='encoded' and count(parameter)=0]"
		[Register ("encoded", "()Z", "GetEncodedHandler:IO.Intercom.Retrofit2.Http.IQueryNameInvoker, IntercomSdkBase51AarBinding")]
		bool Encoded ();

	}
}
