namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Stock Screen. Its content is not in the first commit: an empty window with its caption.
    /// </summary>
    public class Form818 : FormChild
    {
        public Form818()
        {
            Text = "Stock Screen";
        }
    }
}
