/*
 * Declares one parameterless async capture of MFSSOCredentials.
 */
using ApplicationLogic.Models;

namespace Maui.Abstraction;

public interface IMfLoginService
{
    Task<MFSSOCredentials> CaptureCredentialsAsync();
}
