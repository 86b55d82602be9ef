/*
 * Marks every meta entity that gains the TrueRequirement flag as fulfilled, so such requirements
 * pass without any condition being checked.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta {
	
	// ReSharper disable once CheckNamespace
	public class SetTrueRequirementsToFulfilledOnAddedSystem : ReactiveSystem<MetaEntity> {

		public SetTrueRequirementsToFulfilledOnAddedSystem(MetaContext metaContext) : base(metaContext) {

		}

		protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context) {
			return context.CreateCollector(MetaMatcher.TrueRequirement);
		}

		/// <summary>
		/// Drops entities whose flag was removed after they were collected.
		/// </summary>
		protected override bool Filter(MetaEntity entity) {
			return entity.isTrueRequirement;
		}

		protected override void Execute(List<MetaEntity> entities) {
			foreach (var e in entities) {
				e.isRequirementFulfilled = true;
			}
		}
	}
}
