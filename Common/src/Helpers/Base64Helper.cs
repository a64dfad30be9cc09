/*
 * Converts between text or bytes and Base64. String overloads go through UTF-8, byte overloads
 * convert directly, and the stream overloads wrap the source in a read-mode CryptoStream, so
 * encoding or decoding happens lazily as the caller reads.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Common.Helpers;

public static class Base64Helper
{
    public static string Encode(string content)
    {
        // For example, "hi" becomes the UTF-8 bytes 0x68 0x69, which encode to "aGk=" with no line
        // breaks.
        return Convert.ToBase64String(Encoding.UTF8.GetBytes(content), Base64FormattingOptions.None);
    }

    public static string Encode(byte[] content)
    {
        return Convert.ToBase64String(content);
    }

    public static string DecodeToString(string content)
    {
        return Encoding.UTF8.GetString(Convert.FromBase64String(content));
    }

    public static byte[] Decode(string content)
    {
        return Convert.FromBase64String(content);
    }

    public static Stream Encode(Stream source)
    {
        return new CryptoStream(source, new ToBase64Transform(), CryptoStreamMode.Read);
    }

    public static Stream Decode(Stream source)
    {
        return new CryptoStream(source, new FromBase64Transform(), CryptoStreamMode.Read);
    }
}
