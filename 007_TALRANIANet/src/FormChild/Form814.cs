namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Deposit Withdraw Confirmation. Its content is not in the first commit: an empty window with its caption.
    /// </summary>
    public class Form814 : FormChild
    {
        public Form814()
        {
            Text = "Deposit Withdraw Confirmation";
        }
    }
}
