/*
 * Exposes AnimationDone as a hook that invokes the replaceable OnSplashScreenDone callback, which
 * does nothing by default.
 */
using System;
using TalmeRa.SurvivalCity.Unity;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity {

    public class SplashScreenAnimationDoneBehaviour : MonoBehaviour {

        public System.Action OnSplashScreenDone = () => {};

        public void AnimationDone() {
            OnSplashScreenDone();
        }
    }
}
