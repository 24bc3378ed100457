// Stand-in for the Android host's android.view.KeyEvent key codes (Mono.Android).
namespace Android.Views {
	public enum Keycode {
		Unknown = 0, Back = 4, Num0 = 7, Num1 = 8, Num2 = 9, Num3 = 10, Num4 = 11, Num5 = 12, Num6 = 13, Num7 = 14, Num8 = 15, Num9 = 16,
		Del = 67, Enter = 66, Period = 56, Comma = 55, Minus = 69, Menu = 82, Search = 84,
		ForwardDel = 112, Numpad0 = 144, Numpad1 = 145, Numpad2 = 146, Numpad3 = 147, Numpad4 = 148, Numpad5 = 149, Numpad6 = 150, Numpad7 = 151, Numpad8 = 152, Numpad9 = 153, NumpadDot = 158, NumpadComma = 159
	}
}
