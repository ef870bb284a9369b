/*
 * Exposes account service operations as task-returning calls. Each call is forwarded to one of
 * five Api objects, together with an auth key fetched from the injected provider at call time. The
 * constructor builds all Api objects from one base address and logger, and every call on the
 * client shares them. Each method picks one of three key kinds: the user key for the caller's own
 * data, the service key for lookups of other users and system operations, and the public key only
 * for authentication.
 */
using System.Threading.Tasks;
using SYSADEX.SDK.AMP.Model;
using SYSADEX.SDK.Core.Auth.Interface;
using SYSADEX.SDK.Core.Interface;

namespace SYSADEX.SDK.AMP
{
    public class AMPAsyncClient : IAMPAsync
    {
        /// <summary>
        /// The provider is asked for a key on every call, not once at construction, so a provider
        /// that refreshes keys affects the next request. It is not checked for null, so a null
        /// provider throws only when a method first runs.
        /// </summary>
        protected IAuthKeyProvider _authKeyProvider;
        /// <summary>
        /// Protected so a subclass can reach or replace an individual Api; all five are created in
        /// the constructor and reused for every request.
        /// </summary>
        protected Api.UserApi _userApi;
        protected Api.RegistrationApi _registrationApi;
        protected Api.AuthenticateApi _authenticateApi;
        protected Api.LookUpInviteAndConnectSystemApi _lookUpInviteAndConnectSystemApi;
        protected Api.UserConnectionsApi _userConnectionsApi;

        /// <summary>
        /// Delegates to the main constructor with a null base address, leaving what that means to
        /// the Api classes; a null logger is passed through as well.
        /// </summary>
        public AMPAsyncClient(IAuthKeyProvider authKeyProvider, ISDKLogger sdkLogger = null) : this(null, authKeyProvider, sdkLogger)
        {
        }

        /// <summary>
        /// All five Api objects receive the same base address and logger, so one client targets one
        /// endpoint set unless a subclass later replaces a field.
        /// </summary>
        public AMPAsyncClient(string baseAddress, IAuthKeyProvider authKeyProvider, ISDKLogger sdkLogger = null)
        {
            _userApi = new Api.UserApi(baseAddress, sdkLogger);
            _registrationApi = new Api.RegistrationApi(baseAddress, sdkLogger);
            _authenticateApi = new Api.AuthenticateApi(baseAddress, sdkLogger);
            _lookUpInviteAndConnectSystemApi = new Api.LookUpInviteAndConnectSystemApi(baseAddress, sdkLogger);
            _userConnectionsApi = new Api.UserConnectionsApi(baseAddress, sdkLogger);
            _authKeyProvider = authKeyProvider;
        }

        public Task<UserDetailsResponse> GetUserDetailsAsync()
        {
            // The Api task is returned without awaiting, so an exception from the key provider is
            // thrown directly by this call before any task exists.
            return _userApi.GetUserDetailsAsync(_authKeyProvider.provideUserAuthKey());
        }

        /// <summary>
        /// This overload goes to the V1 Api method and yields a UserInfoResponse.
        /// GetUserDetailsByPrincipalIdAsync takes the same argument but returns a
        /// UserDetailsResponse; both use the service key.
        /// </summary>
        public Task<UserInfoResponse> GetUserDetailsAsync(string principalId)
        {
            return _userApi.GetUserDetailsByPrinicpalIdV1Async(principalId, _authKeyProvider.provideServiceAuthKey());
        }

        public Task<UserDetailsResponse> GetUserDetailsByNameAsync(string username)
        {
            // Reading another user by name needs the service key, unlike the parameterless
            // GetUserDetailsAsync, which uses the user key.
            return _userApi.GetUserDetailsByNameAsync(username, _authKeyProvider.provideServiceAuthKey());
        }

        public Task UpdateIntroDismissalAsync(int introDismissed)
        {
            // introDismissed is forwarded as given; no range is checked here.
            return _userApi.UpdateIntroDismissalAsync(introDismissed, _authKeyProvider.provideUserAuthKey());
        }

        public Task AddRecentApplicationAsync(AddRecentApplicationRequest addRecentApplicationRequest)
        {
            return _userApi.AddRecentApplicationAsync(addRecentApplicationRequest, _authKeyProvider.provideUserAuthKey());
        }

        public Task<UserDetailsResponse> GetUserDetailsByPrincipalIdAsync(string principalId)
        {
            return _userApi.GetUserDetailsByPrincipalIdAsync(principalId, _authKeyProvider.provideServiceAuthKey());
        }

        public Task<UserDetailsResponseV2> GetUserDetailsV2Async()
        {
            return _userApi.GetUserDetailsV2Async(_authKeyProvider.provideUserAuthKey());
        }

