/*
 * Keeps a most-recent-first list of login credentials in settings.xml alongside the web-service
 * login and registration calls. Login and Register call the web service first and store the
 * credential only afterwards, so a call that throws leaves the file untouched. SaveCredentialFile
 * moves or inserts the credential at the front of the caller's list, trims it to ten and hands it
 * to SaveUserCredentials, which rewrites the whole file. GetUserCredentials reads the same file
 * back. Passing a null list skips saving.
 */
using VELDANIA.WebService;
using Common.Credentials;
using Common.WebService.Model.Account;
using PitPro.Helpers;
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace VELDANIA.Controllers
{
    /// <summary>
    /// Klasa do logowania i rejestracji
    /// </summary>
    public static class Account
    {
        /// <summary>
        /// The file lives in the app data directory, which SaveUserCredentials creates when it is
        /// missing; reading and writing both use this path.
        /// </summary>
        private static readonly string path = Path.Combine(FileHelper.AppDataMelsarelDirectory.FullName, "settings.xml");

        /// <summary>
        /// Logowanie do serwisu PitPro
        /// </summary>
        /// <param name="userCred">Dane logowania użytkownika</param>
        /// <returns>Wynik logowanie</returns>
        /// <exception cref="Common.Exceptions.WebServiceException"></exception>
        public static LoginUserResult Login(Credential userCred, string mfa, TokenForEnum tokenFor, Credential[] credentials)
        {
            LoginUserResult result = WSClient.Instance.Login(userCred, mfa, tokenFor);

            SaveCredentialFile(userCred, credentials);

            return result;
        }

        /// <summary>
        /// An entry whose email matches ignoring case is replaced rather than duplicated. For
        /// example, with stored [a, b, c] a login as b gives [b, a, c], and an eleventh distinct
        /// address pushes the last entry out.
        /// </summary>
        private static void SaveCredentialFile(Credential userCred, Common.Credentials.Credential[] credentials)
        {
            if (credentials == null)
                return;

            System.Collections.Generic.List<Common.Credentials.Credential> source = new System.Collections.Generic.List<Common.Credentials.Credential>(credentials);

            int index = source.FindIndex(delegate (Common.Credentials.Credential match)
            {
                return match.Email.Equals(userCred.Email, StringComparison.CurrentCultureIgnoreCase);
            });
            if (index > -1)
            {
                source.RemoveAt(index);
            }
            source.Insert(0, userCred);
            if (source.Count > 10)
            {
                source.RemoveRange(10, source.Count - 10);
            }
            // Reassigning the parameter does not change the caller's array; the new order reaches
            // only the file.
            credentials = source.ToArray();

            SaveUserCredentials(credentials);
        }

        /// <summary>
        /// Rejestracja usera w serwisie PitPro
        /// </summary>
        /// <param name="userCred">Nowe dane logowania</param>
        /// <param name="credentialCreate">Informacje o nowym użytkowniku</param>
        /// <exception cref="Common.Exceptions.WebServiceException"></exception>
        public static void Register(Credential userCred, CredentialCreate credentialCreate, TokenForEnum tokenFor, Credential[] credentials)
        {
            WSClient.Instance.CreateAccount(userCred, credentialCreate, tokenFor);

            SaveCredentialFile(userCred, credentials);
        }

        public static Common.Credentials.Credential[] GetUserCredentials()
        {
            System.Collections.Generic.List<Common.Credentials.Credential> list = new System.Collections.Generic.List<Common.Credentials.Credential>();
            // With no file the result is an empty array.
            if (System.IO.File.Exists(path))
            {
                // Any read or parse error is swallowed, so a damaged file yields the credentials
                // read before the failure, or none.
                try
                {
                    using (XmlReader reader = XmlReader.Create(path))
                    {
                        while (reader.Read())
                        {
                            // Any element named User at any depth becomes a credential; entries
                            // that Credential.Create returns as null are skipped.
                            if (reader.Name == "User")
                            {
                                Common.Credentials.Credential credential = Common.Credentials.Credential.Create(reader.ReadSubtree());
                                if (credential != null)
                                {
                                    list.Add(credential);
                                }
                            }
                        }
                    }
                }
                catch (System.Exception)
                {
                }
            }
            // The cap of ten matches the limit applied when saving.
            if (list.Count > 10)
            {
                list.RemoveRange(10, list.Count - 10);
            }
            return list.ToArray();
        }

        /// <summary>
        /// Zapisuje do pliku dane logowania
        /// </summary>
        private static void SaveUserCredentials(Common.Credentials.Credential[] creds)
        {
            if (!FileHelper.AppDataMelsarelDirectory.Exists)
                FileHelper.AppDataMelsarelDirectory.Create();

            if (!System.IO.File.Exists(path))
                System.IO.File.Create(path).Close();

            XmlWriterSettings settings = new XmlWriterSettings()
            {
                Encoding = System.Text.Encoding.UTF8,
                Indent = true,
                NewLineChars = Environment.NewLine
            };
            // The writer replaces the file's contents with a UserCred root holding one User
            // element per credential, each filled by the credential's own WriteXml.
            using (XmlWriter writer = XmlWriter.Create(path, settings))
            {
                writer.WriteStartElement("UserCred");
                int number = 0;
                foreach (Common.Credentials.Credential cred in creds)
                {
                    writer.WriteStartElement("User");
                    cred.WriteXml(writer);
                    writer.WriteEndElement();

                    number++;
                    if (number > 10)
                        break;
                }
                writer.WriteEndElement();
            }
        }
    }
}
