/*
 * Update check body that, like the install request, exposes its versions and application type as
 * JSON strings backed by JsonIgnore typed properties, plus NetFrameworkRelease and OSVersion.
 */
using Newtonsoft.Json;
using System;

namespace Common.WebService.Model.Installer
{
    public class InstallerUpdateRequest
    {
        public Guid DistributionID { get; set; }
        public Guid ClientID { get; set; }
        /// <summary>
        /// Unlike the install request there is no default here. The getter throws
        /// NullReferenceException while ApplicationVersionObj is null, and the setter throws on
        /// null or malformed text.
        /// </summary>
        public string ApplicationVersion
        {
            get
            {
                return this.ApplicationVersionObj.ToString();
            }
            set
            {
                this.ApplicationVersionObj = new Version(value);
            }
        }
        [JsonIgnore]
        public Version ApplicationVersionObj { get; set; }
        /// <summary>
        /// Behaves like ApplicationVersion, with no null handling either way.
        /// </summary>
        public string LoaderVersion
        {
            get
            {
                return this.LoaderVersionObj.ToString();
            }
            set
            {
                this.LoaderVersionObj = new Version(value);
            }
        }
        [JsonIgnore]
        public Version LoaderVersionObj { get; set; }
        /// <summary>
        /// The only version here that allows null, mapping null both ways. An empty string still
        /// reaches new Version and throws.
        /// </summary>
        public string UpdaterVersion
        {
            get
            {
                return this.UpdaterVersionObj?.ToString();
            }
            set
            {
                this.UpdaterVersionObj = value == null ? null : new Version(value);
            }
        }
        [JsonIgnore]
        public Version UpdaterVersionObj { get; set; }
        public int NetFrameworkRelease { get; set; }
        /// <summary>
        /// There is no Desktop default here, so null or an unknown name makes Enum.Parse throw.
        /// </summary>
        public string ApplicationType
        {
            get
            {
                return this.ApplicationTypeEnum.ToString();
            }
            set
            {
                this.ApplicationTypeEnum = (AppTypeEnum)Enum.Parse(typeof(AppTypeEnum), value);
            }
        }
        [JsonIgnore]
        public AppTypeEnum ApplicationTypeEnum { get; set; }
        public string OSVersion { get; set; }
    }
}
