/*
 * Response component for CancelMissionResponse: the setter-only Value writes the public value
 * field that readers use.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
	using Entitas;

	[global::Command]
	public class CancelMissionResponseCommandComponent : IResponseComponent<CancelMissionResponse>
	{
        public CancelMissionResponse value;
		
        public CancelMissionResponse Value { set { this.value = value; } }
	}
}
