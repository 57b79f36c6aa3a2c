/*
 * Holds one news article, with its picture width and height kept as strings like every other
 * field.
 */
namespace obviZa
{
    public class MYClassArticleList
    // Class for News Articles.
        {
        public string Article_Id { get; set; }
        public string Article_Title { get; set; }
        public string Article_Text { get; set; }
        public string Article_Pic { get; set; }
        public string Article_PicWidth { get; set; }
        public string Article_PicHeight { get; set; }
        }
}
