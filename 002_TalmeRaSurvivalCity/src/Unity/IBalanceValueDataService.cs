using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
/// <summary>
/// Reads balance value data, of a type the caller chooses, from a text asset found by template id
/// and location.
/// </summary>
public interface IBalanceValueDataService
{
	T GetBalanceValueDataFromTextAsset<T>(TemplateId templateId, AssetPath.Location location);
}

}
