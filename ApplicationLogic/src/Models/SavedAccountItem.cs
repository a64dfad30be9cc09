/*
 * Value-equal record that pairs an email with its password string.
 */
namespace ApplicationLogic.Models
{
    public record SavedAccountItem(
        string Email,
        string Password);
}
