// Stand-in for the Android host's java.util.regex.Matcher peer (Mono.Android): plain, over System.Text.RegularExpressions.
using System;
using Android.Runtime;

namespace Java.Util.Regex {
	[Register ("java/util/regex/Matcher", DoNotGenerateAcw = true)]
	public sealed partial class Matcher : Java.Lang.Object {
		readonly System.Text.RegularExpressions.Regex regex;
		readonly string input;
		System.Text.RegularExpressions.Match match;

		internal Matcher (System.Text.RegularExpressions.Regex regex, string input) { this.regex = regex; this.input = input; }

		// Java's matches() needs the whole input to match.
		public bool Matches ()
		{
			match = regex.Match (input);
			while (match.Success && (match.Index != 0 || match.Length != input.Length))
				match = match.NextMatch ();
			return match.Success;
		}

		public string Group (int group) { return match != null && match.Success && match.Groups[group].Success ? match.Groups[group].Value : null; }
	}
}
