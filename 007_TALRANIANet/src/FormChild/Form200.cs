namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// All Order. Its content is not in the first commit: an empty window with its caption.
    /// </summary>
    public class Form200 : FormChild
    {
        public Form200()
        {
            Text = "All Order";
        }
    }
}
