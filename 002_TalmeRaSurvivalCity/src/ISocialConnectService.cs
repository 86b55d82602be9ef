/*
 * Social sign-in: Init, Login with success and failure callbacks, Connect, and SwitchAccount.
 * Every member except Init takes a client.
 */
using TalmeRa.SurvivalCity.Unity;

namespace TalmeRa.SurvivalCity
{
    public interface ISocialConnectService
    {
        void Init();
        void Login(IClient client, AuthenticationSuccess onSuccess, AuthenticationFailure onFailure);
        void Connect(IClient client);
        void SwitchAccount(IClient client);
    }
}
