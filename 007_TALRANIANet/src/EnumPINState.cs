namespace TALRANIA.Net
{
    /// <summary>
    /// How far the user has logged on: Program.PINState. Login: the server took the user's
    /// password; TradingPassword: it took the PIN too. Buy and sell windows open only then.
    /// </summary>
    public enum EnumPINState
    {
        None,
        Login,
        TradingPassword
    }

    /// <summary>
    /// Forms the children ask the main window to open (PubDisplayForm). Each value is the form's
    /// number, as in EnumS21FormType.
    /// </summary>
    public enum EnumFormName
    {
        frm009_Buy = 9,
        frm010_Sell = 10
    }
}
