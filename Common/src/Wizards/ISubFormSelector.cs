/*
 * Customizable element exposing a read-only list of sub-form selector data.
 */
using Common.Navigation;
using System.Collections.Generic;

namespace Common.Wizards
{
    public interface ISubFormSelector : ICustomizableElement
    {
        IReadOnlyList<FormSelectorData> SubFormsSelectorDataList { get; }
    }
}
