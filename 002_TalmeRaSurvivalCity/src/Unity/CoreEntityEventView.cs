/*
 * Fixes the entity event view base to core entities keyed by CoreEntityId.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
	public abstract class CoreEntityEventView : EntityEventViewBase<CoreEntity, CoreEntityId> {}
}
