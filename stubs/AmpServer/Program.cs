// Stand-in for the dhap-amp user-account web service, which cannot be had here. It keeps its state
// in memory, seeded from users.json beside the program, and answers every path that the library
// calls from the request and that state. The user is the one that the X-Username header names.
using System.Text;
using System.Text.Json;
using Microsoft.AspNetCore.Mvc;
using SYSADEX.SDK.AMP.Model;

namespace AmpServer
{
    public class User
    {
        public string Username { get; set; }
        public string PrincipalId { get; set; }
        public string EmailAddress { get; set; }
        public string Affiliation { get; set; }
        public string Password { get; set; }
        public string Tid { get; set; }
        public string TaxProgramType { get; set; }
        public int BankRecords { get; set; }
        public bool BankFilingAccess { get; set; }
        public int TaxCount { get; set; }
        public int? IntroDismissed { get; set; }
        public List<string> RecentApplications { get; set; } = new List<string>();
        public int? EulaVersionAccepted { get; set; }
    }

    public class Program
    {
        public static void Main(string[] args)
        {
            Build(args).Run();
        }

        /// <summary>
        /// Builds the service from its arguments; it listens on http://localhost:5080 unless
        /// --urls says otherwise.
        /// </summary>
        public static WebApplication Build(string[] args)
        {
            var builder = WebApplication.CreateBuilder(args);
            if (builder.Configuration["urls"] == null)
                builder.WebHost.UseUrls("http://localhost:5080");
            var app = builder.Build();

            var seed = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "users.json"));
            var users = JsonSerializer.Deserialize<List<User>>(seed, JsonSerializerOptions.Web).ToDictionary(u => u.Username);
            var invites = new HashSet<(string Inviter, string Invitee)>();
            var connections = new HashSet<(string Username, string ConnectedUser)>();

            User Find(string username) => username != null && users.TryGetValue(username, out var user) ? user : null;
            User FindByPrincipalId(string principalId) => users.Values.FirstOrDefault(u => u.PrincipalId == principalId);
            User Caller(HttpRequest request) => Find(request.Headers["X-Username"]);
            User CallerOrNew(HttpRequest request)
            {
                string username = request.Headers["X-Username"];
                return Find(username) ?? (users[username] = new User { Username = username, PrincipalId = Guid.NewGuid().ToString() });
            }
            IResult Answer<T>(User user, Func<User, T> answer) => user == null ? Results.NotFound() : Results.Ok(answer(user));
            IResult Change(User user, Action<User> change)
            {
                if (user == null)
                    return Results.NotFound();
                change(user);
                return Results.Ok();
            }
            UserDetailsResponse Details(User u) => new UserDetailsResponse(u.Username, u.PrincipalId, u.IntroDismissed, u.RecentApplications);
            UserInfoResponse Info(User u) => new UserInfoResponse(u.Username, u.PrincipalId);
            BatchUserDetailsResponse Batch(List<string> keys, Func<string, User> find) =>
                new BatchUserDetailsResponse(keys.Distinct().Select(key => (key, user: find(key))).Where(found => found.user != null)
                    .ToDictionary(found => found.key, found => new UsersUserDetailsResponse(found.user.Username, found.user.PrincipalId)));
            void Connect(string username, string connectedUser)
            {
                connections.Add((username, connectedUser));
                connections.Add((connectedUser, username));
            }
            UserLookupResponse Lookup(string requestingUsername, string userToLookup, bool connectOnInvite)
            {
                var found = Find(userToLookup) != null;
                if (connectOnInvite && found && (invites.Contains((requestingUsername, userToLookup)) || invites.Contains((userToLookup, requestingUsername))))
                    Connect(requestingUsername, userToLookup);
                return new UserLookupResponse(found, connections.Contains((requestingUsername, userToLookup)));
            }

            var gate = new SemaphoreSlim(1);
            var api = app.MapGroup("/dhap-amp/api");
            api.AddEndpointFilter(async (context, next) =>
            {
                await gate.WaitAsync();
                try { return await next(context); }
                finally { gate.Release(); }
            });

