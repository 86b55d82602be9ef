/*
 * Exposes Unity's Time.time, Time.deltaTime and Time.timeScale through ITimeProvider. Unity
 * already scales the first two by Time.timeScale.
 */
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.Input {
    public class UnityTimeProvider : ITimeProvider {

        public UnityTimeProvider() {
        }

        public float SecondsSinceStartup {
            get {
                return Time.time;
            }
        }

        public float DeltaTime {
            get {
                return Time.deltaTime;
            }
        }

        public float TimeScale {
            get {
                return Time.timeScale;
            }
        }
    }
}
