using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using SYSADEX.SDK.Core.Auth;
using SYSADEX.SDK.Core.Auth.Interface;
using Xunit;

namespace SYSADEX.SDK.AMP.Tests
{
    /// <summary>
    /// Keys as a caller would provide them; the user can be switched between calls.
    /// </summary>
    public class TestKeys : IAuthKeyProvider
    {
        public string Username { get; set; } = "alice.smith";

        public UserAuthKey provideUserAuthKey() => new UserAuthKey { ApplicationId = "tests", Username = Username };

        public ServiceAuthKey provideServiceAuthKey() => new ServiceAuthKey { ApplicationId = "tests", SystemId = "tests-system" };

        public PublicAuthKey providePublicAuthKey() => new PublicAuthKey { ApplicationId = "tests" };
    }

    /// <summary>
    /// Starts a fresh stand-in service on a free loopback port for each test, with both clients
    /// pointed at it.
    /// </summary>
    public abstract class ServiceTestBase : IAsyncLifetime
    {
        protected const string AlicePrincipalId = "3f2b6c1e-8d4a-4e7b-9a51-2c6d0e9f1a01";
        protected const string CarolPrincipalId = "a1d5e8f2-6c4b-4a9e-b3d7-0e2f4a6c8b03";

        private WebApplication service;
        protected readonly TestKeys keys = new TestKeys();
        protected AMPClient client;
        protected AMPAsyncClient asyncClient;

        public async Task InitializeAsync()
        {
            service = AmpServer.Program.Build(new[] { "--urls", "http://127.0.0.1:0", "--Logging:LogLevel:Default=Warning" });
            await service.StartAsync();
            client = new AMPClient(service.Urls.First(), keys);
            asyncClient = new AMPAsyncClient(service.Urls.First(), keys);
        }

        public async Task DisposeAsync()
        {
            await service.DisposeAsync();
        }
    }
}
