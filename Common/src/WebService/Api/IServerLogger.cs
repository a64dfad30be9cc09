using Common.WebService.Model;
using Common.WebService.Model.ServerLogger;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Common.WebService.Api
{
    /// <summary>
    /// Interfejs komunikacyjny Server Log'a
    /// </summary>
    public interface IServerLogger
    {
        /// <summary>
        /// Metoda odpowiedzialna za przekazanie zgłoszenia błędu programu
        /// </summary>
        Task BugReport(BugReportRequest request, CancellationToken cancellationToken);

        /// <summary>
        /// Metoda odpowiedzialna za przekazanie anonimowego zgłoszenia błędu programu
        /// </summary>
        Task BugReportAnonymous(BugReportAnonymousRequest request, CancellationToken cancellationToken);

        /// <summary>
        /// Metoda odpowiedzialna za przekazanie informacji do logu o błędzie
        /// </summary>
        Task Exception(ExceptionLogRequest request, CancellationToken cancellationToken);
    }
}
