// Replacement for the maker's core SDK (SYSADEX.SDK.Core), which cannot be had: carries out a
// SysadexRequestDetails over HTTP, with Newtonsoft.Json for the bodies.
using System;
using System.Globalization;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using SYSADEX.SDK.Core.Auth;
using SYSADEX.SDK.Core.Interface;
using SYSADEX.SDK.Core.Model;

namespace SYSADEX.SDK.Core
{
    public class SysadexWebServiceClient
    {
        private const string DefaultBaseAddress = "http://localhost:5080";

        private static readonly HttpClient httpClient = new HttpClient();

        private readonly string baseAddress;
        private readonly ISDKLogger sdkLogger;

        public SysadexWebServiceClient() : this(null, null)
        {
        }

        public SysadexWebServiceClient(string baseAddress, ISDKLogger sdkLogger)
        {
            this.baseAddress = (baseAddress ?? DefaultBaseAddress).TrimEnd('/');
            this.sdkLogger = sdkLogger;
        }

        public T Execute<T>(SysadexRequestDetails requestDetails)
        {
            return ExecuteAsync<T>(requestDetails).GetAwaiter().GetResult();
        }

        public async Task<T> ExecuteAsync<T>(SysadexRequestDetails requestDetails)
        {
            var address = baseAddress + FillPath(requestDetails);
            using var request = new HttpRequestMessage(requestDetails.RequestHttpMethod, address);
            foreach (var header in requestDetails.RequestHeaders)
                request.Headers.TryAddWithoutValidation(header.Key, header.Value);
            AddKeyHeaders(request, requestDetails.Authkey);
            if (requestDetails.Entity != null)
            {
                requestDetails.ResponseHeaders.TryGetValue("Content-Type", out var contentType);
                request.Content = new StringContent(JsonConvert.SerializeObject(requestDetails.Entity), Encoding.UTF8, contentType ?? "application/json");
            }

            using var response = await httpClient.SendAsync(request).ConfigureAwait(false);
            sdkLogger?.Log($"{request.Method} {address} {(int)response.StatusCode}");
            response.EnsureSuccessStatusCode();
            if (typeof(T) == typeof(NullResult))
                return default;
            var body = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
            return JsonConvert.DeserializeObject<T>(body);
        }

        /// <summary>
        /// Replaces each {name} or {name:constraint} placeholder, whose constraint may hold braces
        /// itself, with the next path value, escaped.
        /// </summary>
        private static string FillPath(SysadexRequestDetails requestDetails)
        {
            var url = requestDetails.URL;
            var path = new StringBuilder();
            var next = 0;
            for (var i = 0; i < url.Length; i++)
            {
                if (url[i] != '{')
                {
                    path.Append(url[i]);
                    continue;
                }
                for (var depth = 1; depth > 0;)
                {
                    i++;
                    if (url[i] == '{') depth++;
                    else if (url[i] == '}') depth--;
                }
                var value = Convert.ToString(requestDetails.PathParams[next++], CultureInfo.InvariantCulture);
                path.Append(Uri.EscapeDataString(value));
            }
            return path.ToString();
        }

        private static void AddKeyHeaders(HttpRequestMessage request, AuthKey authKey)
        {
            request.Headers.Add("X-Application-Id", authKey.ApplicationId);
            if (authKey is UserAuthKey userAuthKey)
                request.Headers.Add("X-Username", userAuthKey.Username);
            if (authKey is ServiceAuthKey serviceAuthKey)
                request.Headers.Add("X-System-Id", serviceAuthKey.SystemId);
        }
    }
}
