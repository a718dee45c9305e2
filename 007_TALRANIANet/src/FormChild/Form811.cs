namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Statement. Its content is not in the first commit: an empty window with its caption.
    /// </summary>
    public class Form811 : FormChild
    {
        public Form811()
        {
            Text = "Statement";
        }
    }
}
