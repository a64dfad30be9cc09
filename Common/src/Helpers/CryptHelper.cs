/*
 * Computes MD5 digests of a string (as UTF-8), a stream or a file and returns each as 32 lowercase
 * hex characters. Every public overload hands a hashing lambda to the private helper, which
 * creates and disposes the MD5 instance.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Common.Helpers;

public static class CryptHelper
{
    public static string Md5(string toCrypt)
    {
        return Md5(md5 => md5.ComputeHash(Encoding.UTF8.GetBytes(toCrypt)));
    }

    /// <summary>
    /// Hashes from the stream's current position to its end and leaves the stream open.
    /// </summary>
    public static string Md5(Stream toCrypt)
    {
        return Md5(md5 => md5.ComputeHash(toCrypt));
    }
    public static string Md5(FileInfo toCrypt)
    {
        using FileStream stream = File.OpenRead(toCrypt.FullName);
        return Md5(md5 => md5.ComputeHash(stream));
    }

    private static string Md5(Func<MD5, byte[]> computeHashFunc)
    {
        using MD5 md5 = MD5.Create();
        byte[] hash = computeHashFunc(md5);
        return Md5HashToString(hash);
    }

    private static string Md5HashToString(byte[] hash)
    {
        StringBuilder builder = new StringBuilder();
        for (int i = 0; i < hash.Length; i++)
        {
            // The x2 format gives two lowercase hex digits per byte, so 10 becomes 0a and 255
            // becomes ff.
            builder.Append(hash[i].ToString("x2"));
        }
        return builder.ToString();
    }
}
