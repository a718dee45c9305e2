namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Stock Activity. Its content is not in the first commit: an empty window with its caption.
    /// </summary>
    public class Form812 : FormChild
    {
        public Form812()
        {
            Text = "Stock Activity";
        }
    }
}
