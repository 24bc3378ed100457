/*
 * Removes non-ASCII alphanumerics and lowercases, so "Partially_Paid!" becomes "partiallypaid".
 */
using System.Text.RegularExpressions;
namespace cyleTec
{
	public static class ObjectExtensions
	{
		public static string Simplify(this string source)
		{
			return Regex.Replace(source, @"[^0-9a-zA-Z]+", "").ToLowerInvariant();
		}
	}
}
