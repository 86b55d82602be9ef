/*
 * Parameterless delegate that signals an authentication failure.
 */
namespace TalmeRa.SurvivalCity.Unity
{
public delegate void AuthenticationFailure();

}
