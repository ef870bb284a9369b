/*
 * Checks rules the jobs depend on, each against a server that ServiceTestBase starts afresh: a
 * name with a space survives being placed in the request path, unknown users surface as
 * HttpRequestException carrying 404, and failed authentication returns no principal id. It also
 * checks that batch look-ups drop keys they cannot resolve and that invite-and-connect links a
 * pair only after an invite for that pair was captured.
 */
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using SYSADEX.SDK.AMP.Model;
using Xunit;

namespace SYSADEX.SDK.AMP.Tests
{
    /// <summary>
    /// The rules that the jobs rest on: path filling, errors, and what the look-ups leave out or
    /// connect.
    /// </summary>
    public class RuleTests : ServiceTestBase
    {
        [Fact]
        public async Task PlaceholderWithBracesInItsConstraintIsFilledEscaped()
        {
            // The space in the name has to be escaped in the path; getting the name back unchanged
            // shows the server decoded it to the same name.
            Assert.Equal("bob jones", client.GetUserDetailsByName("bob jones").Username);
            Assert.Equal("bob jones", (await asyncClient.GetUserDetailsByNameAsync("bob jones")).Username);
        }

        [Fact]
        public async Task UnknownUserAnswersNotFound()
        {
            // An unknown name is reported by throwing with the status code set, not by returning
            // an empty result, on both clients.
            var error = Assert.Throws<HttpRequestException>(() => client.GetUserDetailsByName("nobody.here"));
            Assert.Equal(HttpStatusCode.NotFound, error.StatusCode);
            var asyncError = await Assert.ThrowsAsync<HttpRequestException>(() => asyncClient.GetUserDetailsByPrincipalIdAsync("0000-unknown"));
            Assert.Equal(HttpStatusCode.NotFound, asyncError.StatusCode);
        }

        [Fact]
        public void WrongPasswordOrUnknownUserIsNotAuthenticated()
        {
            // A known user with the wrong password gets false and a null principal id; an unknown
            // user is also not authenticated.
            var wrong = client.UserAuthentication(new UserAuthenticationRequest("alice.smith", "bob-secret"));
            Assert.Equal((false, null), (wrong.Authenticated, wrong.PrincipalId));
            Assert.False(client.UserAuthentication(new UserAuthenticationRequest("nobody.here", "alice-secret")).Authenticated);
        }

        [Fact]
        public void BatchLookupsLeaveUnknownKeysOut()
        {
            // An unresolved key is left out of the map rather than mapped to null, so Keys holds
            // only the found ids.
            var byId = client.GetUserDetailsByPrincipalIdSystemApi(new GetUserDetailsByPrincipalIdRequest(new List<string> { AlicePrincipalId, "0000-unknown" }));
            Assert.Equal(new[] { AlicePrincipalId }, byId.Details.Keys);
            var byName = client.GetUserDetailsForUsernames(new GetUserDetailsByUsernameRequest(new List<string> { "nobody.here", "carol.white" }));
            Assert.Equal(new[] { "carol.white" }, byName.Details.Keys);
        }

        [Fact]
        public void InviteAndConnectConnectsOnlyWhereAnInviteWasCaptured()
        {
            // No invite exists yet, so the look-up does not connect the pair.
            Assert.False(client.LookupInviteAndConnectUser(new LookupInviteAndConnectRequest("alice.smith", "bob jones")).Connected);

            client.CaptureUserInvite(new CaptureUserInviteRequest("bob jones", "alice.smith"));
            // Capturing an invite alone does not connect the pair; the next invite-and-connect
            // look-up does, and the link is then seen with the names in either order.
            Assert.False(client.UserConnectionLookup(new UserLookupRequest("alice.smith", "bob jones")).Connected);
            Assert.True(client.LookupInviteAndConnectUser(new LookupInviteAndConnectRequest("alice.smith", "bob jones")).Connected);
            Assert.True(client.UserConnectionLookup(new UserLookupRequest("bob jones", "alice.smith")).Connected);
        }
    }
}
