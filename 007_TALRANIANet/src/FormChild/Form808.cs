namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Announcement. Its content is not in the first commit: an empty window with its caption.
    /// </summary>
    public class Form808 : FormChild
    {
        public Form808()
        {
            Text = "Announcement";
        }
    }
}
