/*
 * Declares a single setter that records the current URL.
 */
namespace ApplicationLogic.Abstraction;

public interface ICustomContext
{
    void SetCurrentUrl(string url);
}
