namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// RT Order. Its content is not in the first commit: an empty window with its caption.
    /// </summary>
    public class Form203 : FormChild
    {
        public Form203()
        {
            Text = "RT Order";
        }
    }
}
