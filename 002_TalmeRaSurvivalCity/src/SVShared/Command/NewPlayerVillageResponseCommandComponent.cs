/*
 * Response component for NewPlayerVillageResponse: the setter-only Value writes the public value
 * field that readers use.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
	using Entitas;

	[global::Command]
	public class NewPlayerVillageResponseCommandComponent : IResponseComponent<NewPlayerVillageResponse>
	{
        public NewPlayerVillageResponse value;
		
        public NewPlayerVillageResponse Value { set { this.value = value; } }
	}
}
