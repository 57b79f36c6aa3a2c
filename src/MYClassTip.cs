/*
 * Holds one tip with its theme id and title, tip id, text, audio and type, all stored as strings.
 */
namespace obviZa
{
    public class MYClassTip
        {
        public string Tip_ThemeId { get; set; }
        public string Tip_ThemeTitle { get; set; }
        public string Tip_Id { get; set; }
        public string Tip { get; set; }
        public string Tip_Audio { get; set; }
        public string Tip_Type { get; set; }
    }
}
