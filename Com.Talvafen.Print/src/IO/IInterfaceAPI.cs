using System;
using Android.Runtime;

namespace Com.Talvafen.Print.IO
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.talvafen.print.io']/interface[@name='InterfaceAPI']"
	/// <summary>
	/// The port that PrinterAPI.Connect takes: USBAPI and SocketAPI are the two ports the SDK
	/// ships. Only its Java handle crosses to connect(), so no member is bound here.
	/// </summary>
	[global::Android.Runtime.Register ("com/talvafen/print/io/InterfaceAPI", "", "Com.Talvafen.Print.IO.IInterfaceAPIInvoker")]
	public interface IInterfaceAPI : global::Android.Runtime.IJavaObject {
	}
}
