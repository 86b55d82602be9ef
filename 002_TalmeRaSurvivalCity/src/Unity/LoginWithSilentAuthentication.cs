/*
 * Delegate that receives the GameSparks silent authentication success response.
 */
using GameSparks.Core;
using GameSparks.Platforms;

namespace TalmeRa.SurvivalCity.Unity
{
	public delegate void SilentAuthenticationSuccess(SilentAuthenticationSuccessResponse response);

}
