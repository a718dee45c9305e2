namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Change Password. Its content is not in the first commit: an empty window with its caption.
    /// </summary>
    public class Form001 : FormChild
    {
        public Form001()
        {
            Text = "Change Password";
        }
    }
}
