/*
 * Empty class with no members, so instances hold no data and differ only by type.
 */
namespace Maui.Models
{
    public class AuthenticationCompletedMessage
    {
    }
}
