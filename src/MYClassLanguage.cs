/*
 * Holds one language with id, code, title and a selected marker, all strings.
 */
namespace obviZa
{
    public class MYClassLanguage
        {
        public string Lang_Id { get; set; }
        public string Lang_Code { get; set; }
        public string Lang_Title { get; set; }
        public string Lang_Selected { get; set; }
    }
}
