namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Chat. Its content is not in the first commit: an empty window with its caption.
    /// </summary>
    public class Form817 : FormChild
    {
        public Form817()
        {
            Text = "Chat";
        }
    }
}
