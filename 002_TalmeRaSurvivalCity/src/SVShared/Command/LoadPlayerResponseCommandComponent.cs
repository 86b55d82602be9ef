/*
 * Response component for LoadPlayerResponse: the setter-only Value writes the public value field
 * that readers use.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
	using Entitas;

	[global::Command]
	public class LoadPlayerResponseCommandComponent : IResponseComponent<LoadPlayerResponse>
	{
        public LoadPlayerResponse value;
		
        public LoadPlayerResponse Value { set { this.value = value; } }
	}
}
