namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Market Summary. Its content is not in the first commit: an empty window with its caption.
    /// </summary>
    public class Form306 : FormChild
    {
        public Form306()
        {
            Text = "Market Summary";
        }
    }
}
