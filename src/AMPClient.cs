/*
 * Offers the same account service operations as AMPAsyncClient, but as blocking calls that either
 * return a result directly or return nothing. Each method fetches an auth key from the injected
 * provider when called. It forwards that key with its arguments to one of five Api objects, built
 * once in the constructor from a shared base address and logger. Key choice matches the async
 * client: user key for the caller's own data, service key for other users and system operations,
 * and public key only for authentication.
 */
using SYSADEX.SDK.AMP.Model;
using SYSADEX.SDK.Core.Auth.Interface;
using SYSADEX.SDK.Core.Interface;

namespace SYSADEX.SDK.AMP
{
    public class AMPClient : IAMP
    {
        /// <summary>
        /// The provider is queried on each call and the key is never cached. A null provider is
        /// stored as given and throws only at the first method call.
        /// </summary>
        protected IAuthKeyProvider _authKeyProvider;
        /// <summary>
        /// Protected so subclasses can access or substitute an Api; each is created once and reused
        /// by every call.
        /// </summary>
        protected Api.UserApi _userApi;
        protected Api.RegistrationApi _registrationApi;
        protected Api.AuthenticateApi _authenticateApi;
        protected Api.LookUpInviteAndConnectSystemApi _lookUpInviteAndConnectSystemApi;
        protected Api.UserConnectionsApi _userConnectionsApi;

        /// <summary>
        /// Chains to the main constructor with a null base address; how that is resolved is left to
        /// the Api classes.
        /// </summary>
        public AMPClient(IAuthKeyProvider authKeyProvider, ISDKLogger sdkLogger = null) : this(null, authKeyProvider, sdkLogger)
        {
        }

        /// <summary>
        /// One base address and one logger are shared by all five Api objects.
        /// </summary>
        public AMPClient(string baseAddress, IAuthKeyProvider authKeyProvider, ISDKLogger sdkLogger = null)
        {
            _userApi = new Api.UserApi(baseAddress, sdkLogger);
            _registrationApi = new Api.RegistrationApi(baseAddress, sdkLogger);
            _authenticateApi = new Api.AuthenticateApi(baseAddress, sdkLogger);
            _lookUpInviteAndConnectSystemApi = new Api.LookUpInviteAndConnectSystemApi(baseAddress, sdkLogger);
            _userConnectionsApi = new Api.UserConnectionsApi(baseAddress, sdkLogger);
            _authKeyProvider = authKeyProvider;
        }

        public UserDetailsResponse GetUserDetails()
        {
            // The key is fetched as an argument before the Api method runs, so a provider failure
            // stops the call before the Api is reached.
            return _userApi.GetUserDetails(_authKeyProvider.provideUserAuthKey());
        }

        public UserInfoResponse GetUserDetails(string principalId)
        {
            // Routes to the V1 Api method and returns a UserInfoResponse, while
            // GetUserDetailsByPrincipalId with the same argument returns a UserDetailsResponse.
            return _userApi.GetUserDetailsByPrinicpalIdV1(principalId, _authKeyProvider.provideServiceAuthKey());
        }

        public UserDetailsResponse GetUserDetailsByName(string username)
        {
            return _userApi.GetUserDetailsByName(username, _authKeyProvider.provideServiceAuthKey());
        }

        public void UpdateIntroDismissal(int introDismissed)
        {
            // introDismissed is forwarded unchanged; nothing here validates it.
            _userApi.UpdateIntroDismissal(introDismissed, _authKeyProvider.provideUserAuthKey());
        }

        public void AddRecentApplication(AddRecentApplicationRequest addRecentApplicationRequest)
        {
            _userApi.AddRecentApplication(addRecentApplicationRequest, _authKeyProvider.provideUserAuthKey());
        }

        public UserDetailsResponse GetUserDetailsByPrincipalId(string principalId)
        {
            return _userApi.GetUserDetailsByPrincipalId(principalId, _authKeyProvider.provideServiceAuthKey());
        }

        public UserDetailsResponseV2 GetUserDetailsV2()
        {
            return _userApi.GetUserDetailsV2(_authKeyProvider.provideUserAuthKey());
        }

