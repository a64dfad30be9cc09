/*
 * Adds a Uri to the fields inherited from MigrationTokenResult.
 */
using System;
using Common.WebService.Model.Account;

namespace Common.WebService.Model.Forms
{
    public class FormsMigrationTokenResponse : MigrationTokenResult
    {
        public Uri Uri { get; set; }
    }
}
