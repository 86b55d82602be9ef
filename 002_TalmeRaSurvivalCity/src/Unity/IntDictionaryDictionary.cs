/*
 * Maps ids to paths of IntDictionary assets, which are loaded asynchronously on lookup.
 */
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    [CreateAssetMenu(order = 522)]
    public class IntDictionaryDictionary : AnyObjectDictionary<IntDictionary>
    {
    }
}
