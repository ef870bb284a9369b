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
    public class UserApi : SysadexWebServiceClient
    {
        /// <summary>
        /// Parameterless constructor defers the base address and logger to the base class defaults,
        /// so calls made through this instance go wherever SysadexWebServiceClient resolves by
        /// default.
        /// </summary>
        public UserApi()
            : base() { }

        // Constructor used by the DependancyInjection Framework. Do not remove
        public UserApi(string baseAddress, ISDKLogger sdkLogger) :
            base(baseAddress, sdkLogger) { }
        /// <summary>
        /// The client calls this endpoint to save an application name, link and the timestamp that the user accessed it.
        /// *        *Request Syntax** 
        /// * 
        ///  POST /dhap-amp/api/v1/user/applications HTTP/1.1 
        ///  Content-type: application/json 
        /// * 
        ///  {              *    *"appName": "string",              *    *"appURL": "string"    * }
        /// </summary>
        /// <param name="addRecentApplicationRequest">An object containing the user’s ID, the name, link and timestamp of the accessed application.  HTTPS request body elements are case sensitive.</param>
        /// 
        /// <param name="authKey">Represents a UserAuthKey. This identifies an Application and a User for an endpoint.</param>
        /// 
        public void AddRecentApplication(SYSADEX.SDK.AMP.Model.AddRecentApplicationRequest addRecentApplicationRequest, UserAuthKey authKey)
        {
            // Every method builds a fresh SysadexRequestDetails, so no headers, path params or
            // body carry over from one call to the next and one instance can serve different
            // endpoints in turn.
            var requestDetails = new SysadexRequestDetails();
            // The path is relative and is joined to the base address given to the constructor;
            // changing it here moves only this call, not its async twin, which repeats the same
            // string.
            requestDetails.URL = "/dhap-amp/api/v1/user/applications";
            requestDetails.Authkey = authKey;
            requestDetails.RequestHttpMethod = new HttpMethod("POST");
            // Header and parameter collections are created empty rather than left null, because
            // the later Add calls and the executor expect non-null dictionaries and lists even
            // when nothing is sent.
            requestDetails.RequestHeaders = new Dictionary<string, string>();
            requestDetails.ResponseHeaders = new Dictionary<string, string>();
            requestDetails.PathParams = new List<object>();
            requestDetails.QueryParams = new Dictionary<string, object>();
            // The JSON content type is placed in ResponseHeaders, not RequestHeaders, and no
            // Accept header is added; any change should keep the sync and async methods identical,
            // since they share the same request shape.
            requestDetails.ResponseHeaders.Add("Content-Type", "application/json");
            // The request object is passed as is as the body; its property names must match the
            // case-sensitive body fields, so renaming a serialized field breaks the call.
            requestDetails.Entity = addRecentApplicationRequest;
            // The result is discarded; a NullResult type argument marks that this endpoint is
            // expected to return no body, and failures surface only through whatever Execute
            // throws.
            Execute<NullResult>(requestDetails);
        }

        /// <summary>
        /// The client calls this endpoint to save an application name, link and the timestamp that the user accessed it.
        /// *        *Request Syntax** 
        /// * 
        ///  POST /dhap-amp/api/v1/user/applications HTTP/1.1 
        ///  Content-type: application/json 
        /// * 
        ///  {              *    *"appName": "string",              *    *"appURL": "string"    * }
        /// </summary>
        /// <param name="addRecentApplicationRequest">An object containing the user’s ID, the name, link and timestamp of the accessed application.  HTTPS request body elements are case sensitive.</param>
        /// 
        /// <param name="authKey">Represents a UserAuthKey. This identifies an Application and a User for an endpoint.</param>
        /// 
        public async System.Threading.Tasks.Task<NullResult> AddRecentApplicationAsync(SYSADEX.SDK.AMP.Model.AddRecentApplicationRequest addRecentApplicationRequest, UserAuthKey authKey)
        {
            // Async twin of AddRecentApplication; it must send exactly the same URL, method,
            // headers and body so the two stay interchangeable.
            var requestDetails = new SysadexRequestDetails();
            requestDetails.URL = "/dhap-amp/api/v1/user/applications";
            requestDetails.Authkey = authKey;
            requestDetails.RequestHttpMethod = new HttpMethod("POST");
            requestDetails.RequestHeaders = new Dictionary<string, string>();
            requestDetails.ResponseHeaders = new Dictionary<string, string>();
            requestDetails.PathParams = new List<object>();
            requestDetails.QueryParams = new Dictionary<string, object>();
            requestDetails.ResponseHeaders.Add("Content-Type", "application/json");
            requestDetails.Entity = addRecentApplicationRequest;
            // Returns the NullResult rather than void so callers can await completion and observe
            // failures through the task.
            return await ExecuteAsync<NullResult>(requestDetails);
        }

        /// <summary>
        /// The client calls this endpoint to retrieve the user profile, if it exists.  If the user profile does not exist, then it is created.
        /// *        *Request Syntax** 
        /// * 
        ///  GET /dhap-amp/api/v1/user/userDetails HTTP/1.1 
        /// * 
        /// </summary>
        /// 
        /// <param name="authKey">Represents a UserAuthKey. This identifies an Application and a User for an endpoint.
        /// </param>
        /// <returns>Represents a SYSADEX Model: UserDetailsResponse</returns>
        public UserDetailsResponse GetUserDetails(UserAuthKey authKey)
        {
            // The user is taken from the UserAuthKey, not from any parameter, so the profile
            // returned, or created on first call, is always the one for the session behind the
            // key.
            var requestDetails = new SysadexRequestDetails();
            requestDetails.URL = "/dhap-amp/api/v1/user/userDetails";
            requestDetails.Authkey = authKey;
            requestDetails.RequestHttpMethod = new HttpMethod("GET");
            requestDetails.RequestHeaders = new Dictionary<string, string>();
            requestDetails.ResponseHeaders = new Dictionary<string, string>();
            requestDetails.PathParams = new List<object>();
            requestDetails.QueryParams = new Dictionary<string, object>();
            // Only an Accept header is sent because a GET carries no body here.
            requestDetails.RequestHeaders.Add("Accept", "application/json");
            return Execute<UserDetailsResponse>(requestDetails);
        }

        /// <summary>
        /// The client calls this endpoint to retrieve the user profile, if it exists.  If the user profile does not exist, then it is created.
        /// *        *Request Syntax** 
        /// * 
        ///  GET /dhap-amp/api/v1/user/userDetails HTTP/1.1 
        /// * 
        /// </summary>
        /// <param name="authKey">Represents a UserAuthKey. This identifies an Application and a User for an endpoint.</param>
        /// 
        /// <returns>Represents a SYSADEX Model: UserDetailsResponse</returns>
        public async System.Threading.Tasks.Task<UserDetailsResponse> GetUserDetailsAsync(UserAuthKey authKey)
        {
            // Async twin of GetUserDetails; same URL and headers, so a change to one should be
            // mirrored in the other.
            var requestDetails = new SysadexRequestDetails();
            requestDetails.URL = "/dhap-amp/api/v1/user/userDetails";
            requestDetails.Authkey = authKey;
            requestDetails.RequestHttpMethod = new HttpMethod("GET");
            requestDetails.RequestHeaders = new Dictionary<string, string>();
            requestDetails.ResponseHeaders = new Dictionary<string, string>();
            requestDetails.PathParams = new List<object>();
            requestDetails.QueryParams = new Dictionary<string, object>();
            requestDetails.RequestHeaders.Add("Accept", "application/json");
            return await ExecuteAsync<UserDetailsResponse>(requestDetails);
        }

        /// <summary>
        /// The client calls this endpoint to retrieve user details.
        /// *        *Request Syntax** 
        /// * 
        ///  GET /dhap-amp/api/v1/user/userDetails/username/{username:.{4,100}} HTTP/1.1 
        /// * 
        ///  **URI Request Parameters** 
        /// * 
        ///  The request requires the following URI parameters.              *    *username (.{4,100})
        /// </summary>
        /// <param name="username">The username of the account for the user whose details are being requested.</param>
        /// 
        /// <param name="authKey">Represents a ServiceAuthKey. This identifies an Application and a System for an endpoint.
        /// </param>
        /// <returns>Represents a SYSADEX Model: UserDetailsResponse</returns>
        public UserDetailsResponse GetUserDetailsByName(string username, ServiceAuthKey authKey)
        {
            // This lookup takes a ServiceAuthKey, so it is a system call that can read any user by
            // name rather than the session user.
            var requestDetails = new SysadexRequestDetails();
            // The braces hold a route template with a constraint of 4 to 100 characters of any
            // kind; the single entry added to PathParams below fills the only placeholder, so
            // adding a second placeholder means adding a second path param in matching order.
            requestDetails.URL = "/dhap-amp/api/v1/user/userDetails/username/{username:.{4,100}}";
            requestDetails.Authkey = authKey;
            requestDetails.RequestHttpMethod = new HttpMethod("GET");
            requestDetails.RequestHeaders = new Dictionary<string, string>();
            requestDetails.ResponseHeaders = new Dictionary<string, string>();
            requestDetails.PathParams = new List<object>();
            requestDetails.QueryParams = new Dictionary<string, object>();
            // The username is passed raw as the one path value; a name outside 4 to 100 characters
            // does not match the template constraint, and any escaping of special characters is
            // left to the executor.
            requestDetails.PathParams.Add(username);
            requestDetails.RequestHeaders.Add("Accept", "application/json");
            return Execute<UserDetailsResponse>(requestDetails);
        }

        /// <summary>
        /// The client calls this endpoint to retrieve user details.
        /// *        *Request Syntax** 
        /// * 
        ///  GET /dhap-amp/api/v1/user/userDetails/username/{username:.{4,100}} HTTP/1.1 
        /// * 
        ///  **URI Request Parameters** 
        /// * 
        ///  The request requires the following URI parameters.              *    *username (.{4,100})
        /// </summary>
        /// <param name="username">The username of the account for the user whose details are being requested.</param>
        /// 
        /// <param name="authKey">Represents a ServiceAuthKey. This identifies an Application and a System for an endpoint.</param>
        /// 
        /// <returns>Represents a SYSADEX Model: UserDetailsResponse</returns>
        public async System.Threading.Tasks.Task<UserDetailsResponse> GetUserDetailsByNameAsync(string username, ServiceAuthKey authKey)
        {
            // Async twin of GetUserDetailsByName; template and path param order must stay the same
            // as in the sync method.
            var requestDetails = new SysadexRequestDetails();
            requestDetails.URL = "/dhap-amp/api/v1/user/userDetails/username/{username:.{4,100}}";
            requestDetails.Authkey = authKey;
            requestDetails.RequestHttpMethod = new HttpMethod("GET");
            requestDetails.RequestHeaders = new Dictionary<string, string>();
            requestDetails.ResponseHeaders = new Dictionary<string, string>();
            requestDetails.PathParams = new List<object>();
            requestDetails.QueryParams = new Dictionary<string, object>();
            requestDetails.PathParams.Add(username);
            requestDetails.RequestHeaders.Add("Accept", "application/json");
            return await ExecuteAsync<UserDetailsResponse>(requestDetails);
        }

        /// <summary>
        /// The client calls this endpoint to retrieve user details.
        /// *        *Request Syntax** 
        /// * 
        ///  GET /dhap-amp/api/v1/user/userDetails/principalid/{principalid:[0-9A-Za-z-_]{4,100}} HTTP/1.1 
        /// * 
        ///  **URI Request Parameters** 
        /// * 
        ///  The request requires the following URI parameters.              *    *principalId ([0-9A-Za-z-_]{4,100})
        /// </summary>
        /// <param name="principalId">The principal id of the account for the user whose details are being requested.</param>
        /// 
        /// <param name="authKey">Represents a ServiceAuthKey. This identifies an Application and a System for an endpoint.
        /// </param>
        /// <returns>Represents a SYSADEX Model: UserDetailsResponse</returns>
        public UserDetailsResponse GetUserDetailsByPrincipalId(string principalId, ServiceAuthKey authKey)
        {
            // Template constraint allows 4 to 100 characters from digits, letters, hyphen and
            // underscore only; for example a 3-character ID, or one with a dot, falls outside it.
            var requestDetails = new SysadexRequestDetails();
            requestDetails.URL = "/dhap-amp/api/v1/user/userDetails/principalid/{principalid:[0-9A-Za-z-_]{4,100}}";
            requestDetails.Authkey = authKey;
            requestDetails.RequestHttpMethod = new HttpMethod("GET");
            requestDetails.RequestHeaders = new Dictionary<string, string>();
            requestDetails.ResponseHeaders = new Dictionary<string, string>();
            requestDetails.PathParams = new List<object>();
            requestDetails.QueryParams = new Dictionary<string, object>();
            // The principal ID is the sole path value and fills the one placeholder in the
            // template above.
            requestDetails.PathParams.Add(principalId);
            requestDetails.RequestHeaders.Add("Accept", "application/json");
            return Execute<UserDetailsResponse>(requestDetails);
        }

        /// <summary>
        /// The client calls this endpoint to retrieve user details.
        /// *        *Request Syntax** 
        /// * 
        ///  GET /dhap-amp/api/v1/user/userDetails/principalid/{principalid:[0-9A-Za-z-_]{4,100}} HTTP/1.1 
        /// * 
        ///  **URI Request Parameters** 
        /// * 
        ///  The request requires the following URI parameters.              *    *principalId ([0-9A-Za-z-_]{4,100})
        /// </summary>
        /// <param name="principalId">The principal id of the account for the user whose details are being requested.</param>
        /// 
        /// <param name="authKey">Represents a ServiceAuthKey. This identifies an Application and a System for an endpoint.</param>
        /// 
        /// <returns>Represents a SYSADEX Model: UserDetailsResponse</returns>
        public async System.Threading.Tasks.Task<UserDetailsResponse> GetUserDetailsByPrincipalIdAsync(string principalId, ServiceAuthKey authKey)
        {
            // Async twin of GetUserDetailsByPrincipalId with the same constrained template.
            var requestDetails = new SysadexRequestDetails();
            requestDetails.URL = "/dhap-amp/api/v1/user/userDetails/principalid/{principalid:[0-9A-Za-z-_]{4,100}}";
            requestDetails.Authkey = authKey;
            requestDetails.RequestHttpMethod = new HttpMethod("GET");
            requestDetails.RequestHeaders = new Dictionary<string, string>();
            requestDetails.ResponseHeaders = new Dictionary<string, string>();
            requestDetails.PathParams = new List<object>();
            requestDetails.QueryParams = new Dictionary<string, object>();
            requestDetails.PathParams.Add(principalId);
            requestDetails.RequestHeaders.Add("Accept", "application/json");
            return await ExecuteAsync<UserDetailsResponse>(requestDetails);
        }

        /// <summary>
        /// The service needs this system to system API to retrieve user details using the user’s principal ID.
        /// *        *Request Syntax** 
        /// * 
        ///  POST /dhap-amp/api/v1/system/users/principalid HTTP/1.1 
        ///  Content-type: application/json 
        /// * 
        ///  {              *    *"principalId": [               *        *"string"            *]     * }
        /// </summary>
        /// <param name="getUserDetailsByPrincipalIdRequest">An object containing the single property principalId that is a list of strings. Can contain between 1 and 100 principal ID strings. Request body elements are case sensitive.</param>
        /// 
        /// <param name="authKey">Represents a ServiceAuthKey. This identifies an Application and a System for an endpoint.
        /// </param>
        /// <returns>Represents a SYSADEX Model: BatchUserDetailsResponse</returns>
        public BatchUserDetailsResponse GetUserDetailsByPrincipalIdSystemApi(SYSADEX.SDK.AMP.Model.GetUserDetailsByPrincipalIdRequest getUserDetailsByPrincipalIdRequest, ServiceAuthKey authKey)
        {
            // Batch form: one POST carries between 1 and 100 principal IDs in the body, so callers
            // with more than 100 must split them across several calls.
            var requestDetails = new SysadexRequestDetails();
            requestDetails.URL = "/dhap-amp/api/v1/system/users/principalid";
            requestDetails.Authkey = authKey;
            requestDetails.RequestHttpMethod = new HttpMethod("POST");
            requestDetails.RequestHeaders = new Dictionary<string, string>();
            requestDetails.ResponseHeaders = new Dictionary<string, string>();
            requestDetails.PathParams = new List<object>();
            requestDetails.QueryParams = new Dictionary<string, object>();
            // As with the other POSTs, the JSON content type sits in ResponseHeaders while Accept
            // goes in RequestHeaders; keep both when editing so the sync and async forms match.
            requestDetails.ResponseHeaders.Add("Content-Type", "application/json");
            requestDetails.RequestHeaders.Add("Accept", "application/json");
            // The body's principalId field is a list even for a single ID; an empty list is
            // outside the stated 1 to 100 range.
            requestDetails.Entity = getUserDetailsByPrincipalIdRequest;
            return Execute<BatchUserDetailsResponse>(requestDetails);
        }

        /// <summary>
        /// The service needs this system to system API to retrieve user details using the user’s principal ID.
        /// *        *Request Syntax** 
        /// * 
        ///  POST /dhap-amp/api/v1/system/users/principalid HTTP/1.1 
        ///  Content-type: application/json 
        /// * 
        ///  {              *    *"principalId": [               *        *"string"            *]     * }
        /// </summary>
        /// <param name="getUserDetailsByPrincipalIdRequest">An object containing the single property principalId that is a list of strings. Can contain between 1 and 100 principal ID strings. Request body elements are case sensitive.</param>
        /// 
        /// <param name="authKey">Represents a ServiceAuthKey. This identifies an Application and a System for an endpoint.</param>
        /// 
        /// <returns>Represents a SYSADEX Model: BatchUserDetailsResponse</returns>
        public async System.Threading.Tasks.Task<BatchUserDetailsResponse> GetUserDetailsByPrincipalIdSystemApiAsync(SYSADEX.SDK.AMP.Model.GetUserDetailsByPrincipalIdRequest getUserDetailsByPrincipalIdRequest, ServiceAuthKey authKey)
        {
            // Async twin of GetUserDetailsByPrincipalIdSystemApi; same body limits apply.
            var requestDetails = new SysadexRequestDetails();
            requestDetails.URL = "/dhap-amp/api/v1/system/users/principalid";
            requestDetails.Authkey = authKey;
            requestDetails.RequestHttpMethod = new HttpMethod("POST");
            requestDetails.RequestHeaders = new Dictionary<string, string>();
            requestDetails.ResponseHeaders = new Dictionary<string, string>();
            requestDetails.PathParams = new List<object>();
            requestDetails.QueryParams = new Dictionary<string, object>();
            requestDetails.ResponseHeaders.Add("Content-Type", "application/json");
            requestDetails.RequestHeaders.Add("Accept", "application/json");
            requestDetails.Entity = getUserDetailsByPrincipalIdRequest;
            return await ExecuteAsync<BatchUserDetailsResponse>(requestDetails);
        }

        /// <summary>
        /// The client calls this endpoint to retrieve user details based on the principal id
        /// *        *Request Syntax** 
        /// * 
        ///  GET /dhap-amp/api/v1/system/user/principalid/{principalId} HTTP/1.1 
        /// * 
        /// </summary>
        /// <param name="principalId">The principal id of the account for the user whose details are being requested.</param>
        /// 
        /// <param name="authKey">Represents a ServiceAuthKey. This identifies an Application and a System for an endpoint.
        /// </param>
        /// <returns>Represents a SYSADEX Model: UserInfoResponse</returns>
        public UserInfoResponse GetUserDetailsByPrinicpalIdV1(string principalId, ServiceAuthKey authKey)
        {
            // This path sits under system/user and has a plain placeholder with no constraint,
            // unlike the user/userDetails/principalid route, and it returns UserInfoResponse
            // rather than UserDetailsResponse.
            var requestDetails = new SysadexRequestDetails();
            requestDetails.URL = "/dhap-amp/api/v1/system/user/principalid/{principalId}";
            requestDetails.Authkey = authKey;
            requestDetails.RequestHttpMethod = new HttpMethod("GET");
            requestDetails.RequestHeaders = new Dictionary<string, string>();
            requestDetails.ResponseHeaders = new Dictionary<string, string>();
            requestDetails.PathParams = new List<object>();
            requestDetails.QueryParams = new Dictionary<string, object>();
            // Single path value filling the only placeholder; no length or character rule is
            // encoded in this template.
            requestDetails.PathParams.Add(principalId);
            requestDetails.RequestHeaders.Add("Accept", "application/json");
            return Execute<UserInfoResponse>(requestDetails);
        }

        /// <summary>
        /// The client calls this endpoint to retrieve user details based on the principal id
        /// *        *Request Syntax** 
        /// * 
        ///  GET /dhap-amp/api/v1/system/user/principalid/{principalId} HTTP/1.1 
        /// * 
        /// </summary>
        /// <param name="principalId">The principal id of the account for the user whose details are being requested.</param>
        /// 
        /// <param name="authKey">Represents a ServiceAuthKey. This identifies an Application and a System for an endpoint.</param>
        /// 
        /// <returns>Represents a SYSADEX Model: UserInfoResponse</returns>
        public async System.Threading.Tasks.Task<UserInfoResponse> GetUserDetailsByPrinicpalIdV1Async(string principalId, ServiceAuthKey authKey)
        {
            // Async twin of the method above; the misspelled method name is part of the public
            // surface, so callers depend on it as written.
            var requestDetails = new SysadexRequestDetails();
            requestDetails.URL = "/dhap-amp/api/v1/system/user/principalid/{principalId}";
            requestDetails.Authkey = authKey;
            requestDetails.RequestHttpMethod = new HttpMethod("GET");
            requestDetails.RequestHeaders = new Dictionary<string, string>();
            requestDetails.ResponseHeaders = new Dictionary<string, string>();
            requestDetails.PathParams = new List<object>();
            requestDetails.QueryParams = new Dictionary<string, object>();
            requestDetails.PathParams.Add(principalId);
            requestDetails.RequestHeaders.Add("Accept", "application/json");
            return await ExecuteAsync<UserInfoResponse>(requestDetails);
        }

        /// <summary>
        /// The service needs this system to system API to retrieve user details using the user’s username.
        /// *        *Request Syntax** 
        /// * 
        ///  POST /dhap-amp/api/v1/system/users/username HTTP/1.1 
        ///  Content-type: application/json 
        /// * 
        ///  {              *    *"username": [               *        *"string"            *]     * }
        /// </summary>
        /// <param name="getUserDetailsByUsernameRequest">An object containing the single property username that is a list of strings. Can contain between 1 and 100 usernames. Request body elements are case sensitive.</param>
        /// 
        /// <param name="authKey">Represents a ServiceAuthKey. This identifies an Application and a System for an endpoint.
        /// </param>
        /// <returns>Represents a SYSADEX Model: BatchUserDetailsResponse</returns>
        public BatchUserDetailsResponse GetUserDetailsForUsernames(SYSADEX.SDK.AMP.Model.GetUserDetailsByUsernameRequest getUserDetailsByUsernameRequest, ServiceAuthKey authKey)
        {
            // Batch lookup by username: the body's username field is a list of 1 to 100 names, so
            // larger sets must be sent in chunks.
            var requestDetails = new SysadexRequestDetails();
            requestDetails.URL = "/dhap-amp/api/v1/system/users/username";
            requestDetails.Authkey = authKey;
            requestDetails.RequestHttpMethod = new HttpMethod("POST");
            requestDetails.RequestHeaders = new Dictionary<string, string>();
            requestDetails.ResponseHeaders = new Dictionary<string, string>();
            requestDetails.PathParams = new List<object>();
            requestDetails.QueryParams = new Dictionary<string, object>();
            requestDetails.ResponseHeaders.Add("Content-Type", "application/json");
            requestDetails.RequestHeaders.Add("Accept", "application/json");
            requestDetails.Entity = getUserDetailsByUsernameRequest;
            return Execute<BatchUserDetailsResponse>(requestDetails);
        }

        /// <summary>
        /// The service needs this system to system API to retrieve user details using the user’s username.
        /// *        *Request Syntax** 
        /// * 
        ///  POST /dhap-amp/api/v1/system/users/username HTTP/1.1 
        ///  Content-type: application/json 
        /// * 
        ///  {              *    *"username": [               *        *"string"            *]     * }
        /// </summary>
        /// <param name="getUserDetailsByUsernameRequest">An object containing the single property username that is a list of strings. Can contain between 1 and 100 usernames. Request body elements are case sensitive.</param>
        /// 
        /// <param name="authKey">Represents a ServiceAuthKey. This identifies an Application and a System for an endpoint.</param>
        /// 
        /// <returns>Represents a SYSADEX Model: BatchUserDetailsResponse</returns>
        public async System.Threading.Tasks.Task<BatchUserDetailsResponse> GetUserDetailsForUsernamesAsync(SYSADEX.SDK.AMP.Model.GetUserDetailsByUsernameRequest getUserDetailsByUsernameRequest, ServiceAuthKey authKey)
        {
            // Async twin of GetUserDetailsForUsernames with the same 1 to 100 limit.
            var requestDetails = new SysadexRequestDetails();
            requestDetails.URL = "/dhap-amp/api/v1/system/users/username";
            requestDetails.Authkey = authKey;
            requestDetails.RequestHttpMethod = new HttpMethod("POST");
            requestDetails.RequestHeaders = new Dictionary<string, string>();
            requestDetails.ResponseHeaders = new Dictionary<string, string>();
            requestDetails.PathParams = new List<object>();
            requestDetails.QueryParams = new Dictionary<string, object>();
            requestDetails.ResponseHeaders.Add("Content-Type", "application/json");
            requestDetails.RequestHeaders.Add("Accept", "application/json");
            requestDetails.Entity = getUserDetailsByUsernameRequest;
            return await ExecuteAsync<BatchUserDetailsResponse>(requestDetails);
        }

        /// <summary>
        /// The EDW eFiling team calls this system to system API to retrieve user details after generating a token for a user. 
        /// *        *Request Syntax** 
        /// * 
        ///  POST /dhap-amp/api/v1/system/user HTTP/1.1 
        ///  Content-type: application/json 
        /// * 
        ///  {              *    *"username": "string"     * }
        /// </summary>
        /// <param name="userInfoRequest">An object containing the username of the user whose details are being requested.  The username is encoded in base64.  Request body elements are case sensitive.</param>
        /// 
        /// <param name="authKey">Represents a ServiceAuthKey. This identifies an Application and a System for an endpoint.
        /// </param>
        /// <returns>Represents a SYSADEX Model: UserInfoResponse</returns>
        public UserInfoResponse GetUserDetailsSystemApi(SYSADEX.SDK.AMP.Model.UserInfoRequest userInfoRequest, ServiceAuthKey authKey)
        {
            // The username goes in the body, not the path, and must already be base64 encoded by
            // the caller; nothing here encodes it.
            var requestDetails = new SysadexRequestDetails();
            requestDetails.URL = "/dhap-amp/api/v1/system/user";
            requestDetails.Authkey = authKey;
            requestDetails.RequestHttpMethod = new HttpMethod("POST");
            requestDetails.RequestHeaders = new Dictionary<string, string>();
            requestDetails.ResponseHeaders = new Dictionary<string, string>();
            requestDetails.PathParams = new List<object>();
            requestDetails.QueryParams = new Dictionary<string, object>();
            requestDetails.ResponseHeaders.Add("Content-Type", "application/json");
            requestDetails.RequestHeaders.Add("Accept", "application/json");
            // Entity is the UserInfoRequest as given; its username field must be sent with the
            // exact case the server expects.
            requestDetails.Entity = userInfoRequest;
            return Execute<UserInfoResponse>(requestDetails);
        }

        /// <summary>
        /// The EDW eFiling team calls this system to system API to retrieve user details after generating a token for a user. 
        /// *        *Request Syntax** 
        /// * 
        ///  POST /dhap-amp/api/v1/system/user HTTP/1.1 
        ///  Content-type: application/json 
        /// * 
        ///  {              *    *"username": "string"     * }
        /// </summary>
        /// <param name="userInfoRequest">An object containing the username of the user whose details are being requested.  The username is encoded in base64.  Request body elements are case sensitive.</param>
        /// 
        /// <param name="authKey">Represents a ServiceAuthKey. This identifies an Application and a System for an endpoint.</param>
        /// 
        /// <returns>Represents a SYSADEX Model: UserInfoResponse</returns>
        public async System.Threading.Tasks.Task<UserInfoResponse> GetUserDetailsSystemApiAsync(SYSADEX.SDK.AMP.Model.UserInfoRequest userInfoRequest, ServiceAuthKey authKey)
        {
            // Async twin of GetUserDetailsSystemApi; the caller still supplies the base64
            // username.
            var requestDetails = new SysadexRequestDetails();
            requestDetails.URL = "/dhap-amp/api/v1/system/user";
            requestDetails.Authkey = authKey;
            requestDetails.RequestHttpMethod = new HttpMethod("POST");
            requestDetails.RequestHeaders = new Dictionary<string, string>();
            requestDetails.ResponseHeaders = new Dictionary<string, string>();
            requestDetails.PathParams = new List<object>();
            requestDetails.QueryParams = new Dictionary<string, object>();
            requestDetails.ResponseHeaders.Add("Content-Type", "application/json");
            requestDetails.RequestHeaders.Add("Accept", "application/json");
            requestDetails.Entity = userInfoRequest;
            return await ExecuteAsync<UserInfoResponse>(requestDetails);
        }

        /// <summary>
        /// The client calls this endpoint to retrieve the user profile, if it exists.  If the user profile does not exist, then it is created.
        /// *        *Request Syntax** 
        /// * 
        ///  GET /dhap-amp/api/v2/user/userDetails HTTP/1.1 
        /// * 
        /// </summary>
        /// 
        /// <param name="authKey">Represents a UserAuthKey. This identifies an Application and a User for an endpoint.
        /// </param>
        /// <returns>Represents a SYSADEX Model: UserDetailsResponseV2</returns>
        public UserDetailsResponseV2 GetUserDetailsV2(UserAuthKey authKey)
        {
            // Version 2 of the session profile call; it differs from GetUserDetails only in the v2
            // path and the UserDetailsResponseV2 result type, so the two must not be swapped.
            var requestDetails = new SysadexRequestDetails();
            requestDetails.URL = "/dhap-amp/api/v2/user/userDetails";
            requestDetails.Authkey = authKey;
            requestDetails.RequestHttpMethod = new HttpMethod("GET");
            requestDetails.RequestHeaders = new Dictionary<string, string>();
            requestDetails.ResponseHeaders = new Dictionary<string, string>();
            requestDetails.PathParams = new List<object>();
            requestDetails.QueryParams = new Dictionary<string, object>();
            requestDetails.RequestHeaders.Add("Accept", "application/json");
            return Execute<UserDetailsResponseV2>(requestDetails);
        }

        /// <summary>
        /// The client calls this endpoint to retrieve the user profile, if it exists.  If the user profile does not exist, then it is created.
        /// *        *Request Syntax** 
        /// * 
        ///  GET /dhap-amp/api/v2/user/userDetails HTTP/1.1 
        /// * 
        /// </summary>
        /// <param name="authKey">Represents a UserAuthKey. This identifies an Application and a User for an endpoint.</param>
        /// 
        /// <returns>Represents a SYSADEX Model: UserDetailsResponseV2</returns>
        public async System.Threading.Tasks.Task<UserDetailsResponseV2> GetUserDetailsV2Async(UserAuthKey authKey)
        {
            // Async twin of GetUserDetailsV2.
            var requestDetails = new SysadexRequestDetails();
            requestDetails.URL = "/dhap-amp/api/v2/user/userDetails";
            requestDetails.Authkey = authKey;
            requestDetails.RequestHttpMethod = new HttpMethod("GET");
            requestDetails.RequestHeaders = new Dictionary<string, string>();
            requestDetails.ResponseHeaders = new Dictionary<string, string>();
            requestDetails.PathParams = new List<object>();
            requestDetails.QueryParams = new Dictionary<string, object>();
            requestDetails.RequestHeaders.Add("Accept", "application/json");
            return await ExecuteAsync<UserDetailsResponseV2>(requestDetails);
        }

        /// <summary>
        /// The EDW eFiling team calls this system to system API to retrieve user details after generating a token for a user. 
        /// *        *Request Syntax** 
        /// * 
        ///  POST /dhap-amp/api/v3/system/user HTTP/1.1 
        ///  Content-type: application/json 
        /// * 
        ///  {              *    *"username": "string"     * }
        /// </summary>
        /// <param name="userInfoRequest">An object containing the username of the user whose details are being requested.  The username is encoded in base64.  Request body elements are case sensitive.</param>
        /// 
        /// <param name="authKey">Represents a ServiceAuthKey. This identifies an Application and a System for an endpoint.
        /// </param>
        /// <returns>Represents a SYSADEX Model: UserInfoResponse</returns>
        public UserInfoResponse GetUserDetailsV3SystemApi(SYSADEX.SDK.AMP.Model.UserInfoRequest userInfoRequest, ServiceAuthKey authKey)
        {
            // Same body and result type as GetUserDetailsSystemApi but sent to the v3 path; the
            // base64 username rule still applies.
            var requestDetails = new SysadexRequestDetails();
            requestDetails.URL = "/dhap-amp/api/v3/system/user";
            requestDetails.Authkey = authKey;
            requestDetails.RequestHttpMethod = new HttpMethod("POST");
            requestDetails.RequestHeaders = new Dictionary<string, string>();
            requestDetails.ResponseHeaders = new Dictionary<string, string>();
            requestDetails.PathParams = new List<object>();
            requestDetails.QueryParams = new Dictionary<string, object>();
            requestDetails.ResponseHeaders.Add("Content-Type", "application/json");
            requestDetails.RequestHeaders.Add("Accept", "application/json");
            requestDetails.Entity = userInfoRequest;
            return Execute<UserInfoResponse>(requestDetails);
        }

        /// <summary>
        /// The EDW eFiling team calls this system to system API to retrieve user details after generating a token for a user. 
        /// *        *Request Syntax** 
        /// * 
        ///  POST /dhap-amp/api/v3/system/user HTTP/1.1 
        ///  Content-type: application/json 
        /// * 
        ///  {              *    *"username": "string"     * }
        /// </summary>
        /// <param name="userInfoRequest">An object containing the username of the user whose details are being requested.  The username is encoded in base64.  Request body elements are case sensitive.</param>
        /// 
        /// <param name="authKey">Represents a ServiceAuthKey. This identifies an Application and a System for an endpoint.</param>
        /// 
        /// <returns>Represents a SYSADEX Model: UserInfoResponse</returns>
        public async System.Threading.Tasks.Task<UserInfoResponse> GetUserDetailsV3SystemApiAsync(SYSADEX.SDK.AMP.Model.UserInfoRequest userInfoRequest, ServiceAuthKey authKey)
        {
            // Async twin of GetUserDetailsV3SystemApi.
            var requestDetails = new SysadexRequestDetails();
            requestDetails.URL = "/dhap-amp/api/v3/system/user";
            requestDetails.Authkey = authKey;
            requestDetails.RequestHttpMethod = new HttpMethod("POST");
            requestDetails.RequestHeaders = new Dictionary<string, string>();
            requestDetails.ResponseHeaders = new Dictionary<string, string>();
            requestDetails.PathParams = new List<object>();
            requestDetails.QueryParams = new Dictionary<string, object>();
            requestDetails.ResponseHeaders.Add("Content-Type", "application/json");
            requestDetails.RequestHeaders.Add("Accept", "application/json");
            requestDetails.Entity = userInfoRequest;
            return await ExecuteAsync<UserInfoResponse>(requestDetails);
        }

        /// <summary>
        /// The client calls this endpoint to save the intro dismissed flag.
        /// *        *Request Syntax** 
        /// * 
        ///  POST /dhap-amp/api/v1/user/updateintrodismissal HTTP/1.1 
        ///  Content-type: application/json 
        /// *  1
        /// * 
        /// </summary>
        /// <param name="introDismissed">Enum – A value between 0 and 3.  HTTPS Request body is an integer.</param>
        /// 
        /// <param name="authKey">Represents a UserAuthKey. This identifies an Application and a User for an endpoint.
        /// </param>
        public void UpdateIntroDismissal(int? introDismissed, UserAuthKey authKey)
        {
            // The body is a bare integer, not a JSON object, so the nullable int is passed
            // straight as the entity.
            var requestDetails = new SysadexRequestDetails();
            requestDetails.URL = "/dhap-amp/api/v1/user/updateintrodismissal";
            requestDetails.Authkey = authKey;
            requestDetails.RequestHttpMethod = new HttpMethod("POST");
            requestDetails.RequestHeaders = new Dictionary<string, string>();
            requestDetails.ResponseHeaders = new Dictionary<string, string>();
            requestDetails.PathParams = new List<object>();
            requestDetails.QueryParams = new Dictionary<string, object>();
            requestDetails.ResponseHeaders.Add("Content-Type", "application/json");
            // The documented range is 0 to 3; nothing here checks it, and a null value is handed
            // to the serializer as is.
            requestDetails.Entity = introDismissed;
            Execute<NullResult>(requestDetails);
        }

        /// <summary>
        /// The client calls this endpoint to save the intro dismissed flag.
        /// *        *Request Syntax** 
        /// * 
        ///  POST /dhap-amp/api/v1/user/updateintrodismissal HTTP/1.1 
        ///  Content-type: application/json 
        /// *  1
        /// * 
        /// </summary>
        /// <param name="introDismissed">Enum – A value between 0 and 3.  HTTPS Request body is an integer.</param>
        /// 
        /// <param name="authKey">Represents a UserAuthKey. This identifies an Application and a User for an endpoint.</param>
        /// 
        public async System.Threading.Tasks.Task<NullResult> UpdateIntroDismissalAsync(int? introDismissed, UserAuthKey authKey)
        {
            // Async twin of UpdateIntroDismissal; the same bare-integer body and 0 to 3 range
            // apply.
            var requestDetails = new SysadexRequestDetails();
            requestDetails.URL = "/dhap-amp/api/v1/user/updateintrodismissal";
            requestDetails.Authkey = authKey;
            requestDetails.RequestHttpMethod = new HttpMethod("POST");
            requestDetails.RequestHeaders = new Dictionary<string, string>();
            requestDetails.ResponseHeaders = new Dictionary<string, string>();
            requestDetails.PathParams = new List<object>();
            requestDetails.QueryParams = new Dictionary<string, object>();
            requestDetails.ResponseHeaders.Add("Content-Type", "application/json");
            requestDetails.Entity = introDismissed;
            return await ExecuteAsync<NullResult>(requestDetails);
        }
    }
}
