namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Alert System. Its content is not in the first commit: an empty window with its caption.
    /// </summary>
    public class Form298 : FormChild
    {
        public Form298()
        {
            Text = "Alert System";
        }
    }
}
