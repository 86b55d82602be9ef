/*
 * Maps ids to prefab asset paths, loading GameObjects asynchronously on lookup.
 */
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    [CreateAssetMenu(order = 522)]
    public class PrefabDictionary : AnyObjectDictionary<GameObject>
    {
    }
}
