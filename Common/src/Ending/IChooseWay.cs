using Common.Navigation;
using System.Collections.Generic;

namespace Common.Ending
{
    /// <summary>
    /// Wybór wypełnienia formularzy osobno albo razem
    /// </summary>
    public interface IChooseWay : INavigableElement, IAcElement
    {
        /// <summary>
        /// Each returns the next wizard step, one leading to printing and one to sending.
        /// </summary>
        Dictionary<string, string> NextAndPrint();
        Dictionary<string, string> NextAndSend();
        bool OnlyZap3 { get; }
    }
}
