/*
 * Base of every sub-wizard interface: it reports its SubWizardType and supports Rollback.
 */
namespace Common.Wizards
{
    public interface ISubWizard
    {
        SubWizardType GetSubWizardType();
        void Rollback();
    }
}
