/*
 * Id-to-AssetPath dictionary asset, the base for asynchronously loaded object dictionaries.
 */
namespace TalmeRa.SurvivalCity.Unity
{
    [UnityEngine.CreateAssetMenu(order = 521)]
    public class AssetPathDictionary : AnyTypeDictionary<AssetPath>
    {
    }
}
