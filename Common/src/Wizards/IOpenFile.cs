/*
 * File-open contract: pages through the user's forms by year and search text, supplies a
 * Credential, and holds the chosen form.
 */
using Common.Credentials;
using Common.WebService.Model.Forms;

namespace Common.Wizards
{
    public interface IOpenFile
    {
        FormsListResponse GetUserForms(int page, int year, int perPage, string search);
        Credential GetCredential();
        FormDto ChosenForm { get; set; }
        MessageBoxButtons Buttons { get; }
    }
}
