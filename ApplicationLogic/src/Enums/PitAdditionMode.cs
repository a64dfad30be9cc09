/*
 * Names the modes for adding a Pit; None is zero and so the default value.
 */
namespace ApplicationLogic.Enums
{
    public enum PitAdditionMode
    {
        None,    
        Manual,
        OCR,
        Edit,
        MultiPit,
        SelectAgain,
        SubWizard,
        WithoutSave,
        ApplicationForm
    }
}
