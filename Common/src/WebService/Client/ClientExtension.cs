/*
 * Returns an authorized copy of a client: the clone carries the given credential object by
 * reference, and the original client is left unchanged.
 */
using Common.Credentials;

namespace Common.WebService.Client;

public static class ClientExtension
{
    public static T Authorize<T>(this T t, Credential credential) where T : Client, new()
    {
        T client = t.Clone<T>();
        client.Credential = credential;
        return client;
    }
}
