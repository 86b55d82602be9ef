/*
 * Dictionary asset mapping string ids to string values, with an optional fallback.
 */
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    [CreateAssetMenu(order = 522)]
    public class StringDictionary : AnyTypeDictionary<string>
    {
    }
}
