/*
 * Client calls for registration: posting an accepted Eula version and reading back the accepted
 * Eula, each in a blocking and an awaitable form. Requests are assembled as in the other API
 * classes, with a fixed relative URL, fresh collections and the inherited Execute or ExecuteAsync,
 * but they carry a UserAuthKey instead of a ServiceAuthKey.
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
    public class RegistrationApi : SYSADEX.SDK.Core.SysadexWebServiceClient
    {
        public RegistrationApi() 
        {
        }

        public RegistrationApi(string baseAddress, ISDKLogger sdkLogger) : base(baseAddress, sdkLogger)
        {

        }

        /// <summary>
        /// The nullable version number itself becomes the Entity, so a null versionAccepted leaves
        /// the request with a null Entity; the NullResult from Execute is dropped.
        /// </summary>
        public void AcceptEulaAndRegister(int? versionAccepted, UserAuthKey authKey)
        {
            var taskArgs = new SysadexRequestDetails()
            {
                URL = $"/dhap-amp/api/v1/registration/acceptEulaAndRegister",
                Authkey = authKey,
                RequestHttpMethod = new HttpMethod("POST"),
                RequestHeaders = new Dictionary<string, string>(),
                ResponseHeaders = new Dictionary<string, string>(),
                PathParams = new List<object>(),
                QueryParams = new Dictionary<string, object>(),                Entity = versionAccepted
            };
            // Only Content-Type is added, with no Accept header, since no reply body is read.
            taskArgs.ResponseHeaders.Add("Content-Type","application/json");
            
            base.Execute<NullResult>(taskArgs);

            return;
        }


        /// <summary>
        /// Awaitable twin of AcceptEulaAndRegister, returning the NullResult for callers to await.
        /// </summary>
        public async Task<SYSADEX.SDK.Core.Model.NullResult> AcceptEulaAndRegisterAsync(int? versionAccepted, UserAuthKey authKey)
        {
            var taskArgs = new SysadexRequestDetails()
            {
                URL = $"/dhap-amp/api/v1/registration/acceptEulaAndRegister",
                Authkey = authKey,
                RequestHttpMethod = new HttpMethod("POST"),
                RequestHeaders = new Dictionary<string, string>(),
                ResponseHeaders = new Dictionary<string, string>(),
                PathParams = new List<object>(),
                QueryParams = new Dictionary<string, object>(),                Entity = versionAccepted
            };
            taskArgs.ResponseHeaders.Add("Content-Type","application/json");

            return await base.ExecuteAsync<SYSADEX.SDK.Core.Model.NullResult>(taskArgs);
        }


        /// <summary>
        /// A GET with no Entity, so no Content-Type entry is added; only Accept is set, because the
        /// reply is read as EulaResponse.
        /// </summary>
        public EulaResponse GetUserAcceptedEula(UserAuthKey authKey)
        {
            var taskArgs = new SysadexRequestDetails()
            {
                URL = $"/dhap-amp/api/v1/registration/acceptedeula",
                Authkey = authKey,
                RequestHttpMethod = new HttpMethod("GET"),
                RequestHeaders = new Dictionary<string, string>(),
                ResponseHeaders = new Dictionary<string, string>(),
                PathParams = new List<object>(),
                QueryParams = new Dictionary<string, object>(),            };
            taskArgs.RequestHeaders.Add("Accept","application/json");
                        
            return base.Execute<SYSADEX.SDK.AMP.Model.EulaResponse>(taskArgs);
        }


        /// <summary>
        /// Awaitable twin of GetUserAcceptedEula with the same URL and header.
        /// </summary>
        public async Task<SYSADEX.SDK.AMP.Model.EulaResponse> GetUserAcceptedEulaAsync(UserAuthKey authKey)
        {
            var taskArgs = new SysadexRequestDetails()
            {
                URL = $"/dhap-amp/api/v1/registration/acceptedeula",
                Authkey = authKey,
                RequestHttpMethod = new HttpMethod("GET"),
                RequestHeaders = new Dictionary<string, string>(),
                ResponseHeaders = new Dictionary<string, string>(),
                PathParams = new List<object>(),
                QueryParams = new Dictionary<string, object>(),            };
            taskArgs.RequestHeaders.Add("Accept","application/json");

            return await base.ExecuteAsync<SYSADEX.SDK.AMP.Model.EulaResponse>(taskArgs);
        }


    }
}
