// Stand-in for the Android host's android.text.InputType flags (Mono.Android's Android.Text.InputTypes).
using System;

namespace Android.Text {
	[Flags]
	public enum InputTypes {
		Null = 0,
		ClassText = 1,
		ClassNumber = 2,
		ClassPhone = 3,
		ClassDatetime = 4,
		MaskClass = 15,
		NumberVariationNormal = 0,
		NumberVariationPassword = 16,
		NumberFlagSigned = 4096,
		NumberFlagDecimal = 8192,
		TextVariationNormal = 0,
		TextVariationUri = 16,
		TextVariationEmailAddress = 32,
		TextVariationPassword = 128,
		TextVariationVisiblePassword = 144,
		TextFlagCapSentences = 16384,
		TextFlagMultiLine = 131072,
		TextFlagNoSuggestions = 524288,
	}
}
