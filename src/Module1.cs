/*
 * Turns a string back into its readable form by XOR-ing each character with a key, but only for
 * code in this same assembly; any other caller gets null.
 */
using System.Text;
using System.Reflection;

internal class Module1
{
	/// <summary>
	/// Each character is XOR-ed with the key, and the cast keeps the low 16 bits; for example, 'A'
	/// (65) with key 1 gives '@' (64). Using the same key a second time gives back the input.
	/// </summary>
	public static string SERT(string text, int key)
	{
		// A null text throws here.
		if (Assembly.GetExecutingAssembly().FullName == Assembly.GetCallingAssembly().FullName)
		{
			StringBuilder result = new StringBuilder();
			for (int index = 0; index < text.Length; index++)
			{
				char current = text[index];
				result.Append((char)(current ^ key));
			}
			return result.ToString();
		}
		return null;
	}
}
