/*
 * Sub-wizard that also implements IOpp and adds a Commit step.
 */
using Common.Custom;

namespace Common.Wizards
{
    public interface IOppSubWizard : IOpp, ISubWizard
    {
        void Commit();
    }
}