            api.MapGet("/v1/user/userDetails", (HttpRequest request) => Details(CallerOrNew(request)));
            api.MapGet("/v2/user/userDetails", (HttpRequest request) =>
            {
                var u = CallerOrNew(request);
                return new UserDetailsResponseV2(u.Username, u.PrincipalId, u.IntroDismissed, u.RecentApplications, u.EmailAddress, u.Affiliation);
            });
            api.MapGet("/v1/user/userDetails/username/{username}", (string username) => Answer(Find(username), Details));
            api.MapGet("/v1/user/userDetails/principalid/{principalid}", (string principalid) => Answer(FindByPrincipalId(principalid), Details));
            api.MapGet("/v1/system/user/principalid/{principalId}", (string principalId) => Answer(FindByPrincipalId(principalId), Info));
            foreach (var version in new[] { "v1", "v3" })
                api.MapPost($"/{version}/system/user", (UserInfoRequest body) =>
                    Answer(Find(Encoding.UTF8.GetString(Convert.FromBase64String(body.Username))), Info));
            api.MapPost("/v1/system/users/principalid", (GetUserDetailsByPrincipalIdRequest body) => Batch(body.PrincipalId, FindByPrincipalId));
            api.MapPost("/v1/system/users/username", (GetUserDetailsByUsernameRequest body) => Batch(body.Username, Find));
            api.MapPost("/v1/user/updateintrodismissal", (HttpRequest request, [FromBody] int introDismissed) =>
                Change(Caller(request), u => u.IntroDismissed = introDismissed));
            api.MapPost("/v1/user/applications", (HttpRequest request, AddRecentApplicationRequest body) =>
                Change(Caller(request), u => u.RecentApplications.Add(body.ApplicationFeatureCode)));
            api.MapPost("/v1/registration/acceptEulaAndRegister", (HttpRequest request, [FromBody] int versionAccepted) =>
            {
                CallerOrNew(request).EulaVersionAccepted = versionAccepted;
            });
            api.MapGet("/v1/registration/acceptedeula", (HttpRequest request) =>
            {
                var u = Caller(request);
                return new EulaResponse(u != null, u?.EulaVersionAccepted);
            });
            api.MapPost("/v1/authenticate", (UserAuthenticationRequest body) =>
            {
                var u = Find(body.Username);
                var authenticated = u?.Password != null && u.Password == body.Password;
                return new UserAuthenticationResponse(authenticated, authenticated ? u.PrincipalId : null);
            });
            api.MapPost("/v1/system/inviteinfo", (CaptureUserInviteRequest body) =>
            {
                invites.Add((body.InviterUsername, body.InviteeUsername));
            });
            api.MapPost("/v1/system/userconnections", (CreateUserConnectionRequest body) => Connect(body.Username, body.ConnectedUser));
            api.MapPost("/v1/system/userlookup", (UserLookupRequest body) => Lookup(body.RequestingUsername, body.UserToLookup, false));
            api.MapPost("/v1/system/userlookupinviteconnect", (LookupInviteAndConnectRequest body) =>
                Lookup(body.RequestingUsername, body.UserToLookup, true));
            api.MapPost("/v1/system/userslookupinviteconnect", (BatchLookupInviteAndConnectRequest body) =>
                new BatchUserLookupDetailsResponse(body.UsersToLookup.Distinct().ToDictionary(name => name, name =>
                {
                    var lookup = Lookup(body.RequestingUsername, name, true);
                    return new LookupUserDetailsResponse(lookup.UserFound, lookup.Connected);
                })));
            api.MapGet("/v1/userconnections/suggestions", (HttpRequest request) =>
            {
                var u = Caller(request) ?? new User();
                return new SuggestUserConnectionsResponse(true, u.BankRecords > 0, u.BankRecords, u.BankFilingAccess, u.TaxCount);
            });
            api.MapPost("/v1/userconnections/lookup", (UserConnectionsLookupRequest body) =>
                new UserConnectionsLookupResponse(users.Values.Count(u =>
                    (body.Username == null || u.Username == body.Username)
                    && (body.Tid == null || u.Tid == body.Tid)
                    && (body.TaxProgramType == null || u.TaxProgramType == body.TaxProgramType)
                    && connections.Any(c => c.Username == u.Username))));
            return app;
        }
    }
}
