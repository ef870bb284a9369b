/*
 * Wraps five POST endpoints under /dhap-amp/api/v1/system as typed client calls, each offered in a
 * blocking and an awaitable form. Every method fills a fresh SysadexRequestDetails with a fixed
 * relative URL, the caller's ServiceAuthKey, empty header, path and query collections, and the
 * request object as Entity. It then passes that object to the inherited Execute or ExecuteAsync
 * along with the expected result type. Methods that expect a reply body also add an Accept header,
 * while those that expect none use NullResult as the result type. No method here reads fields or
 * depends on another having run first.
 */
using System.Collections.Generic;
using System.Net.Http;
using SYSADEX.SDK.Core;
using SYSADEX.SDK.Core.Auth;
using SYSADEX.SDK.Core.Interface;
using SYSADEX.SDK.Core.Model;
using System.Threading.Tasks;
using SYSADEX.SDK.AMP.Model;

namespace SYSADEX.SDK.AMP.Api
{ 
    /// <summary>
    /// Sending is left to SysadexWebServiceClient; this class only chooses the URL, verb, headers
    /// and body for each call.
    /// </summary>
    public class LookUpInviteAndConnectSystemApi : SYSADEX.SDK.Core.SysadexWebServiceClient
    {
        /// <summary>
        /// The base address and logger are whatever the base's parameterless constructor leaves,
        /// because this constructor supplies neither and every URL below is a relative path.
        /// </summary>
        public LookUpInviteAndConnectSystemApi() 
        {
        }

        /// <summary>
        /// Hands the base address and logger to the base client unchanged.
        /// </summary>
        public LookUpInviteAndConnectSystemApi(string baseAddress, ISDKLogger sdkLogger) : base(baseAddress, sdkLogger)
        {

        }

        /// <summary>
        /// Posts the invite to the inviteinfo path and drops the NullResult, so the caller learns
        /// of a failure only through whatever Execute raises.
        /// </summary>
        public void CaptureUserInvite(CaptureUserInviteRequest captureUserInviteRequest, ServiceAuthKey authKey)
        {
            // A new details object with new dictionaries is needed on every call: Dictionary.Add
            // throws on a duplicate key, so a shared ResponseHeaders would fail on the second call
            // when Content-Type is added again.
            var taskArgs = new SysadexRequestDetails()
            {
                URL = $"/dhap-amp/api/v1/system/inviteinfo",
                Authkey = authKey,
                RequestHttpMethod = new HttpMethod("POST"),
                RequestHeaders = new Dictionary<string, string>(),
                ResponseHeaders = new Dictionary<string, string>(),
                PathParams = new List<object>(),
                QueryParams = new Dictionary<string, object>(),                Entity = captureUserInviteRequest
            };
            // Content-Type is put in the ResponseHeaders dictionary here, the same placement every
            // method in this class uses.
            taskArgs.ResponseHeaders.Add("Content-Type","application/json");
            
            // No Accept header is set for this call because no reply body is read.
            base.Execute<NullResult>(taskArgs);

            return;
        }


        /// <summary>
        /// Builds the same request as CaptureUserInvite but returns the NullResult task for callers
        /// to await.
        /// </summary>
        public async Task<SYSADEX.SDK.Core.Model.NullResult> CaptureUserInviteAsync(CaptureUserInviteRequest captureUserInviteRequest, ServiceAuthKey authKey)
        {
            var taskArgs = new SysadexRequestDetails()
            {
                URL = $"/dhap-amp/api/v1/system/inviteinfo",
                Authkey = authKey,
                RequestHttpMethod = new HttpMethod("POST"),
                RequestHeaders = new Dictionary<string, string>(),
                ResponseHeaders = new Dictionary<string, string>(),
                PathParams = new List<object>(),
                QueryParams = new Dictionary<string, object>(),                Entity = captureUserInviteRequest
            };
            taskArgs.ResponseHeaders.Add("Content-Type","application/json");

            return await base.ExecuteAsync<SYSADEX.SDK.Core.Model.NullResult>(taskArgs);
        }


