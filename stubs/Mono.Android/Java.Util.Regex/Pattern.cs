// Stand-in for the Android host's java.util.regex.Pattern peer (Mono.Android): plain, over System.Text.RegularExpressions.
using System;
using System.Text.RegularExpressions;
using Android.Runtime;

namespace Java.Util.Regex {
	[Register ("java/util/regex/Pattern", DoNotGenerateAcw = true)]
	public sealed partial class Pattern : Java.Lang.Object {
		readonly System.Text.RegularExpressions.Regex regex;

		Pattern (string regex) { this.regex = new System.Text.RegularExpressions.Regex (regex); }

		public static Pattern Compile (string regex) { return new Pattern (regex); }

		public Matcher Matcher (string input) { return new Matcher (regex, input); }
	}
}
