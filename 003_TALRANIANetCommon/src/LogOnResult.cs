/*
 * Two-valued log-on outcome; Success is zero, so it is the enum's default value.
 */
namespace TALRANIA.Net.Common
{
    public enum LogOnResult
    {
        Success,
        Failed
    }
}
