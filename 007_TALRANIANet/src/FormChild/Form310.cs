namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Company Profiles. Its content is not in the first commit: an empty window with its caption.
    /// </summary>
    public class Form310 : FormChild
    {
        public Form310()
        {
            Text = "Company Profiles";
        }
    }
}
