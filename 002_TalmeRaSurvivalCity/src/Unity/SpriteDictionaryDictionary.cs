/*
 * Maps ids to paths of SpriteDictionary assets, which are loaded asynchronously on lookup.
 */
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    [CreateAssetMenu(order = 522)]
    public class SpriteDictionaryDictionary : AnyObjectDictionary<SpriteDictionary>
    {
    }
}
