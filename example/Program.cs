/*
 * Runs a console walk-through of the AMP client for the user named in the first argument. It
 * fetches that user's details, calls AcceptEulaAndRegister with 1, reads back the accepted EULA
 * and looks up a second user by name, printing each result as JSON.
 */
using System;
using SYSADEX.SDK.AMP;
using SYSADEX.SDK.Core.Auth;
using SYSADEX.SDK.Core.Auth.Interface;

namespace SYSADEX.SDK.AMP.Example
{
    /// <summary>
    /// The caller's part: keys for the user named on the command line.
    /// </summary>
    class KeyProvider : IAuthKeyProvider
    {
        /// <summary>
        /// Fixed at construction, so every user key this provider returns names the same user.
        /// </summary>
        private readonly string username;

        public KeyProvider(string username) => this.username = username;

        public UserAuthKey provideUserAuthKey() => new UserAuthKey { ApplicationId = "example-app", Username = username };

        public ServiceAuthKey provideServiceAuthKey() => new ServiceAuthKey { ApplicationId = "example-app", SystemId = "example-system" };

        public PublicAuthKey providePublicAuthKey() => new PublicAuthKey { ApplicationId = "example-app" };
    }

    class Program
    {
        /// <summary>
        /// Usage: dotnet run --project example -- &lt;username&gt; [baseAddress]
        /// </summary>
        static void Main(string[] args)
        {
            // The first argument is required, so running with none throws; the second is optional
            // and null is passed when it is absent.
            var client = new AMPClient(args.Length > 1 ? args[1] : null, new KeyProvider(args[0]));
            Console.WriteLine(client.GetUserDetails().ToJson());
            client.AcceptEulaAndRegister(1);
            Console.WriteLine(client.GetUserAcceptedEula().ToJson());
            Console.WriteLine(client.GetUserDetailsByName("carol.white").ToJson());
        }
    }
}
