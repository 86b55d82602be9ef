/*
 * Response component for LoadVillageResponse: the setter-only Value writes the public value field
 * that readers use.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
	using Entitas;

	[global::Command]
	public class LoadVillageResponseCommandComponent : IResponseComponent<LoadVillageResponse>
	{
        public LoadVillageResponse value;
		
        public LoadVillageResponse Value { set { this.value = value; } }
	}
}
