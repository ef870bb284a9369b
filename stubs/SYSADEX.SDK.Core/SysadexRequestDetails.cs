// Replacement for the maker's core SDK (SYSADEX.SDK.Core), which cannot be had.
using System.Collections.Generic;
using System.Net.Http;
using SYSADEX.SDK.Core.Auth;

namespace SYSADEX.SDK.Core
{
    /// <summary>
    /// Describes one request to the web service; SysadexWebServiceClient carries it out.
    /// </summary>
    public class SysadexRequestDetails
    {
        /// <summary>
        /// Path relative to the base address, with {name} or {name:constraint} placeholders.
        /// </summary>
        public string URL { get; set; }

        public AuthKey Authkey { get; set; }

        public HttpMethod RequestHttpMethod { get; set; }

        public Dictionary<string, string> RequestHeaders { get; set; }

        /// <summary>
        /// Holds the Content-Type of the body sent.
        /// </summary>
        public Dictionary<string, string> ResponseHeaders { get; set; }

        /// <summary>
        /// Values for the placeholders of URL, in order.
        /// </summary>
        public List<object> PathParams { get; set; }

        public Dictionary<string, object> QueryParams { get; set; }

        /// <summary>
        /// Sent as the JSON body when not null.
        /// </summary>
        public object Entity { get; set; }
    }
}
