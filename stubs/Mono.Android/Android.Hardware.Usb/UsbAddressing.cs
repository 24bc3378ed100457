// Stand-in for the Android host's Android.Hardware.Usb.UsbAddressing (Mono.Android): UsbConstants' endpoint type and direction values (DirOut as some callers spell Out).
namespace Android.Hardware.Usb {
	public enum UsbAddressing { Out = 0, DirOut = 0, XferControl = 0, XferIsochronous = 1, XferBulk = 2, XferInterrupt = 3, XferTypeMask = 3, NumberMask = 15, In = 128, DirMask = 128 }
}
