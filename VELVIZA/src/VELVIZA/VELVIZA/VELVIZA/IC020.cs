using System;
using Android.Runtime;

namespace VELVIZA.VELVIZA.VELVIZA {

	// Metadata.xml XPath interface reference: path="/api/package[@name='velviza.velviza.velviza']/interface[@name='c020']"
	[Register ("velviza/velviza/velviza/c020", "", "VELVIZA.VELVIZA.VELVIZA.IC020Invoker")]
	public partial interface IC020 : IJavaObject {
	}
}
