/*
 * Delegate that receives the response object of a successful authentication.
 */
namespace TalmeRa.SurvivalCity.Unity
{
public delegate void AuthenticationSuccess(AuthenticationSuccessResponse response);

}
