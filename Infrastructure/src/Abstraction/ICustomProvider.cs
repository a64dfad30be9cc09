/*
 * Declares a provider that returns the current ICustom.
 */
using Custom;
using Microsoft.Extensions.Logging;

namespace Infrastructure.Abstraction;
internal interface ICustomProvider
{
    ICustom GetCurrentCustom();
}
