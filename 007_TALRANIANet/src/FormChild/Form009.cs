namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Buy. Its content is not in the first commit: an empty window with its caption.
    /// </summary>
    public class Form009 : FormChild
    {
        public Form009()
        {
            Text = "Buy";
        }
    }
}
