/*
 * Bug report with a Message, an array of Parameters, and the application's Version and
 * AppTypeEnum.
 */
using System;

namespace Common.WebService.Model.ServerLogger
{
    public class BugReportRequest
    {
        public string Message { get; set; }
        public string[] Parameters { get; set; }
        public Version ApplicationVersion { get; set; }
        public AppTypeEnum ApplicationType { get; set; }
    }
}