        public UserInfoResponse GetUserDetailsSystemApi(UserInfoRequest userInfoRequest)
        {
            // Shares its request type and service key with GetUserDetailsV3SystemApi but calls a
            // different Api method.
            return _userApi.GetUserDetailsSystemApi(userInfoRequest, _authKeyProvider.provideServiceAuthKey());
        }

        public BatchUserDetailsResponse GetUserDetailsByPrincipalIdSystemApi(GetUserDetailsByPrincipalIdRequest getUserDetailsByPrincipalIdRequest)
        {
            return _userApi.GetUserDetailsByPrincipalIdSystemApi(getUserDetailsByPrincipalIdRequest, _authKeyProvider.provideServiceAuthKey());
        }

        public BatchUserDetailsResponse GetUserDetailsForUsernames(GetUserDetailsByUsernameRequest getUserDetailsByUsernameRequest)
        {
            // Results come back keyed by string in the Details dictionary of the batch response.
            return _userApi.GetUserDetailsForUsernames(getUserDetailsByUsernameRequest, _authKeyProvider.provideServiceAuthKey());
        }

        public UserInfoResponse GetUserDetailsV3SystemApi(UserInfoRequest userInfoRequest)
        {
            return _userApi.GetUserDetailsV3SystemApi(userInfoRequest, _authKeyProvider.provideServiceAuthKey());
        }

        public void AcceptEulaAndRegister(int versionAccepted)
        {
            _registrationApi.AcceptEulaAndRegister(versionAccepted, _authKeyProvider.provideUserAuthKey());
        }

        public EulaResponse GetUserAcceptedEula()
        {
            return _registrationApi.GetUserAcceptedEula(_authKeyProvider.provideUserAuthKey());
        }

        public UserAuthenticationResponse UserAuthentication(UserAuthenticationRequest userAuthenticationRequest)
        {
            // The only place in this client that uses the public key.
            return _authenticateApi.UserAuthentication(userAuthenticationRequest, _authKeyProvider.providePublicAuthKey());
        }

        public void SaveUserConnectionRequest(CreateUserConnectionRequest createUserConnectionRequest)
        {
            // All five lookup, invite and connect calls authenticate with the service key.
            _lookUpInviteAndConnectSystemApi.SaveUserConnectionRequest(createUserConnectionRequest, _authKeyProvider.provideServiceAuthKey());
        }

        public UserLookupResponse UserConnectionLookup(UserLookupRequest userlookupRequest)
        {
            return _lookUpInviteAndConnectSystemApi.UserConnectionLookup(userlookupRequest, _authKeyProvider.provideServiceAuthKey());
        }

        public void CaptureUserInvite(CaptureUserInviteRequest captureUserInviteRequest)
        {
            _lookUpInviteAndConnectSystemApi.CaptureUserInvite(captureUserInviteRequest, _authKeyProvider.provideServiceAuthKey());
        }

        public UserLookupResponse LookupInviteAndConnectUser(LookupInviteAndConnectRequest lookupInviteAndConnectRequest)
        {
            return _lookUpInviteAndConnectSystemApi.LookupInviteAndConnectUser(lookupInviteAndConnectRequest, _authKeyProvider.provideServiceAuthKey());
        }

        public BatchUserLookupDetailsResponse LookupInviteAndConnectUsers(BatchLookupInviteAndConnectRequest batchLookupInviteAndConnectRequest)
        {
            return _lookUpInviteAndConnectSystemApi.LookupInviteAndConnectUsers(batchLookupInviteAndConnectRequest, _authKeyProvider.provideServiceAuthKey());
        }

        public SuggestUserConnectionsResponse SuggestUserConnections()
        {
            // User connection calls authenticate with the user key, in contrast to the lookup and
            // invite group.
            return _userConnectionsApi.SuggestUserConnections(_authKeyProvider.provideUserAuthKey());
        }

        public UserConnectionsLookupResponse UserConnectionsLookup(UserConnectionsLookupRequest userConnectionsLookupRequest)
        {
            return _userConnectionsApi.UserConnectionsLookup(userConnectionsLookupRequest, _authKeyProvider.provideUserAuthKey());
        }
    }
}
