/*
 * Sends user-name-and-password checks to the authenticate endpoint as a JSON POST, in a blocking
 * and an awaitable form. Each call builds a fresh SysadexRequestDetails carrying the public key
 * and the request object as the whole body, then hands it to the inherited Execute or
 * ExecuteAsync, which read the reply as a UserAuthenticationResponse. Both methods build identical
 * requests, so a change to one belongs in the other.
 */
using System.Collections.Generic;
using System.Net.Http;
using SYSADEX.SDK.Core;
using SYSADEX.SDK.Core.Auth;
using SYSADEX.SDK.Core.Interface;
using System.Threading.Tasks;
using SYSADEX.SDK.AMP.Model;

namespace SYSADEX.SDK.AMP.Api
{ 
    /// <summary>
    /// Client for user authentication. Its calls take a PublicAuthKey, since no user key exists
    /// before sign-in.
    /// </summary>
    public class AuthenticateApi : SYSADEX.SDK.Core.SysadexWebServiceClient
    {
        public AuthenticateApi() 
        {
        }

        /// <summary>
        /// Passes the address and logger to the base client, which issues the requests.
        /// </summary>
        public AuthenticateApi(string baseAddress, ISDKLogger sdkLogger) : base(baseAddress, sdkLogger)
        {

        }

        /// <summary>
        /// Checks a user name and password; the request object is the whole body.
        /// </summary>
        public UserAuthenticationResponse UserAuthentication(UserAuthenticationRequest userAuthenticationRequest, PublicAuthKey authKey)
        {
            // Fresh collections on each call keep headers from one request out of the next; path
            // and query stay empty because the URL has no placeholders.
            var taskArgs = new SysadexRequestDetails()
            {
                URL = $"/dhap-amp/api/v1/authenticate",
                Authkey = authKey,
                RequestHttpMethod = new HttpMethod("POST"),
                RequestHeaders = new Dictionary<string, string>(),
                ResponseHeaders = new Dictionary<string, string>(),
                PathParams = new List<object>(),
                QueryParams = new Dictionary<string, object>(),                Entity = userAuthenticationRequest
            };
            taskArgs.ResponseHeaders.Add("Content-Type","application/json");
            taskArgs.RequestHeaders.Add("Accept","application/json");

            // The type argument chooses what the reply body is read into.
            return base.Execute<SYSADEX.SDK.AMP.Model.UserAuthenticationResponse>(taskArgs);
        }


        /// <summary>
        /// Async twin of UserAuthentication; the body and headers must match.
        /// </summary>
        public async Task<SYSADEX.SDK.AMP.Model.UserAuthenticationResponse> UserAuthenticationAsync(UserAuthenticationRequest userAuthenticationRequest, PublicAuthKey authKey)
        {
            var taskArgs = new SysadexRequestDetails()
            {
                URL = $"/dhap-amp/api/v1/authenticate",
                Authkey = authKey,
                RequestHttpMethod = new HttpMethod("POST"),
                RequestHeaders = new Dictionary<string, string>(),
                ResponseHeaders = new Dictionary<string, string>(),
                PathParams = new List<object>(),
                QueryParams = new Dictionary<string, object>(),                Entity = userAuthenticationRequest
            };
            taskArgs.ResponseHeaders.Add("Content-Type","application/json");
            taskArgs.RequestHeaders.Add("Accept","application/json");

            // Awaiting the base call keeps the same request and reply type as UserAuthentication.
            return await base.ExecuteAsync<SYSADEX.SDK.AMP.Model.UserAuthenticationResponse>(taskArgs);
        }


    }
}
