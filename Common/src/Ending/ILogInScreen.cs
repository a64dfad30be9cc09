using Common.Navigation;

namespace Common.Ending
{
    /// <summary>
    /// Sign-in step of the ending; it lets the user on to sending only when logged in.
    /// </summary>
    public interface ILogInScreen : INavigableElement, IAcElement
    {
    }
}
