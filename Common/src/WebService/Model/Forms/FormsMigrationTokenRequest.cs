/*
 * Request body with a form Token, a Common.Protocol FormAction and an optional UserId.
 */
using Common.Protocol;

namespace Common.WebService.Model.Forms
{
    public class FormsMigrationTokenRequest
    {
        public string Token { get; set; }
        public FormAction FormAction { get; set; }
        public int? UserId { get; set; }
    }
}
