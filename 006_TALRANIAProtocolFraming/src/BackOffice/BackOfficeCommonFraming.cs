namespace TALRANIA.ProtocolFraming.BackOffice
{
    /// <summary>
    /// Common Data for Back Office Framing
    /// </summary>
    public class BackOfficeCommonFraming
    {
    }
}
