/*
 * Response component for NewBuildingResponse: the setter-only Value writes the public value field
 * that readers use.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
	using Entitas;

	[global::Command]
	public class NewBuildingResponseCommandComponent : IResponseComponent<NewBuildingResponse>
	{
        public NewBuildingResponse value;
		
        public NewBuildingResponse Value { set { this.value = value; } }
	}
}
