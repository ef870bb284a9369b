using SYSADEX.SDK.Core;
using SYSADEX.SDK.Core.Auth;
using SYSADEX.SDK.Core.Model;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Net.Http;
using SYSADEX.SDK.AMP.Model;
using SYSADEX.SDK.Core.Auth.Interface;
using SYSADEX.SDK.Core.Interface;

namespace SYSADEX.SDK.AMP.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class UserConnectionsApi : SysadexWebServiceClient
    {
        /// <summary>
        /// Parameterless constructor relies on the base class defaults for base address and logger.
        /// </summary>
        public UserConnectionsApi()
            : base() { }

        // Constructor used by the DependancyInjection Framework. Do not remove
        public UserConnectionsApi(string baseAddress, ISDKLogger sdkLogger) :
            base(baseAddress, sdkLogger) { }
        /// <summary>
        /// The EDW eFiling backend service will call this endpoint  whenever a user has had a bank account appended to an account.
        /// *        *Request Syntax** 
        /// * 
        ///  GET /dhap-amp/api/v1/userconnections/suggestions HTTP/1.1 
        /// *Response Syntax** 
        /// * 
        ///  HTTP/1.1 200 
        /// * 
        ///  Content-type: application/json 
        /// * 
        ///  {              *    *"requestReceived": boolean              *    *"bankRecordFound": boolean              *    *"bankRecordsProcessed": integer              *    *"bankFilingAccess": boolean              *    *"taxCount": integer     * }
        /// </summary>
        /// 
        /// <param name="authKey">Represents a UserAuthKey. This identifies an Application and a User for an endpoint.
        /// </param>
        /// <returns>Represents a SYSADEX Model: SuggestUserConnectionsResponse</returns>
        public SuggestUserConnectionsResponse SuggestUserConnections(UserAuthKey authKey)
        {
            // The user comes from the UserAuthKey; no parameters or body are sent, so the
            // suggestions apply to the session user only.
            var requestDetails = new SysadexRequestDetails();
            requestDetails.URL = "/dhap-amp/api/v1/userconnections/suggestions";
            requestDetails.Authkey = authKey;
            requestDetails.RequestHttpMethod = new HttpMethod("GET");
            requestDetails.RequestHeaders = new Dictionary<string, string>();
            requestDetails.ResponseHeaders = new Dictionary<string, string>();
            requestDetails.PathParams = new List<object>();
            requestDetails.QueryParams = new Dictionary<string, object>();
            // A GET with only an Accept header; the response fields are the counts and flags
            // listed above.
            requestDetails.RequestHeaders.Add("Accept", "application/json");
            return Execute<SuggestUserConnectionsResponse>(requestDetails);
        }

        /// <summary>
        /// The EDW eFiling backend service will call this endpoint  whenever a user has had a bank account appended to an account.
        /// *        *Request Syntax** 
        /// * 
        ///  GET /dhap-amp/api/v1/userconnections/suggestions HTTP/1.1 
        /// *Response Syntax** 
        /// * 
        ///  HTTP/1.1 200 
        /// * 
        ///  Content-type: application/json 
        /// * 
        ///  {              *    *"requestReceived": boolean              *    *"bankRecordFound": boolean              *    *"bankRecordsProcessed": integer              *    *"bankFilingAccess": boolean              *    *"taxCount": integer     * }
        /// </summary>
        /// <param name="authKey">Represents a UserAuthKey. This identifies an Application and a User for an endpoint.</param>
        /// 
        /// <returns>Represents a SYSADEX Model: SuggestUserConnectionsResponse</returns>
        public async System.Threading.Tasks.Task<SuggestUserConnectionsResponse> SuggestUserConnectionsAsync(UserAuthKey authKey)
        {
            // Async twin of SuggestUserConnections; keep URL and headers in step.
            var requestDetails = new SysadexRequestDetails();
            requestDetails.URL = "/dhap-amp/api/v1/userconnections/suggestions";
            requestDetails.Authkey = authKey;
            requestDetails.RequestHttpMethod = new HttpMethod("GET");
            requestDetails.RequestHeaders = new Dictionary<string, string>();
            requestDetails.ResponseHeaders = new Dictionary<string, string>();
            requestDetails.PathParams = new List<object>();
            requestDetails.QueryParams = new Dictionary<string, object>();
            requestDetails.RequestHeaders.Add("Accept", "application/json");
            return await ExecuteAsync<SuggestUserConnectionsResponse>(requestDetails);
        }

        /// <summary>
        /// The EDW eFiling backend service will call this method to return the user connection status based on the username, TID, or tax program type.
        /// *        *Request Syntax** 
        /// * 
        ///  POST /dhap-amp/api/v1/userconnections/lookup          *    *    *?tid**=**text*               *    *    *&amp;taxProgramType**=**enum* HTTP/1.1 
        ///  Content-type: application/json 
        /// *Response Syntax** 
        /// * 
        ///  HTTP/1.1 200 
        /// * 
        ///  Content-type: application/json 
        /// * 
        ///  {              *    *"numberOfUsers": integer     * }
        /// </summary>
        /// <param name="userConnectionsLookupRequest"></param>
        /// 
        /// <param name="authKey">Represents a UserAuthKey. This identifies an Application and a User for an endpoint.
        /// </param>
        /// <returns>Represents a SYSADEX Model: UserConnectionsLookupResponse</returns>
        public UserConnectionsLookupResponse UserConnectionsLookup(SYSADEX.SDK.AMP.Model.UserConnectionsLookupRequest userConnectionsLookupRequest, UserAuthKey authKey)
        {
            // The documented syntax shows tid and taxProgramType as query values, but QueryParams
            // stays empty and the whole request object goes in the POST body instead.
            var requestDetails = new SysadexRequestDetails();
            requestDetails.URL = "/dhap-amp/api/v1/userconnections/lookup";
            requestDetails.Authkey = authKey;
            requestDetails.RequestHttpMethod = new HttpMethod("POST");
            requestDetails.RequestHeaders = new Dictionary<string, string>();
            requestDetails.ResponseHeaders = new Dictionary<string, string>();
            requestDetails.PathParams = new List<object>();
            requestDetails.QueryParams = new Dictionary<string, object>();
            // The JSON content type is put in ResponseHeaders, like the other POSTs in these
            // clients, with Accept in RequestHeaders.
            requestDetails.ResponseHeaders.Add("Content-Type", "application/json");
            requestDetails.RequestHeaders.Add("Accept", "application/json");
            // The lookup request object becomes the body as is; field names must keep their case.
            requestDetails.Entity = userConnectionsLookupRequest;
            return Execute<UserConnectionsLookupResponse>(requestDetails);
        }

        /// <summary>
        /// The EDW eFiling backend service will call this method to return the user connection status based on the username, TID, or tax program type.
        /// *        *Request Syntax** 
        /// * 
        ///  POST /dhap-amp/api/v1/userconnections/lookup          *    *    *?tid**=**text*               *    *    *&amp;taxProgramType**=**enum* HTTP/1.1 
        ///  Content-type: application/json 
        /// *Response Syntax** 
        /// * 
        ///  HTTP/1.1 200 
        /// * 
        ///  Content-type: application/json 
        /// * 
        ///  {              *    *"numberOfUsers": integer     * }
        /// </summary>
        /// <param name="userConnectionsLookupRequest"></param>
        /// 
        /// <param name="authKey">Represents a UserAuthKey. This identifies an Application and a User for an endpoint.</param>
        /// 
        /// <returns>Represents a SYSADEX Model: UserConnectionsLookupResponse</returns>
        public async System.Threading.Tasks.Task<UserConnectionsLookupResponse> UserConnectionsLookupAsync(SYSADEX.SDK.AMP.Model.UserConnectionsLookupRequest userConnectionsLookupRequest, UserAuthKey authKey)
        {
            // Async twin of UserConnectionsLookup; it sends the same body-only request.
            var requestDetails = new SysadexRequestDetails();
            requestDetails.URL = "/dhap-amp/api/v1/userconnections/lookup";
            requestDetails.Authkey = authKey;
            requestDetails.RequestHttpMethod = new HttpMethod("POST");
            requestDetails.RequestHeaders = new Dictionary<string, string>();
            requestDetails.ResponseHeaders = new Dictionary<string, string>();
            requestDetails.PathParams = new List<object>();
            requestDetails.QueryParams = new Dictionary<string, object>();
            requestDetails.ResponseHeaders.Add("Content-Type", "application/json");
            requestDetails.RequestHeaders.Add("Accept", "application/json");
            requestDetails.Entity = userConnectionsLookupRequest;
            return await ExecuteAsync<UserConnectionsLookupResponse>(requestDetails);
        }
    }
}
