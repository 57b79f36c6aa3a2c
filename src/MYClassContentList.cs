/*
 * Holds one content entry: type, id and title, as strings.
 */
namespace obviZa
{
    public class MYClassContentList
    {
        public string Content_Type { get; set; }
        public string Content_Id { get; set; }
        public string Content_Title { get; set; }
    }
}
