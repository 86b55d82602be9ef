/*
 * Sound trigger choices; OnEnable is 0, so the default is OnEnable, not Nothing.
 */
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public enum SoundTrigger
    {
	   OnEnable,
	   OnDisable,
	   Nothing
    }
}
