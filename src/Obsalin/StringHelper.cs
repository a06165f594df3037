/*
 * String helpers: text between two markers, a password kept with RSA in a named key container, and
 * the Split by one string that .NET Framework's string lacks.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Obsalin;

public static class StringHelper
{
    public static string GetBetween(string text, string start, string end)
    {
        var from = text.IndexOf(start, StringComparison.Ordinal);
        if (from < 0) return "";
        from += start.Length;
        var to = text.IndexOf(end, from, StringComparison.Ordinal);
        return to < 0 ? "" : text.Substring(from, to - from);
    }

    private static RSACryptoServiceProvider Rsa(string key)
    {
        return new RSACryptoServiceProvider(new CspParameters { KeyContainerName = key });
    }

    public static string EncryptRSA(this string text, string key)
    {
        using (var rsa = Rsa(key))
            return Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes(text), true));
    }

    public static string DecryptRSA(this string text, string key)
    {
        using (var rsa = Rsa(key))
            return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(text), true));
    }

    public static string[] Split(this string text, string separator, StringSplitOptions options)
    {
        return text.Split(new[] { separator }, options);
    }
}
