/*
 * Turns a string back into its readable form by XOR-ing each character with a key, but only for
 * code in this same assembly; any other caller gets null.
 */
using System.Linq;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using Obsalin;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Security.Policy;
using Microsoft.CSharp;
using System.CodeDom.Compiler;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Windows;
using Clipboard = System.Windows.Forms.Clipboard;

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
			string source = text;
			for (int index = 0; index < source.Length; index++)
			{
				char current = source[index];
				result.Append((char)(current ^ key));
			}
			return result.ToString();
		}
		return null;
	}
}
