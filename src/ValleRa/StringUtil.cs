namespace ValleRa
{
	public static class StringUtil
	{
		/// <summary>
		/// Compares two strings ordinally. With caseSensitive false, case is ignored: "LOADEDINTER"
		/// equals "loadedinter". Two nulls are equal; a null and a string are not.
		/// </summary>
		public static bool Equal(string a, string b, bool caseSensitive)
		{
			return string.Equals(a, b, caseSensitive ? System.StringComparison.Ordinal : System.StringComparison.OrdinalIgnoreCase);
		}
	}
}
