using System;
using System.Collections.Generic;
using SYSADEX.SDK.AMP.Model;
using System.Threading.Tasks;

namespace SYSADEX.SDK.AMP

{ 
    public interface IAMPAsync
    {

        /// <summary>
        /// Gets the details of the user currently connected
        /// </summary>
        Task<UserDetailsResponse> GetUserDetailsAsync();

        /// <summary>
        /// Get details of the user with the specified principalId
        /// </summary>
        /// <param name="principalId">UUID of the user for which to retrieve details</param>
        Task<UserInfoResponse> GetUserDetailsAsync(string principalId);

        /// <summary>
        /// Gets the details of the specified user
        /// </summary>
        Task<UserDetailsResponse> GetUserDetailsByNameAsync(string username);

        /// <summary>
        /// Marks what version of the Get Started get dismissed
        /// </summary>
        /// <param name="introDismissed">Version number of the intro a user dismissed</param>
        Task UpdateIntroDismissalAsync(int introDismissed);

        /// <summary>
        /// Adds a recently used application for the current user
        /// </summary>
        Task AddRecentApplicationAsync(AddRecentApplicationRequest addRecentApplicationRequest);

        /// <summary>
        /// Get User Details By Principal Id
        /// </summary>
        /// <param name="principalId">Principal Id</param>
        Task<UserDetailsResponse> GetUserDetailsByPrincipalIdAsync(string principalId);

        /// <summary>
        /// Gets the details of the user currently connected, including email address and affiliation
        /// </summary>
        Task<UserDetailsResponseV2> GetUserDetailsV2Async();

        /// <summary>
        /// Get details of the user with the specified principalId. Uses V2 endpoint, which does not enforce disclosure.
        /// </summary>
        /// <param name="userInfoRequest">The Principal Id to retrieve details for</param>
        Task<UserInfoResponse> GetUserDetailsSystemApiAsync(UserInfoRequest userInfoRequest);

        /// <summary>
        /// Gets details of users with Principal Ids specified in input. Does NOT Anonymize users without disclosure
        /// </summary>
        /// <param name="getUserDetailsByPrincipalIdRequest">List of Principal Ids to retrieve details for</param>
        Task<BatchUserDetailsResponse> GetUserDetailsByPrincipalIdSystemApiAsync(GetUserDetailsByPrincipalIdRequest getUserDetailsByPrincipalIdRequest);

        /// <summary>
        /// Gets details of users with Usernames specified in input , Does NOT anonymize users without disclosure
        /// </summary>
        /// <param name="getUserDetailsByUsernameRequest">List of Usernames to retrieve details for</param>
        Task<BatchUserDetailsResponse> GetUserDetailsForUsernamesAsync(GetUserDetailsByUsernameRequest getUserDetailsByUsernameRequest);

        /// <summary>
        /// Get details of the user with the specified principalId. Uses V3 endpoint, which does not enforce disclosure or TCPA.
        /// </summary>
        /// <param name="userInfoRequest">The Principal Id to retrieve details for</param>
        Task<UserInfoResponse> GetUserDetailsV3SystemApiAsync(UserInfoRequest userInfoRequest);

        /// <summary>
        /// Request account creation with acceptance of latest EULA.
        /// </summary>
        Task AcceptEulaAndRegisterAsync(int versionAccepted);

        /// <summary>
        ///  Determines whether the user has a account and the EULA state
        /// </summary>
        Task<EulaResponse> GetUserAcceptedEulaAsync();

        /// <summary>
        /// Verify user authorization
        /// </summary>
        Task<UserAuthenticationResponse> UserAuthenticationAsync(UserAuthenticationRequest userAuthenticationRequest);

        /// <summary>
        /// Create user connection request. Requires auth.
        /// </summary>
        Task SaveUserConnectionRequestAsync(CreateUserConnectionRequest createUserConnectionRequest);

        /// <summary>
        /// User lookup. Requires auth.
        /// </summary>
        Task<UserLookupResponse> UserConnectionLookupAsync(UserLookupRequest userlookupRequest);

        /// <summary>
        /// Capture user invite
        /// </summary>
        Task CaptureUserInviteAsync(CaptureUserInviteRequest captureUserInviteRequest);

        /// <summary>
        /// Lookup for a matching user invitation and create a connection for the users. Requires auth.
        /// </summary>
        Task<UserLookupResponse> LookupInviteAndConnectUserAsync(LookupInviteAndConnectRequest lookupInviteAndConnectRequest);

        /// <summary>
        /// Batch user lookup. Requires auth.
        /// </summary>
        Task<BatchUserLookupDetailsResponse> LookupInviteAndConnectUsersAsync(BatchLookupInviteAndConnectRequest batchLookupInviteAndConnectRequest);

        /// <summary>
        /// Suggest user connections. Requires auth.
        /// </summary>
        Task<SuggestUserConnectionsResponse> SuggestUserConnectionsAsync();

        /// <summary>
        /// Get detailed user connections. Requires auth.
        /// </summary>
        Task<UserConnectionsLookupResponse> UserConnectionsLookupAsync(UserConnectionsLookupRequest userConnectionsLookupRequest);
    }
}
