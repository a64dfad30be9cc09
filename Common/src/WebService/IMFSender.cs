using Common.Credentials;
using Common.Forms;
using Common.Navigation;
using Common.WebService.Model.Forms;

namespace Common.WebService
{
    /// <summary>
    /// Interface do wysyłki danych do MF.
    /// </summary>
    public interface IMFSender
    {
        UnsignedDocResponse SendToMF(IPit pit, decimal lastIncome, Credential credential, string token, ApplicationMode mode);
    }
}
