namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Trade Confirmation. Its content is not in the first commit: an empty window with its caption.
    /// </summary>
    public class Form809 : FormChild
    {
        public Form809()
        {
            Text = "Trade Confirmation";
        }
    }
}
