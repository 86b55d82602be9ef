/*
 * Time provider that also raises an event carrying a float time scale.
 */
using System;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
public interface IClientTimeManager : ITimeProvider
{
	event Action<float> TimeScaleChanged;
}

}
