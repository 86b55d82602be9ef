/*
 * Response component for RequestVillageResponse: the setter-only Value writes the public value
 * field that readers use.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
	using Entitas;

	[global::Command]
	public class RequestVillageResponseCommandComponent : IResponseComponent<RequestVillageResponse>
	{
        public RequestVillageResponse value;
		
        public RequestVillageResponse Value { set { this.value = value; } }
	}
}
