using System.Runtime.InteropServices;

namespace PelvaNia.Authentication
{
  /// <summary>
  /// Sign-in to a social network, as the provider exposes it through MEF and to COM.
  /// </summary>
  [Guid("5C0F3B7E-2B8C-4B8F-9E0A-6D1B2F4A7C31")]
  [ComVisible(true)]
  public interface IAuthentication
  {
    void Authenticate(bool requireCredentials);
    void Revoke();
    object AccessToken { get; }
    bool IsAuthorized { get; }
    object UserId { get; }
    object UserName { get; }
  }
}
