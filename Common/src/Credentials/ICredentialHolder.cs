/*
 * Lets an object receive a Credential through SetCredential.
 */
namespace Common.Credentials
{
    public interface ICredentialHolder
    {
        void SetCredential(Credential credential);
    }
}
