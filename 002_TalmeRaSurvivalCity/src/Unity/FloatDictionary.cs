/*
 * Dictionary asset mapping string ids to float values, with an optional fallback.
 */
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    [CreateAssetMenu(order = 522)]
    public class FloatDictionary : AnyTypeDictionary<float>
    {
    }
}
