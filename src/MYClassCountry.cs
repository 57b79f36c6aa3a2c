/*
 * Holds one country with its id, country code, ISD code and title, all strings.
 */
namespace obviZa
{
    public class MYClassCountry
    {
        public string Country_Id { get; set; }
        public string Country_Code { get; set; }
        public string ISD_Code { get; set; }
        public string Country_Title { get; set; }
    }
}
