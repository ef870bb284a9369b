// Replacement for the maker's core SDK (SYSADEX.SDK.Core), which cannot be had.
namespace SYSADEX.SDK.Core.Interface
{
    /// <summary>
    /// Supplied by the caller; receives one line for each request made.
    /// </summary>
    public interface ISDKLogger
    {
        void Log(string message);
    }
}

namespace SYSADEX.SDK.Core.Model
{
    /// <summary>
    /// Result type of calls whose response has no body.
    /// </summary>
    public class NullResult
    {
    }
}
