/*
 * Field-less Meta-context component; its presence on an entity is the only information it carries.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
using UnityEngine;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
	[Meta]
	[GenerateStateListener]
	public class VillagePerishedComponent : IComponent
	{
	}
}