        public Task<UserInfoResponse> GetUserDetailsSystemApiAsync(UserInfoRequest userInfoRequest)
        {
            // Same request type and service key as GetUserDetailsV3SystemApiAsync, but routed to a
            // different Api method.
            return _userApi.GetUserDetailsSystemApiAsync(userInfoRequest, _authKeyProvider.provideServiceAuthKey());
        }

        public Task<BatchUserDetailsResponse> GetUserDetailsByPrincipalIdSystemApiAsync(GetUserDetailsByPrincipalIdRequest getUserDetailsByPrincipalIdRequest)
        {
            // The batch result holds its per-user details in a Details dictionary keyed by string.
            return _userApi.GetUserDetailsByPrincipalIdSystemApiAsync(getUserDetailsByPrincipalIdRequest, _authKeyProvider.provideServiceAuthKey());
        }

        public Task<BatchUserDetailsResponse> GetUserDetailsForUsernamesAsync(GetUserDetailsByUsernameRequest getUserDetailsByUsernameRequest)
        {
            return _userApi.GetUserDetailsForUsernamesAsync(getUserDetailsByUsernameRequest, _authKeyProvider.provideServiceAuthKey());
        }

        public Task<UserInfoResponse> GetUserDetailsV3SystemApiAsync(UserInfoRequest userInfoRequest)
        {
            return _userApi.GetUserDetailsV3SystemApiAsync(userInfoRequest, _authKeyProvider.provideServiceAuthKey());
        }

        public Task AcceptEulaAndRegisterAsync(int versionAccepted)
        {
            return _registrationApi.AcceptEulaAndRegisterAsync(versionAccepted, _authKeyProvider.provideUserAuthKey());
        }

        public Task<EulaResponse> GetUserAcceptedEulaAsync()
        {
            return _registrationApi.GetUserAcceptedEulaAsync(_authKeyProvider.provideUserAuthKey());
        }

        public Task<UserAuthenticationResponse> UserAuthenticationAsync(UserAuthenticationRequest userAuthenticationRequest)
        {
            // The only call in this client that uses the public key rather than a user or service
            // key.
            return _authenticateApi.UserAuthenticationAsync(userAuthenticationRequest, _authKeyProvider.providePublicAuthKey());
        }

        public Task SaveUserConnectionRequestAsync(CreateUserConnectionRequest createUserConnectionRequest)
        {
            // Every lookup, invite and connect call in this group authenticates with the service
            // key.
            return _lookUpInviteAndConnectSystemApi.SaveUserConnectionRequestAsync(createUserConnectionRequest, _authKeyProvider.provideServiceAuthKey());
        }

        public Task<UserLookupResponse> UserConnectionLookupAsync(UserLookupRequest userlookupRequest)
        {
            return _lookUpInviteAndConnectSystemApi.UserConnectionLookupAsync(userlookupRequest, _authKeyProvider.provideServiceAuthKey());
        }

        public Task CaptureUserInviteAsync(CaptureUserInviteRequest captureUserInviteRequest)
        {
            return _lookUpInviteAndConnectSystemApi.CaptureUserInviteAsync(captureUserInviteRequest, _authKeyProvider.provideServiceAuthKey());
        }

        public Task<UserLookupResponse> LookupInviteAndConnectUserAsync(LookupInviteAndConnectRequest lookupInviteAndConnectRequest)
        {
            return _lookUpInviteAndConnectSystemApi.LookupInviteAndConnectUserAsync(lookupInviteAndConnectRequest, _authKeyProvider.provideServiceAuthKey());
        }

        public Task<BatchUserLookupDetailsResponse> LookupInviteAndConnectUsersAsync(BatchLookupInviteAndConnectRequest batchLookupInviteAndConnectRequest)
        {
            return _lookUpInviteAndConnectSystemApi.LookupInviteAndConnectUsersAsync(batchLookupInviteAndConnectRequest, _authKeyProvider.provideServiceAuthKey());
        }

        public Task<SuggestUserConnectionsResponse> SuggestUserConnectionsAsync()
        {
            // Both user connection calls use the user key, unlike the lookup and invite group
            // above, which uses the service key.
            return _userConnectionsApi.SuggestUserConnectionsAsync(_authKeyProvider.provideUserAuthKey());
        }

        public Task<UserConnectionsLookupResponse> UserConnectionsLookupAsync(UserConnectionsLookupRequest userConnectionsLookupRequest)
        {
            return _userConnectionsApi.UserConnectionsLookupAsync(userConnectionsLookupRequest, _authKeyProvider.provideUserAuthKey());
        }
    }
}
