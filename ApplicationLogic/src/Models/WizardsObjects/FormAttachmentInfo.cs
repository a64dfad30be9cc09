/*
 * Ties a form, by name and hash code, to the name and hash code of its parent form.
 */
namespace ApplicationLogic.Models.WizardsObjects;

public record FormAttachmentInfo(
    string FormName,
    int FormHashCode,
    string ParentFormName,
    int ParentFormHashCode
);
