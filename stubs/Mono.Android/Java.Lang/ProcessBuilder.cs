// Stand-in for the Android host's java.lang.ProcessBuilder (Mono.Android): plain, keeps the command; there is no shell here, so Start fails as Runtime.Exec does.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Java.Lang {
	[Register ("java/lang/ProcessBuilder", DoNotGenerateAcw = true)]
	public sealed partial class ProcessBuilder : Object {
		IList<string> command = new List<string> ();

		public ProcessBuilder (params string[] command) { this.command = new List<string> (command ?? new string [0]); }

		public ProcessBuilder Command (IList<string> command) { this.command = command ?? new List<string> (); return this; }

		public ProcessBuilder Command (params string[] command) { return Command ((IList<string>) new List<string> (command ?? new string [0])); }

		public IList<string> GetCommand () { return command; }

		public Process Start () { throw new Java.IO.IOException ("Cannot run program " + (command.Count > 0 ? command [0] : "")); }
	}
}
