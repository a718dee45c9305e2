namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Portfolio. Its content is not in the first commit: an empty window with its caption.
    /// </summary>
    public class Form101 : FormChild
    {
        public Form101()
        {
            Text = "Portfolio";
        }
    }
}
