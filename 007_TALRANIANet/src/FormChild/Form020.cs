namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Order Send. Its content is not in the first commit: an empty window with its caption.
    /// </summary>
    public class Form020 : FormChild
    {
        public Form020()
        {
            Text = "Order Send";
        }
    }
}
