/*
 * Response component for UpgradeBuildingResponse: the setter-only Value writes the public value
 * field that readers use.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
	using Entitas;

	[global::Command]
	public class UpgradeBuildingResponseCommandComponent : IResponseComponent<UpgradeBuildingResponse>
	{
        public UpgradeBuildingResponse value;
		
        public UpgradeBuildingResponse Value { set { this.value = value; } }
	}
}
