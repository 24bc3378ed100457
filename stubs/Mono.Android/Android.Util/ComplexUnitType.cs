// Stand-in for the Android host's Android.Util.ComplexUnitType (Mono.Android): the units of TypedValue.
namespace Android.Util {
	public enum ComplexUnitType { Px = 0, Dip = 1, Sp = 2, Pt = 3, In = 4, Mm = 5 }
}
