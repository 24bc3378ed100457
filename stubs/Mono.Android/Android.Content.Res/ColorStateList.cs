// Stand-in for the Android host's android.content.res.ColorStateList (Mono.Android): plain, keeps its states and colors.
using Android.Runtime;

namespace Android.Content.Res {
	[Register ("android/content/res/ColorStateList", DoNotGenerateAcw = true)]
	public partial class ColorStateList : Java.Lang.Object {
		public ColorStateList (int[][] states, int[] colors) { States = states; Colors = colors; }

		/// <summary>A list of the one color for every state.</summary>
		public static ColorStateList ValueOf (Android.Graphics.Color color) { return new ColorStateList (new [] { new int [0] }, new int [] { color }); }

		public int[][] States { get; private set; }

		public int[] Colors { get; private set; }

		public virtual int DefaultColor { get { return Colors != null && Colors.Length > 0 ? Colors [0] : 0; } }

		/// <summary>The color of the first state set the given state matches (the default color when none does).</summary>
		public virtual int GetColorForState (int[] stateSet, int defaultColor)
		{
			if (States == null || Colors == null)
				return defaultColor;
			for (int i = 0; i < States.Length && i < Colors.Length; i++) {
				var matches = true;
				foreach (var state in States [i]) {
					var wanted = state > 0;
					var has = System.Array.IndexOf (stateSet ?? new int[0], wanted ? state : -state) >= 0;
					if (wanted != has) { matches = false; break; }
				}
				if (matches)
					return Colors [i];
			}
			return defaultColor;
		}
	}
}
