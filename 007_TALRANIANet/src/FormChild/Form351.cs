namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Volume By Price. Its content is not in the first commit: an empty window with its caption.
    /// </summary>
    public class Form351 : FormChild
    {
        public Form351()
        {
            Text = "Volume By Price";
        }
    }
}
