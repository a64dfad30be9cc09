/*
 * Form-validation step of the navigation. FormAuthorizationSource names three sources, and
 * IFormValidate exposes the form list plus actions that pick a form by its integer hash code, with
 * an error hash string or a field name.
 */
using Common.Custom;
using Common.Forms;
using Common.Navigation;
using Common.WebService.Model.Account;
using Common.WebService.Model.Forms;
using System.Collections.Generic;

namespace Common.Ending
{
    public enum FormAuthorizationSource
    {
        CentrumMelsarela, EPit, No
    }

    public interface IFormValidate : ICustomizableElement, IAcElement
    {
        IReadOnlyList<FormListStruct> FormList { get; }
        bool IsWrongTaxationYear();

        void LoadAccountSubWizard(int formHashCode);
        void LoadAccountOwnerSubWizard(int formHashCode);
        void IgnoreElement(int formHashCode, string errorHashCode);
        void BackToField(int formHashCode, string fieldName);
    }
}
