namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Message. Its content is not in the first commit: an empty window with its caption.
    /// </summary>
    public class Form999 : FormChild
    {
        public Form999()
        {
            Text = "Message";
        }
    }
}
