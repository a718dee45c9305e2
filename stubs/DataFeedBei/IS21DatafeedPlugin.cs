// Stand-in for the datafeed server's plug-in interface (S21DatafeedPlugin).
namespace S21DatafeedPlugin
{
    /// <summary>A plug-in of the datafeed server: Initialize (where a desktop can answer its
    /// dialogs), then Start; Stop when the server closes.</summary>
    public interface IS21DatafeedPlugin
    {
        bool Initialize();
        bool Start();
        bool Stop();
    }
}
