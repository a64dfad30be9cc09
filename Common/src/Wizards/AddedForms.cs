/*
 * Immutable pair of a form name and an identifier, stored as passed with no checks.
 */
namespace Common.Wizards
{
    public readonly struct AddedForms
    {
        public string FormName { get; }

        public string Identifier { get; }

        public AddedForms(string formName, string identifier)
        {
            FormName = formName;
            Identifier = identifier;
        }
    }
}