        /// <summary>
        /// Looks up one user through the combined lookup, invite and connect path and returns
        /// whatever Execute produces, typed as UserLookupResponse.
        /// </summary>
        public UserLookupResponse LookupInviteAndConnectUser(LookupInviteAndConnectRequest lookupInviteAndConnectRequest, ServiceAuthKey authKey)
        {
            var taskArgs = new SysadexRequestDetails()
            {
                URL = $"/dhap-amp/api/v1/system/userlookupinviteconnect",
                Authkey = authKey,
                RequestHttpMethod = new HttpMethod("POST"),
                RequestHeaders = new Dictionary<string, string>(),
                ResponseHeaders = new Dictionary<string, string>(),
                PathParams = new List<object>(),
                QueryParams = new Dictionary<string, object>(),                Entity = lookupInviteAndConnectRequest
            };
            taskArgs.ResponseHeaders.Add("Content-Type","application/json");
            // Accept is added only on calls whose reply body is read, such as this one.
            taskArgs.RequestHeaders.Add("Accept","application/json");
                        
            return base.Execute<SYSADEX.SDK.AMP.Model.UserLookupResponse>(taskArgs);
        }


        /// <summary>
        /// Awaitable twin of LookupInviteAndConnectUser; the request setup is repeated rather than
        /// shared, so URL or header changes must be made in both.
        /// </summary>
        public async Task<SYSADEX.SDK.AMP.Model.UserLookupResponse> LookupInviteAndConnectUserAsync(LookupInviteAndConnectRequest lookupInviteAndConnectRequest, ServiceAuthKey authKey)
        {
            var taskArgs = new SysadexRequestDetails()
            {
                URL = $"/dhap-amp/api/v1/system/userlookupinviteconnect",
                Authkey = authKey,
                RequestHttpMethod = new HttpMethod("POST"),
                RequestHeaders = new Dictionary<string, string>(),
                ResponseHeaders = new Dictionary<string, string>(),
                PathParams = new List<object>(),
                QueryParams = new Dictionary<string, object>(),                Entity = lookupInviteAndConnectRequest
            };
            taskArgs.ResponseHeaders.Add("Content-Type","application/json");
            taskArgs.RequestHeaders.Add("Accept","application/json");

            return await base.ExecuteAsync<SYSADEX.SDK.AMP.Model.UserLookupResponse>(taskArgs);
        }


        /// <summary>
        /// Sends the whole BatchLookupInviteAndConnectRequest in a single POST to the plural
        /// userslookupinviteconnect path and returns one BatchUserLookupDetailsResponse, rather
        /// than one request per user.
        /// </summary>
        public BatchUserLookupDetailsResponse LookupInviteAndConnectUsers(BatchLookupInviteAndConnectRequest batchLookupInviteAndConnectRequest, ServiceAuthKey authKey)
        {
            var taskArgs = new SysadexRequestDetails()
            {
                URL = $"/dhap-amp/api/v1/system/userslookupinviteconnect",
                Authkey = authKey,
                RequestHttpMethod = new HttpMethod("POST"),
                RequestHeaders = new Dictionary<string, string>(),
                ResponseHeaders = new Dictionary<string, string>(),
                PathParams = new List<object>(),
                QueryParams = new Dictionary<string, object>(),                Entity = batchLookupInviteAndConnectRequest
            };
            taskArgs.ResponseHeaders.Add("Content-Type","application/json");
            taskArgs.RequestHeaders.Add("Accept","application/json");
                        
            return base.Execute<SYSADEX.SDK.AMP.Model.BatchUserLookupDetailsResponse>(taskArgs);
        }


        /// <summary>
        /// Awaitable twin of LookupInviteAndConnectUsers with an identical URL and headers.
        /// </summary>
        public async Task<SYSADEX.SDK.AMP.Model.BatchUserLookupDetailsResponse> LookupInviteAndConnectUsersAsync(BatchLookupInviteAndConnectRequest batchLookupInviteAndConnectRequest, ServiceAuthKey authKey)
        {
            var taskArgs = new SysadexRequestDetails()
            {
                URL = $"/dhap-amp/api/v1/system/userslookupinviteconnect",
                Authkey = authKey,
                RequestHttpMethod = new HttpMethod("POST"),
                RequestHeaders = new Dictionary<string, string>(),
                ResponseHeaders = new Dictionary<string, string>(),
                PathParams = new List<object>(),
                QueryParams = new Dictionary<string, object>(),                Entity = batchLookupInviteAndConnectRequest
            };
            taskArgs.ResponseHeaders.Add("Content-Type","application/json");
            taskArgs.RequestHeaders.Add("Accept","application/json");

            return await base.ExecuteAsync<SYSADEX.SDK.AMP.Model.BatchUserLookupDetailsResponse>(taskArgs);
        }


