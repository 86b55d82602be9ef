/*
 * Dictionary asset mapping string ids to int values, with an optional fallback.
 */
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    [CreateAssetMenu(order = 521)]
    public class IntDictionary : AnyTypeDictionary<int>
    {
    }
}
