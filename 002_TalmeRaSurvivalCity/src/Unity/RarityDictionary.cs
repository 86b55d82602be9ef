/*
 * Dictionary asset mapping string ids to RarityType values, with an optional fallback.
 */
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    [CreateAssetMenu(order = 522)]
    public class RarityDictionary : AnyTypeDictionary<RarityType>
    {
    }
}
