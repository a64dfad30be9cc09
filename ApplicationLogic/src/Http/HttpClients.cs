/*
 * String constants used as client names, each equal to its field name.
 */
namespace ApplicationLogic.Http;

public class HttpClients
{
    public const string ITunes = "ITunes";
    public const string Google = "Google";
}