        /// <summary>
        /// Posts a new connection request to the userconnections path and, like CaptureUserInvite,
        /// keeps no result.
        /// </summary>
        public void SaveUserConnectionRequest(CreateUserConnectionRequest createUserConnectionRequest, ServiceAuthKey authKey)
        {
            var taskArgs = new SysadexRequestDetails()
            {
                URL = $"/dhap-amp/api/v1/system/userconnections",
                Authkey = authKey,
                RequestHttpMethod = new HttpMethod("POST"),
                RequestHeaders = new Dictionary<string, string>(),
                ResponseHeaders = new Dictionary<string, string>(),
                PathParams = new List<object>(),
                QueryParams = new Dictionary<string, object>(),                Entity = createUserConnectionRequest
            };
            taskArgs.ResponseHeaders.Add("Content-Type","application/json");
            
            base.Execute<NullResult>(taskArgs);

            return;
        }


        /// <summary>
        /// Awaitable twin of SaveUserConnectionRequest; the NullResult lets callers await
        /// completion.
        /// </summary>
        public async Task<SYSADEX.SDK.Core.Model.NullResult> SaveUserConnectionRequestAsync(CreateUserConnectionRequest createUserConnectionRequest, ServiceAuthKey authKey)
        {
            var taskArgs = new SysadexRequestDetails()
            {
                URL = $"/dhap-amp/api/v1/system/userconnections",
                Authkey = authKey,
                RequestHttpMethod = new HttpMethod("POST"),
                RequestHeaders = new Dictionary<string, string>(),
                ResponseHeaders = new Dictionary<string, string>(),
                PathParams = new List<object>(),
                QueryParams = new Dictionary<string, object>(),                Entity = createUserConnectionRequest
            };
            taskArgs.ResponseHeaders.Add("Content-Type","application/json");

            return await base.ExecuteAsync<SYSADEX.SDK.Core.Model.NullResult>(taskArgs);
        }


        /// <summary>
        /// Uses the plain userlookup path, a different endpoint from LookupInviteAndConnectUser,
        /// though both return a UserLookupResponse; this one takes a UserLookupRequest.
        /// </summary>
        public UserLookupResponse UserConnectionLookup(UserLookupRequest userlookupRequest, ServiceAuthKey authKey)
        {
            var taskArgs = new SysadexRequestDetails()
            {
                URL = $"/dhap-amp/api/v1/system/userlookup",
                Authkey = authKey,
                RequestHttpMethod = new HttpMethod("POST"),
                RequestHeaders = new Dictionary<string, string>(),
                ResponseHeaders = new Dictionary<string, string>(),
                PathParams = new List<object>(),
                QueryParams = new Dictionary<string, object>(),                Entity = userlookupRequest
            };
            taskArgs.ResponseHeaders.Add("Content-Type","application/json");
            taskArgs.RequestHeaders.Add("Accept","application/json");
                        
            return base.Execute<SYSADEX.SDK.AMP.Model.UserLookupResponse>(taskArgs);
        }


        /// <summary>
        /// Awaitable twin of UserConnectionLookup with an identical URL and headers.
        /// </summary>
        public async Task<SYSADEX.SDK.AMP.Model.UserLookupResponse> UserConnectionLookupAsync(UserLookupRequest userlookupRequest, ServiceAuthKey authKey)
        {
            var taskArgs = new SysadexRequestDetails()
            {
                URL = $"/dhap-amp/api/v1/system/userlookup",
                Authkey = authKey,
                RequestHttpMethod = new HttpMethod("POST"),
                RequestHeaders = new Dictionary<string, string>(),
                ResponseHeaders = new Dictionary<string, string>(),
                PathParams = new List<object>(),
                QueryParams = new Dictionary<string, object>(),                Entity = userlookupRequest
            };
            taskArgs.ResponseHeaders.Add("Content-Type","application/json");
            taskArgs.RequestHeaders.Add("Accept","application/json");

            return await base.ExecuteAsync<SYSADEX.SDK.AMP.Model.UserLookupResponse>(taskArgs);
        }


    }
}
