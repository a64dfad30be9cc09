/*
 * Request body carrying a Name and a Surname to look up hints for.
 */
namespace Common.WebService.Model.Forms
{
    public class NameAndSurnameHintsRequest
    {
        public string Name { get; set; }
        public string Surname { get; set; }
    }
}
