namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Form903. Its content is not in the first commit: an empty window with its caption.
    /// </summary>
    public class Form903 : FormChild
    {
        public Form903()
        {
            Text = "Form903";
        }
    }
}
