using System;
using System.Collections.Generic;
using SYSADEX.SDK.AMP.Model;

namespace SYSADEX.SDK.AMP

{ 
    /// <summary>
    /// Blocking contract for the user account service; each member here has an awaitable
    /// counterpart of the same name with an Async suffix in IAMPAsync, with the same parameters,
    /// and the two interfaces are kept in step member for member. GetUserDetails is overloaded: the
    /// parameterless form returns UserDetailsResponse for the connected user, while the string form
    /// returns the narrower UserInfoResponse for another user, so adding a third single-string
    /// overload would collide with it and must use a distinct name, as GetUserDetailsByName and
    /// GetUserDetailsByPrincipalId already do. Members whose comments say they skip disclosure,
    /// anonymization or TCPA return data that the ordinary lookups would withhold, so callers
    /// should choose them deliberately rather than as drop-in replacements. Methods returning void
    /// report nothing on success; any failure can only surface as an exception. The EULA and intro
    /// methods take plain version numbers, and nothing in this contract checks their range or
    /// ordering.
    /// </summary>
    public interface IAMP
    {

        /// <summary>
        /// Gets the details of the user currently connected
        /// </summary>
        UserDetailsResponse GetUserDetails();

        /// <summary>
        /// Get details of the user with the specified principalId
        /// </summary>
        /// <param name="principalId">UUID of the user for which to retrieve details</param>
        UserInfoResponse GetUserDetails(string principalId);

        /// <summary>
        /// Gets the details of the specified user
        /// </summary>
        UserDetailsResponse GetUserDetailsByName(string username);

        /// <summary>
        /// Marks what version of the Get Started get dismissed
        /// </summary>
        /// <param name="introDismissed">Version number of the intro a user dismissed</param>
        void UpdateIntroDismissal(int introDismissed);

        /// <summary>
        /// Adds a recently used application for the current user
        /// </summary>
        void AddRecentApplication(AddRecentApplicationRequest addRecentApplicationRequest);

        /// <summary>
        /// Get User Details By Principal Id
        /// </summary>
        /// <param name="principalId">Principal Id</param>
        UserDetailsResponse GetUserDetailsByPrincipalId(string principalId);

        /// <summary>
        /// Gets the details of the user currently connected, including email address and affiliation
        /// </summary>
        UserDetailsResponseV2 GetUserDetailsV2();

        /// <summary>
        /// Get details of the user with the specified principalId. Uses V2 endpoint, which does not enforce disclosure.
        /// </summary>
        /// <param name="userInfoRequest">The Principal Id to retrieve details for</param>
        UserInfoResponse GetUserDetailsSystemApi(UserInfoRequest userInfoRequest);

        /// <summary>
        /// Gets details of users with Principal Ids specified in input. Does NOT Anonymize users without disclosure
        /// </summary>
        /// <param name="getUserDetailsByPrincipalIdRequest">List of Principal Ids to retrieve details for</param>
        BatchUserDetailsResponse GetUserDetailsByPrincipalIdSystemApi(GetUserDetailsByPrincipalIdRequest getUserDetailsByPrincipalIdRequest);

        /// <summary>
        /// Gets details of users with Usernames specified in input , Does NOT anonymize users without disclosure
        /// </summary>
        /// <param name="getUserDetailsByUsernameRequest">List of Usernames to retrieve details for</param>
        BatchUserDetailsResponse GetUserDetailsForUsernames(GetUserDetailsByUsernameRequest getUserDetailsByUsernameRequest);

        /// <summary>
        /// Get details of the user with the specified principalId. Uses V3 endpoint, which does not enforce disclosure or TCPA.
        /// </summary>
        /// <param name="userInfoRequest">The Principal Id to retrieve details for</param>
        UserInfoResponse GetUserDetailsV3SystemApi(UserInfoRequest userInfoRequest);

        /// <summary>
        /// Request account creation with acceptance of latest EULA.
        /// </summary>
        void AcceptEulaAndRegister(int versionAccepted);

        /// <summary>
        ///  Determines whether the user has a account and the EULA state
        /// </summary>
        EulaResponse GetUserAcceptedEula();

        /// <summary>
        /// Verify user authorization
        /// </summary>
        UserAuthenticationResponse UserAuthentication(UserAuthenticationRequest userAuthenticationRequest);

        /// <summary>
        /// Create user connection request. Requires auth.
        /// </summary>
        void SaveUserConnectionRequest(CreateUserConnectionRequest createUserConnectionRequest);

        /// <summary>
        /// User lookup. Requires auth.
        /// </summary>
        UserLookupResponse UserConnectionLookup(UserLookupRequest userlookupRequest);

        /// <summary>
        /// Capture user invite
        /// </summary>
        void CaptureUserInvite(CaptureUserInviteRequest captureUserInviteRequest);

        /// <summary>
        /// Lookup for a matching user invitation and create a connection for the users. Requires auth.
        /// </summary>
        UserLookupResponse LookupInviteAndConnectUser(LookupInviteAndConnectRequest lookupInviteAndConnectRequest);

        /// <summary>
        /// Batch user lookup. Requires auth.
        /// </summary>
        BatchUserLookupDetailsResponse LookupInviteAndConnectUsers(BatchLookupInviteAndConnectRequest batchLookupInviteAndConnectRequest);

        /// <summary>
        /// Suggest user connections. Requires auth.
        /// </summary>
        SuggestUserConnectionsResponse SuggestUserConnections();

        /// <summary>
        /// Get detailed user connections. Requires auth.
        /// </summary>
        UserConnectionsLookupResponse UserConnectionsLookup(UserConnectionsLookupRequest userConnectionsLookupRequest);
    }
}
