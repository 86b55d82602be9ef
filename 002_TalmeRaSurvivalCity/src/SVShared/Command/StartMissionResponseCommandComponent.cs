/*
 * Response component for StartMissionResponse: the setter-only Value writes the public value field
 * that readers use.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
	using Entitas;

	[global::Command]
	public class StartMissionResponseCommandComponent : IResponseComponent<StartMissionResponse>
	{
        public StartMissionResponse value;
		
        public StartMissionResponse Value { set { this.value = value; } }
	}
}
