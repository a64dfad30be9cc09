/*
 * Holds a registration result whose only member is an optional, init-only error message.
 */
namespace ApplicationLogic.Models
{
    public class RegisterResponse
    {
        public ApiMessage? Error { get; init; }
    }
}
