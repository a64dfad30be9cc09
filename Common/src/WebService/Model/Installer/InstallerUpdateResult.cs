/*
 * Update reply with a Status code, Message, UpdateUri, an Md5 string, and a Version string backed
 * by the JsonIgnore VersionObj.
 */
using Newtonsoft.Json;
using System;

namespace Common.WebService.Model.Installer
{
    public class InstallerUpdateResult
    {
        public int Status { get; set; }
        public string Message { get; set; }
        public Uri UpdateUri { get; set; }
        public string Version
        {
            get
            {
                return this.VersionObj?.ToString();
            }
            set
            {
                // Null maps to null both ways. Any other text must parse as a Version, or the
                // setter throws.
                this.VersionObj = value == null ? null : new Version(value);
            }
        }
        [JsonIgnore]
        public Version VersionObj { get; set; }

        public string Md5 { get; set; }
    }
}
