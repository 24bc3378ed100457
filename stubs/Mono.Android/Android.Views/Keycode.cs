// Stand-in for the Android host's android.view.KeyEvent key codes (Mono.Android).
namespace Android.Views {
	public enum Keycode {
		Unknown = 0, Back = 4, Num0 = 7, Num1 = 8, Num2 = 9, Num3 = 10, Num4 = 11, Num5 = 12, Num6 = 13, Num7 = 14, Num8 = 15, Num9 = 16,
		Del = 67, Enter = 66, Period = 56, Comma = 55, Minus = 69, Menu = 82, Search = 84
	}
}
