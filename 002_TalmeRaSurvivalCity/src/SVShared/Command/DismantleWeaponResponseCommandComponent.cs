/*
 * Response component for DismantleWeaponResponse, tagged for listener generation. The write-only
 * Value setter stores the response in the public value field, which consumers read directly.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
	using Entitas;
	using Entitas.CodeGeneration.Attributes.SurvivalCity;

	[global::Command]
	[GenerateGroupEventListener]
	public class DismantleWeaponResponseCommandComponent : IResponseComponent<DismantleWeaponResponse>
	{
		public DismantleWeaponResponse value;
		public DismantleWeaponResponse Value { set { this.value = value; } }
	}
}
