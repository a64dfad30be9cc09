/*
 * Declares one synchronous configuration call that takes no inputs and returns no result.
 */
namespace ApplicationLogic.Abstraction;

public interface IPitProService
{
    void ConfigurePitPro();
}
