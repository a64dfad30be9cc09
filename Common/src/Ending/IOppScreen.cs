/*
 * OPP screen combining navigation, IOpp data and percent values as strings.
 */
using Common.Custom;
using Common.Navigation;
using System.Collections.Generic;

namespace Common.Ending
{
    public interface IOppScreen : INavigableElement, IOpp, IAcElement
    {
        Dictionary<string, string> GetPercentValues();
    }
}
