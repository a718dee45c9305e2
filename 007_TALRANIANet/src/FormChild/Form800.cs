namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Research. Its content is not in the first commit: an empty window with its caption.
    /// </summary>
    public class Form800 : FormChild
    {
        public Form800()
        {
            Text = "Research";
        }
    }
}
