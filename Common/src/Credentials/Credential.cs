/*
 * Holds one account's login data and moves it to and from XML. Create walks an XmlReader to its
 * end and accepts both short and full element names. WriteXml emits only the full names, so a
 * saved file reads back through the same switch. Passwords pass through the static EncryptPassword
 * and DecryptPassword delegates, which every instance shares; when a delegate is unset or returns
 * null, the raw text is written or kept. A credential with a blank Email is neither written nor
 * loaded.
 */
using Common.WebService.Model.Account;
using System;
using System.Xml;

namespace Common.Credentials
{
    public class Credential
    {
        public string Email { get; private set; } = string.Empty;

        public string Password { get; private set; } = string.Empty;

        public string? Token { get; set; }

        public bool AutoLogin { get; set; }

        public bool SavePassword { get; set; }

        public bool JustCreated { get; set; }

        public TokenForEnum TokenFor { get; set; }

        public static Func<string, string?> EncryptPassword = null!;

        public static Func<string, string?> DecryptPassword = null!;

        private Credential() { }

        public Credential(string email, string password, TokenForEnum tokenFor)
        {
            // Email is lower-cased before trimming, the same order Create uses, so both paths
            // store identical addresses.
            Email = email?.ToLower()?.Trim();
            Password = password;
            TokenFor = tokenFor;
        }

        public static Credential? Create(XmlReader xmlReader)
        {
            // Uses the private constructor and an initializer, so every loaded credential is
            // marked Desktop whatever produced the file.
            Credential credential = new Credential
            {
                TokenFor = TokenForEnum.Desktop
            };

            // A later element with a matching name overwrites an earlier one, because the loop
            // runs until Read returns false.
            while (xmlReader.Read())
            {
                switch (xmlReader.Name)
                {
                    case "login":
                    case nameof(Email):
                        credential.Email = xmlReader.ReadString()?.ToLower()?.Trim() ?? string.Empty;
                        break;
                    case "pass":
                    case nameof(Password):
                        credential.Password = xmlReader.ReadString() ?? string.Empty;
                        // An empty Password element means the password was not saved. WriteXml
                        // writes exactly that when SavePassword is false, so the flag survives a
                        // round trip.
                        if (!string.IsNullOrEmpty(credential.Password))
                        {
                            credential.Password = DecryptPassword?.Invoke(credential.Password) ?? credential.Password;
                            credential.SavePassword = true;
                        }
                        else
                        {
                            credential.Password = string.Empty;
                            credential.SavePassword = false;
                        }
                        break;
                    case "autologin":
                    case nameof(AutoLogin):
                        string al = xmlReader.ReadString();
                        // Matches the bool.ToString output of WriteXml: "True" in any casing gives
                        // true, and any other text gives false.
                        credential.AutoLogin = al.Equals(bool.TrueString, StringComparison.CurrentCultureIgnoreCase);
                        break;
                    case "RefreshToken":
                        // The RefreshToken content is read and discarded.
                        xmlReader.ReadString();
                        break;
                    default:
                        break;
                }
            }

            if (string.IsNullOrWhiteSpace(credential.Email))
            {
                credential = null;
            }

            return credential;
        }

        public void WriteXml(XmlWriter writer)
        {
            if (string.IsNullOrWhiteSpace(Email))
                return;

            writer.WriteElementString(nameof(Email), Email);
            writer.WriteStartElement(nameof(Password));
            if (SavePassword)
            {
                string encpass = EncryptPassword?.Invoke(Password) ?? Password;
                writer.WriteString(encpass ?? string.Empty);
            }
            writer.WriteEndElement();
            writer.WriteElementString(nameof(AutoLogin), AutoLogin.ToString());

        }
    }
}
