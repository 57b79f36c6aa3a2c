namespace obviZa
{
    /// <summary>
    /// Fields match the JSON keys in the TIPTHEMELIST response.
    /// </summary>
    public class MYClassThemeList
        // Class for Tip Themes list.
        {
        /// <summary>
        /// Passed to HIT_Activation along with the title when a theme is tapped.
        /// </summary>
        public string Theme_Id { get; set; }
        public string Theme_Title { get; set; }

    }
}
