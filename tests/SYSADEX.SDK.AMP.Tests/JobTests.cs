/*
 * Exercises each AMP job through both the blocking AMPClient and the awaitable AMPAsyncClient,
 * against a server that ServiceTestBase builds and starts afresh before every test, so writes made
 * in one test never show up in another. Both clients take the caller from the one shared TestKeys
 * instance, so assigning keys.Username mid-test switches the user for every later call from either
 * client. Several tests write through one client and read back through the other, which checks
 * that both reach the same server state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using SYSADEX.SDK.AMP.Model;
using Xunit;

namespace SYSADEX.SDK.AMP.Tests
{
    /// <summary>
    /// One test for each job, each through AMPClient and its awaitable twin.
    /// </summary>
    public class JobTests : ServiceTestBase
    {
        /// <summary>
        /// Encodes the text as UTF-8 bytes and then as Base64, the form the system user look-ups
        /// expect their username in.
        /// </summary>
        private static string Base64(string text) => Convert.ToBase64String(Encoding.UTF8.GetBytes(text));

        [Fact]
        public async Task ConnectedUsersProfile()
        {
            // With no argument the look-up resolves the caller named in keys, which is alice.smith
            // until the test switches it.
            var details = client.GetUserDetails();
            Assert.Equal(("alice.smith", AlicePrincipalId), (details.Username, details.PrincipalId));
            // Compares whole objects, so the sync and async results must be equal as values, not
            // only in the fields checked above.
            Assert.Equal(details, await asyncClient.GetUserDetailsAsync());
            Assert.Equal("alice.smith@example.com", client.GetUserDetailsV2().EmailAddress);
            Assert.Equal("Smith Tax Services", (await asyncClient.GetUserDetailsV2Async()).Affiliation);

            // The new name has no record yet, so the test expects the next look-up to create one
            // for it.
            keys.Username = "dave.new";
            var created = await asyncClient.GetUserDetailsAsync();
            Assert.Equal("dave.new", created.Username);
            // Only the format is checked, because the server assigns the new principal id and the
            // test cannot know its value.
            Assert.True(Guid.TryParse(created.PrincipalId, out _));
            // The V2 call must return the same id, so the record is created once and reused, not
            // created again on each look-up.
            Assert.Equal(created.PrincipalId, client.GetUserDetailsV2().PrincipalId);
        }

        /// <summary>
        /// Look-ups by an explicit id or name return that user's details even though the caller in
        /// keys is still alice.smith.
        /// </summary>
        [Fact]
        public async Task AnotherUsersDetails()
        {
            Assert.Equal("carol.white", client.GetUserDetails(CarolPrincipalId).Username);
            Assert.Equal("carol.white", (await asyncClient.GetUserDetailsAsync(CarolPrincipalId)).Username);
            Assert.Equal(CarolPrincipalId, client.GetUserDetailsByName("carol.white").PrincipalId);
            Assert.Equal(CarolPrincipalId, (await asyncClient.GetUserDetailsByNameAsync("carol.white")).PrincipalId);
            Assert.Equal("alice.smith", client.GetUserDetailsByPrincipalId(AlicePrincipalId).Username);
            Assert.Equal("alice.smith", (await asyncClient.GetUserDetailsByPrincipalIdAsync(AlicePrincipalId)).Username);
        }

        [Fact]
        public async Task SystemLookupByBase64Username()
        {
            // One request object is reused for all four calls; the V3 variant is expected to
            // return the username for the same encoded input.
            var request = new UserInfoRequest(Base64("carol.white"));
            Assert.Equal(CarolPrincipalId, client.GetUserDetailsSystemApi(request).PrincipalId);
            Assert.Equal(CarolPrincipalId, (await asyncClient.GetUserDetailsSystemApiAsync(request)).PrincipalId);
            Assert.Equal("carol.white", client.GetUserDetailsV3SystemApi(request).Username);
            Assert.Equal("carol.white", (await asyncClient.GetUserDetailsV3SystemApiAsync(request)).Username);
        }

        [Fact]
        public async Task BatchLookups()
        {
            // The response's Details map is keyed by the requested principal id, so each entry is
            // read back by the id that was asked for.
            var byId = new GetUserDetailsByPrincipalIdRequest(new List<string> { AlicePrincipalId, CarolPrincipalId });
            Assert.Equal("carol.white", client.GetUserDetailsByPrincipalIdSystemApi(byId).Details[CarolPrincipalId].Username);
            Assert.Equal("alice.smith", (await asyncClient.GetUserDetailsByPrincipalIdSystemApiAsync(byId)).Details[AlicePrincipalId].Username);

            // Here the map is keyed by username rather than by principal id.
            var byName = new GetUserDetailsByUsernameRequest(new List<string> { "alice.smith", "carol.white" });
            var names = client.GetUserDetailsForUsernames(byName);
            Assert.Equal(AlicePrincipalId, names.Details["alice.smith"].PrincipalId);
            // A filled response must not equal a default-constructed one.
            Assert.False(names.Equals(new BatchUserDetailsResponse()));
            Assert.Equal(CarolPrincipalId, (await asyncClient.GetUserDetailsForUsernamesAsync(byName)).Details["carol.white"].PrincipalId);
        }

        [Fact]
        public async Task RecordDismissedIntro()
        {
            // The stored value is replaced by the latest write: 2, then 3 from the async call, not
            // a sum or a list.
            client.UpdateIntroDismissal(2);
            Assert.Equal(2, client.GetUserDetails().IntroDismissed);
            await asyncClient.UpdateIntroDismissalAsync(3);
            Assert.Equal(3, client.GetUserDetails().IntroDismissed);
        }

        [Fact]
        public async Task RecordRecentApplication()
        {
            client.AddRecentApplication(new AddRecentApplicationRequest("TAXPREP"));
            await asyncClient.AddRecentApplicationAsync(new AddRecentApplicationRequest("BANKING"));
            // The applications come back in the order they were added, TAXPREP by the sync client
            // and then BANKING by the async one, with nothing else listed.
            Assert.Equal(new[] { "TAXPREP", "BANKING" }, client.GetUserDetails().RecentApplications);
        }

        [Fact]
        public async Task AcceptEulaAndReadItBack()
        {
            // The switched user has no account yet, so HasAccount starts false and the first
            // acceptance registers one.
            keys.Username = "erin.new";
            Assert.False(client.GetUserAcceptedEula().HasAccount);
            client.AcceptEulaAndRegister(4);
            var eula = client.GetUserAcceptedEula();
            Assert.Equal((true, 4), (eula.HasAccount, eula.EulaVersionAccepted));
            // A later acceptance replaces the recorded version, so 5 is read back in place of 4.
            await asyncClient.AcceptEulaAndRegisterAsync(5);
            Assert.Equal(5, (await asyncClient.GetUserAcceptedEulaAsync()).EulaVersionAccepted);
        }

        [Fact]
        public async Task AuthenticateUser()
        {
            // A successful check returns the matching principal id along with the flag.
            var request = new UserAuthenticationRequest("alice.smith", "alice-secret");
            var answer = client.UserAuthentication(request);
            Assert.Equal((true, AlicePrincipalId), (answer.Authenticated, answer.PrincipalId));
            Assert.True((await asyncClient.UserAuthenticationAsync(request)).Authenticated);
        }

        [Fact]
        public async Task CaptureInvite()
        {
            // One invite is captured by each client; each is then confirmed by looking the same
            // pair up, which reports them connected.
            client.CaptureUserInvite(new CaptureUserInviteRequest("alice.smith", "carol.white"));
            await asyncClient.CaptureUserInviteAsync(new CaptureUserInviteRequest("bob jones", "carol.white"));
            Assert.True(client.LookupInviteAndConnectUser(new LookupInviteAndConnectRequest("alice.smith", "carol.white")).Connected);
            Assert.True(client.LookupInviteAndConnectUser(new LookupInviteAndConnectRequest("bob jones", "carol.white")).Connected);
        }

        [Fact]
        public async Task SaveConnection()
        {
            // The connection is saved in one order and then looked up with the names reversed, so
            // it is found from either side.
            client.SaveUserConnectionRequest(new CreateUserConnectionRequest("alice.smith", "bob jones"));
            await asyncClient.SaveUserConnectionRequestAsync(new CreateUserConnectionRequest("carol.white", "bob jones"));
            Assert.True(client.UserConnectionLookup(new UserLookupRequest("bob jones", "alice.smith")).Connected);
            Assert.True(client.UserConnectionLookup(new UserLookupRequest("bob jones", "carol.white")).Connected);
        }

        [Fact]
        public async Task PlainConnectionLookup()
        {
            // Both users exist but are not yet linked, so UserFound is true and Connected is
            // false.
            var notConnected = client.UserConnectionLookup(new UserLookupRequest("alice.smith", "carol.white"));
            Assert.Equal((true, false), (notConnected.UserFound, notConnected.Connected));
            client.SaveUserConnectionRequest(new CreateUserConnectionRequest("alice.smith", "carol.white"));
            var connected = await asyncClient.UserConnectionLookupAsync(new UserLookupRequest("alice.smith", "carol.white"));
            Assert.Equal((true, true), (connected.UserFound, connected.Connected));
            // A second name with no record makes UserFound false.
            Assert.False(client.UserConnectionLookup(new UserLookupRequest("alice.smith", "zed.unknown")).UserFound);
        }

        [Fact]
        public async Task LookupInviteAndConnectOneOrMany()
        {
            // Two invites are captured, one with alice.smith first and one with her second, so the
            // look-ups below connect pairs given in either order.
            client.CaptureUserInvite(new CaptureUserInviteRequest("alice.smith", "bob jones"));
            client.CaptureUserInvite(new CaptureUserInviteRequest("carol.white", "alice.smith"));
            var one = await asyncClient.LookupInviteAndConnectUserAsync(new LookupInviteAndConnectRequest("alice.smith", "bob jones"));
            Assert.Equal((true, true), (one.UserFound, one.Connected));

            // The map has one entry for each listed name: carol.white is connected through the
            // invite captured above, and zed.unknown has no record, so both of its flags are
            // false.
            var many = client.LookupInviteAndConnectUsers(new BatchLookupInviteAndConnectRequest("alice.smith", new List<string> { "carol.white", "zed.unknown" }));
            Assert.Equal((true, true), (many.UserDetailsResponseMap["carol.white"].UserFound, many.UserDetailsResponseMap["carol.white"].Connected));
            Assert.Equal((false, false), (many.UserDetailsResponseMap["zed.unknown"].UserFound, many.UserDetailsResponseMap["zed.unknown"].Connected));
            Assert.False(many.Equals(new BatchUserLookupDetailsResponse()));
            // bob jones and alice.smith were connected by the single look-up earlier in this test,
            // so the batch reports them connected.
            var again = await asyncClient.LookupInviteAndConnectUsersAsync(new BatchLookupInviteAndConnectRequest("bob jones", new List<string> { "alice.smith" }));
            Assert.True(again.UserDetailsResponseMap["alice.smith"].Connected);
        }

        [Fact]
        public async Task SuggestConnections()
        {
            // The figures are the ones the server returns for alice.smith, checked as one tuple.
            var suggestions = client.SuggestUserConnections();
            Assert.Equal((true, true, 2, true, 5), (suggestions.RequestReceived, suggestions.BankRecordFound,
                suggestions.BankRecordsProcessed, suggestions.BankFilingAccess, suggestions.TaxCount));
            // After switching the caller to carol.white, different figures come back, so the
            // result depends on the user named in keys.
            keys.Username = "carol.white";
            var carol = await asyncClient.SuggestUserConnectionsAsync();
            Assert.Equal((true, 1, false, 3), (carol.BankRecordFound, carol.BankRecordsProcessed, carol.BankFilingAccess, carol.TaxCount));
        }

        [Fact]
        public async Task CountConnectedUsers()
        {
            // Only the Tid filter is set here; the count is 0 before any connection is saved and 1
            // afterwards.
            var byTid = new UserConnectionsLookupRequest(Tid: "12-3456789");
            Assert.Equal(0, client.UserConnectionsLookup(byTid).NumberOfUsers);
            client.SaveUserConnectionRequest(new CreateUserConnectionRequest("alice.smith", "bob jones"));
            Assert.Equal(1, client.UserConnectionsLookup(byTid).NumberOfUsers);
            // Filtering by program type alone also gives 1.
            Assert.Equal(1, (await asyncClient.UserConnectionsLookupAsync(new UserConnectionsLookupRequest(TaxProgramType: "PTIN"))).NumberOfUsers);
            // The positional first argument is a username, and carol.white has no saved
            // connection, so the count is 0.
            Assert.Equal(0, (await asyncClient.UserConnectionsLookupAsync(new UserConnectionsLookupRequest("carol.white"))).NumberOfUsers);
            // With no filter set, the expected count is 2.
            Assert.Equal(2, client.UserConnectionsLookup(new UserConnectionsLookupRequest()).NumberOfUsers);
        }
    }
}
