/*
 * Marks the payload types that CreateFrame accepts; each payload type must provide Clear.
 */
#region


#endregion

namespace TALRANIA.ProtocolFraming
{
    public interface IFramingData
    {
        void Clear();
    }
}
