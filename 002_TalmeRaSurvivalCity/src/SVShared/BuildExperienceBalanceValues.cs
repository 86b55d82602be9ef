/*
 * Serializable floats configuring build experience per hour and full-hour bonus.
 */
using System;
using UnityEngine;

namespace TalmeRa.SurvivalCity.SVShared
{
	[Serializable]
	public class BuildExperienceBalanceValues
	{
		public float experiencePerHour;
		public float bonusForEveryFullHour;
	}
}
