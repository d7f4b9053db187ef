/*
 * Stand-in for the DecryptRSA extension of Z.ExtensionMethods, which NuGet does not serve here.
 */
using System;
using System.Security.Cryptography;
using System.Text;

public static class StringExtensions
{
    /// <summary>
    /// Decrypts base64 text with the RSA key kept in the key container named <paramref name="key"/>.
    /// </summary>
    public static string DecryptRSA(this string text, string key)
    {
        using (var rsa = new RSACryptoServiceProvider(new CspParameters { KeyContainerName = key }))
        {
            return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(text), true));
        }
    }
}
