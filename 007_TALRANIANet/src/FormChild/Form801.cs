namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// IDX News. Its content is not in the first commit: an empty window with its caption.
    /// </summary>
    public class Form801 : FormChild
    {
        public Form801()
        {
            Text = "IDX News";
        }
    }
}
