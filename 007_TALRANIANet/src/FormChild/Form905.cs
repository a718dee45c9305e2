namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Form905. Its content is not in the first commit: an empty window with its caption.
    /// </summary>
    public class Form905 : FormChild
    {
        public Form905()
        {
            Text = "Form905";
        }
    }
}
