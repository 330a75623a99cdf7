/*
 * Writes a uint as digits from a fixed 31-character alphabet, least significant first, by repeated
 * division; zero yields an empty string.
 */
using System.Text;

namespace daltebex.RegDecode
{
    public static class Int32Extensions
	{
		private const string ENCODE_BASE_STRING = "5GH9M7ABCDEF2TXY34NPQWRSZ16JKL8";

		public static string ToAlpha(this uint firstBlock)
		{
			var result = new StringBuilder();
			for (; firstBlock > 0; firstBlock /= (uint) ENCODE_BASE_STRING.Length)
			{
				result.Append(ENCODE_BASE_STRING[(int)(firstBlock % ENCODE_BASE_STRING.Length)]);
			}

			return result.ToString();
		}
	}
}
