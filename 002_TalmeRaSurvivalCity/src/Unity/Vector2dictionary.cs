/*
 * Dictionary asset mapping string ids to Vector2 values, with an optional fallback.
 */
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    [CreateAssetMenu(order = 522)]
    public class Vector2Dictionary : AnyTypeDictionary<Vector2>
    {
    }
}
