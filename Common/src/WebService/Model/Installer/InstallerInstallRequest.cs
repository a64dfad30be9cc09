/*
 * Install report whose version and application type travel as JSON strings, while their typed
 * copies are marked JsonIgnore. The string setters parse text into the typed properties, and the
 * getters format the typed values back.
 */
using Newtonsoft.Json;
using System;

namespace Common.WebService.Model.Installer
{
    public class InstallerInstallRequest
    {
        private static readonly Version EmptyVersion = new Version(0, 0, 0, 0);

        public Guid DistributionID { get; set; }
        public Guid ClientID { get; set; }
        public string ApplicationVersion
        {
            get
            {
                return (this.ApplicationVersionObj ?? EmptyVersion).ToString();
            }
            set
            {
                // Blank or null input becomes 0.0.0.0. Any other text goes to new Version, which
                // throws on a malformed string such as "1.2.x".
                this.ApplicationVersionObj = string.IsNullOrWhiteSpace(value) ? EmptyVersion : new Version(value);
            }
        }
        public string ApplicationType
        {
            get
            {
                return this.ApplicationTypeEnum.ToString();
            }
            set
            {
                // Blank input means AppTypeEnum.Desktop. Otherwise Enum.Parse is case-sensitive
                // and throws on an unknown name.
                this.ApplicationTypeEnum = string.IsNullOrWhiteSpace(value) ? AppTypeEnum.Desktop : (AppTypeEnum)Enum.Parse(typeof(AppTypeEnum), value);
            }
        }
        [JsonIgnore]
        public AppTypeEnum ApplicationTypeEnum { get; set; }

        [JsonIgnore]
        public Version ApplicationVersionObj { get; set; } = EmptyVersion;
    }
}
