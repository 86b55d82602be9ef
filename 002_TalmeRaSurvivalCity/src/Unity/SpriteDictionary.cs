/*
 * Maps ids to sprite asset paths, loading Sprites asynchronously on lookup.
 */
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    [CreateAssetMenu(order = 521)]
    public class SpriteDictionary : AnyObjectDictionary<Sprite>
    {
    }
}
