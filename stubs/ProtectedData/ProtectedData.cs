// Stand-in for Windows DPAPI (System.Security.Cryptography.ProtectedData), which works on Windows
// only. Data is sealed with AES-GCM under a random key kept in a file of the user's local
// application data (one key per scope); the optional entropy is bound as associated data, so
// Unprotect fails, as DPAPI does, for another key, other entropy or altered bytes.
namespace System.Security.Cryptography;

public enum DataProtectionScope
{
    CurrentUser = 0,
    LocalMachine = 1
}

public static class ProtectedData
{
    private const int keySize = 32;
    private const int nonceSize = 12;
    private const int tagSize = 16;
    private static readonly object keyLock = new();

    public static byte[] Protect(byte[] userData, byte[]? optionalEntropy, DataProtectionScope scope)
    {
        ArgumentNullException.ThrowIfNull(userData);

        byte[] result = new byte[nonceSize + tagSize + userData.Length];
        Span<byte> nonce = result.AsSpan(0, nonceSize);
        RandomNumberGenerator.Fill(nonce);

        using var aes = new AesGcm(GetKey(scope), tagSize);
        aes.Encrypt(nonce, userData, result.AsSpan(nonceSize + tagSize), result.AsSpan(nonceSize, tagSize), optionalEntropy);
        return result;
    }

    public static byte[] Unprotect(byte[] encryptedData, byte[]? optionalEntropy, DataProtectionScope scope)
    {
        ArgumentNullException.ThrowIfNull(encryptedData);
        if (encryptedData.Length < nonceSize + tagSize)
            throw new CryptographicException("The data is invalid.");

        byte[] plain = new byte[encryptedData.Length - nonceSize - tagSize];
        using var aes = new AesGcm(GetKey(scope), tagSize);
        aes.Decrypt(encryptedData.AsSpan(0, nonceSize), encryptedData.AsSpan(nonceSize + tagSize),
            encryptedData.AsSpan(nonceSize, tagSize), plain, optionalEntropy);
        return plain;
    }

    /// <summary>
    /// Reads the scope's key file, creating it with a new random key on first use.
    /// </summary>
    private static byte[] GetKey(DataProtectionScope scope)
    {
        string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "ProtectedData");
        string path = Path.Combine(dir, scope == DataProtectionScope.CurrentUser ? "user.key" : "machine.key");

        lock (keyLock)
        {
            if (File.Exists(path))
            {
                byte[] key = File.ReadAllBytes(path);
                if (key.Length == keySize)
                    return key;
            }

            Directory.CreateDirectory(dir);
            byte[] newKey = RandomNumberGenerator.GetBytes(keySize);
            File.WriteAllBytes(path, newKey);
            return newKey;
        }
    }
}
