/*
 * Sub-wizard offering sub-form selector data and a Commit step alongside the inherited Rollback.
 */
using System.Collections.Generic;

namespace Common.Wizards
{
    public interface IAttachmentSubWizard : ISubWizard
    {
        IReadOnlyList<FormSelectorData> SubFormsSelectorDataList { get; }

        void Commit();
    }
}
