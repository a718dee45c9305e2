namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// IQP News. Its content is not in the first commit: an empty window with its caption.
    /// </summary>
    public class Form802 : FormChild
    {
        public Form802()
        {
            Text = "IQP News";
        }
    }
}
