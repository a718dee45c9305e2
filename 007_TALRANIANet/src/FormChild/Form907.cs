namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Form907. Its content is not in the first commit: an empty window with its caption.
    /// </summary>
    public class Form907 : FormChild
    {
        public Form907()
        {
            Text = "Form907";
        }
    }
}
