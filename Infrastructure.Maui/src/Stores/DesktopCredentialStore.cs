using Domain.Wizard;
using Infrastructure.Abstraction;
using Infrastructure.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using Infrastructure.Maui.Helpers;
using Microsoft.Extensions.Logging;

namespace Infrastructure.Maui.Stores;

/// <summary>
/// Desktop credential store. Encrypts the credential list as one JSON blob and
/// writes it to AppData, most recent first, capped at
/// <see cref="maxCredentials"/> entries. A pre-3.0.3 settings.xml is imported once.
/// </summary>
internal sealed class DesktopCredentialStore : ICredentialStore
{
    /// <summary>
    /// Initializes a new instance of the <see cref="DesktopCredentialStore"/> class.
    /// </summary>
    /// <param name="logger">Logger instance.</param>
    public DesktopCredentialStore(ILogger<DesktopCredentialStore> logger)
    {
        this.logger = logger;
    }

    #region Members

    private readonly ILogger<DesktopCredentialStore> logger;

    /// <summary>
    /// Directory that holds the credentials file. Compute-on-access:
    /// a path read from system-provided environment data is re-derived on every use,
    /// never stashed at type-initialization time.
    /// </summary>
    private static string DirPath => Path.Combine(
        Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Melsarel.info");

    /// <summary>
    /// 3.0.3 credentials file in AppData.
    /// </summary>
    private static string StorePath => Path.Combine(DirPath, "credentials.dat");

    /// <summary>
    /// Legacy pre-3.0.3 settings.xml, imported once on upgrade then deleted.
    /// </summary>
    private static string LegacyPath => Path.Combine(DirPath, "settings.xml");

    private readonly Lock fileLock = new();

    /// <inheritdoc/>
    public bool Save(string email, string password)
    {
        string normalized = NormalizeEmail(email);
        if (normalized.Length == 0)
            return false;

        using Lock.Scope scope = fileLock.EnterScope();
        try
        {
            // An unreadable store is replaced rather than failing the save, so a corrupt blob is
            // overwritten by the new list.
            List<StoredCredential> credentials = LoadAllSafe();
            // Removing any existing entry before inserting at index 0 keeps emails unique and
            // moves a re-saved login to the front.
            credentials.RemoveAll(c => c.Email == normalized);
            credentials.Insert(0, new StoredCredential(normalized, password));
            // Only the first maxCredentials entries are written, so the oldest login drops off
            // once an eleventh is saved.
            SaveAll(credentials);
            return true;
        }
        catch (Exception ex)
        {
            logger.LogError(ex, "Failed to save credential");
            return false;
        }
    }

    /// <inheritdoc/>
    public IReadOnlyCollection<StoredCredential> Load()
    {
        using Lock.Scope scope = fileLock.EnterScope();
        try
        {
            return LoadAll();
        }
        catch (Exception ex)
        {
            // An unreadable blob is treated as "no saved credentials", not an error.
            logger.LogWarning(ex, "Failed to load credentials, returning empty list");
            return Array.Empty<StoredCredential>();
        }
    }

    /// <inheritdoc/>
    public Task ImportLegacyAsync()
    {
        // Runs on a thread-pool thread because it does file and crypto work; it takes the same
        // lock as Save and Load so the merge cannot interleave with them.
        return Task.Run(() =>
        {
            using Lock.Scope scope = fileLock.EnterScope();
            try
            {
                if (!File.Exists(LegacyPath))
                    return;

                List<StoredCredential> legacy = ReadLegacyXml();
                if (legacy.Count > 0)
                {
                    List<StoredCredential> merged = LoadAllSafe();
                    foreach (StoredCredential credential in legacy)
                    {
                        // Existing entries win: a legacy login whose email is already stored is
                        // skipped, and legacy entries go after current ones, so they are the first
                        // cut by the cap.
                        if (!merged.Any(c => c.Email == credential.Email))
                            merged.Add(credential);
                    }
                    SaveAll(merged);
                }

                // Only reached once the import is stored (or there was nothing to import),
                // so a failed migration never deletes the legacy file.
                File.Delete(LegacyPath);
            }
            catch (Exception ex)
            {
                logger.LogError(ex, "Legacy credential import failed");
            }
        });
    }

    /// <summary>
    /// Swallows every read failure into an empty list, unlike LoadAll, which lets Load log the
    /// failure.
    /// </summary>
    private static List<StoredCredential> LoadAllSafe()
    {
        try { return LoadAll(); }
        catch (Exception) { return new List<StoredCredential>(); }
    }

    /// <summary>
    /// Decrypts and deserializes the credentials blob. The decrypted JSON carries
    /// plaintext passwords, so the byte buffer is zeroed once deserialized.
    /// </summary>
    private static List<StoredCredential> LoadAll()
    {
        byte[]? json = DpApiFileProtector.ReadProtected(StorePath);
        if (json is null)
            return new List<StoredCredential>();

        try
        {
            return JsonSerializer.Deserialize<List<StoredCredential>>(json) ?? new List<StoredCredential>();
        }
        finally
        {
            // Best effort: JsonSerializer may have copied buffer data internally.
            CryptographicOperations.ZeroMemory(json);
        }
    }

    /// <summary>
    /// Serializes and encrypts the credential list. The serialized JSON carries
    /// plaintext passwords, so the byte buffer is zeroed after write.
    /// </summary>
    private static void SaveAll(List<StoredCredential> credentials)
    {
        // The cap is applied at write time, so the stored file never holds more than
        // maxCredentials entries.
        byte[] json = JsonSerializer.SerializeToUtf8Bytes(credentials.Take(maxCredentials).ToList());
        try
        {
            DpApiFileProtector.WriteProtected(StorePath, json);
        }
        finally
        {
            // Best effort: JsonSerializer / stream may have copied buffer data internally.
            CryptographicOperations.ZeroMemory(json);
        }
    }

    /// <summary>
    /// Lower-cases and trims an email for key normalization. Returns empty for null
    /// input so the save guard <c>if (normalized.Length == 0) return false;</c>
    /// remains valid.
    /// </summary>
    private static string NormalizeEmail(string email) => email?.ToLowerInvariant().Trim() ?? string.Empty;

    /// <summary>
    /// Reads the legacy user profile: <c>User</c> elements holding either
    /// <c>login</c>/<c>pass</c> or <c>Email</c>/<c>Password</c>.
    /// </summary>
    private List<StoredCredential> ReadLegacyXml()
    {
        var results = new List<StoredCredential>();

        using XmlReader xReader = XmlReader.Create(LegacyPath);
        while (xReader.Read())
        {
            // Name matches both start and end tags; ReadSubtree on an end tag yields nothing
            // usable, so that pass adds no entry.
            if (xReader.Name != "User")
                continue;

            string login = string.Empty;
            string storedPassword = string.Empty;

            using XmlReader subReader = xReader.ReadSubtree();
            while (subReader.Read())
            {
                switch (subReader.Name)
                {
                    case "login":
                    case "Email":
                        // Both element name pairs are accepted; if both appear in one User, the
                        // later one wins.
                        login = NormalizeEmail(subReader.ReadString());
                        break;
                    case "pass":
                    case "Password":
                        storedPassword = subReader.ReadString() ?? string.Empty;
                        break;
                }
            }

            // Entries missing an email or a password are dropped rather than stored half-filled.
            if (string.IsNullOrWhiteSpace(login) || storedPassword.Length == 0)
                continue;

            string? password = TryDecryptLegacyPassword(storedPassword);
            if (!string.IsNullOrEmpty(password))
                results.Add(new StoredCredential(login, password));
        }
        return results;
    }

    /// <summary>
    /// Decrypts a legacy password: DPAPI-CurrentUser first, then the old
    /// hardcoded AES-256 key. Returns null when neither path
    /// works (e.g. the DPAPI key is unreadable under the user's session) — the
    /// caller then drops the entry rather than storing ciphertext.
    /// </summary>
    private string? TryDecryptLegacyPassword(string stored)
    {
        try
        {
            // DPAPI with CurrentUser scope decrypts only for the Windows user that encrypted the
            // value; a value that is not Base64 also throws here and falls through.
            byte[] plain = System.Security.Cryptography.ProtectedData.Unprotect(
                Convert.FromBase64String(stored), null,
                System.Security.Cryptography.DataProtectionScope.CurrentUser);
            try
            {
                return Encoding.UTF8.GetString(plain);
            }
            finally
            {
                // In-place zero of the DPAPI-decrypted password bytes.
                CryptographicOperations.ZeroMemory(plain);
            }
        }
        catch (Exception) { /* fall through to AES */ }

        try
        {
            return LegacyDecryptAes(stored);
        }
        catch (Exception)
        {
            /* fall through to drop */
        }

        // Reached only when both decryption paths throw, so the entry is dropped and logged rather
        // than kept as ciphertext.
        logger.LogWarning("Skipped one legacy credential entry — password not recoverable");
        return null;
    }

    private static string LegacyDecryptAes(string cipherText)
    {
        using var aesAlg = System.Security.Cryptography.Aes.Create();
        aesAlg.BlockSize = 128;
        aesAlg.KeySize = 256;
        aesAlg.Padding = System.Security.Cryptography.PaddingMode.PKCS7;
        aesAlg.Mode = System.Security.Cryptography.CipherMode.CBC;
        // The string is sliced to 32 ASCII bytes for a 256-bit key and to 16 bytes for the 128-bit
        // IV.
        aesAlg.Key = System.Text.Encoding.ASCII.GetBytes("00000000-0000-0000-0000-000000000000"[..32]);
        aesAlg.IV = System.Text.Encoding.ASCII.GetBytes("00000000-0000-0000-0000-000000000000"[..16]);
        byte[] inputBuffer = Convert.FromBase64String(cipherText);
        using var decryptor = aesAlg.CreateDecryptor(aesAlg.Key, aesAlg.IV);
        // TransformFinalBlock throws on a wrong key or bad padding, which the caller treats as an
        // unrecoverable entry.
        byte[] res = decryptor.TransformFinalBlock(inputBuffer, 0, inputBuffer.Length);
        return Encoding.UTF8.GetString(res);
    }

    #endregion

    #region Constants

    /// <summary>
    /// Limits how many logins are kept; with the newest-first order the oldest ones are dropped
    /// first.
    /// </summary>
    private const int maxCredentials = 10;

    #endregion
}
