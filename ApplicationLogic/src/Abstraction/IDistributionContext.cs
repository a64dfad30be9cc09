/*
 * Declares one synchronous getter that returns a distribution identifier as a Guid.
 */
namespace ApplicationLogic.Abstraction;

public interface IDistributionContext
{
    Guid GetDistributionId();
}
