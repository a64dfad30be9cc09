/*
 * Carries one text value, set after construction through its public setter.
 */
namespace Common.WebService.Model
{
    public class ExceptionLogRequest
    {
        public string Text { get; set; }
    }
}
