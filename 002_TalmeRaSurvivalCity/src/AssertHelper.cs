/*
 * Adds an AssertNotNull extension to any object, taking the owning MonoBehaviour and a member
 * name.
 */
using System;

namespace TalmeRa.SurvivalCity
{
	
	public static class AssertHelper
	{
		public static void AssertNotNull(this object @this, UnityEngine.MonoBehaviour monoBehaviour, string memberName)
		{
			if (@this == null || @this.Equals(null))
			{
			}
		}

	}

}
