// Replacement for the maker's core SDK (SYSADEX.SDK.Core), which cannot be had: the keys that name
// who a request is made for.
namespace SYSADEX.SDK.Core.Auth
{
    /// <summary>
    /// Identifies the calling application; every request carries it as X-Application-Id.
    /// </summary>
    public abstract class AuthKey
    {
        public string ApplicationId { get; set; }
    }

    /// <summary>
    /// Identifies an application and a user (X-Username).
    /// </summary>
    public class UserAuthKey : AuthKey
    {
        public string Username { get; set; }
    }

    /// <summary>
    /// Identifies an application and a system (X-System-Id).
    /// </summary>
    public class ServiceAuthKey : AuthKey
    {
        public string SystemId { get; set; }
    }

    /// <summary>
    /// Identifies an application alone, for calls made before sign-in.
    /// </summary>
    public class PublicAuthKey : AuthKey
    {
    }
}

namespace SYSADEX.SDK.Core.Auth.Interface
{
    /// <summary>
    /// Supplied by the caller; hands out a key of each kind at call time.
    /// </summary>
    public interface IAuthKeyProvider
    {
        UserAuthKey provideUserAuthKey();

        ServiceAuthKey provideServiceAuthKey();

        PublicAuthKey providePublicAuthKey();
    }
}
