using System.Runtime.CompilerServices;
using Android.Graphics;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.Utilities;
using Intersoft.Fensalix.UI;
using Java.IO;
using Java.Interop;

namespace Intersoft.Fensalix.UI.Android
{
	public static class UnixTimeConverter
	{
		/// <summary>
		/// This epoch has an unspecified DateTimeKind.
		/// </summary>
		private static readonly System.DateTime Epoch = new System.DateTime(1970, 1, 1);

		public static int DateTimeToUnixTimestamp(System.DateTime dateTime)
		{
			// The input is converted to UTC, so an input of unspecified kind is treated as local time. The
			// result is truncated to whole seconds and cast to int.
			return (int)(dateTime.ToUniversalTime() - UnixTimeConverter.Epoch).TotalSeconds;
		}
	}
}
