/*
 * Wraps the single system that marks true requirements fulfilled, so a parent feature can add it.
 */
using TalmeRa.SurvivalCity.SVShared.Meta;

namespace TalmeRa.SurvivalCity.SVShared.Meta {

	// ReSharper disable once CheckNamespace
	public class TrueRequirementFeature: Feature {

		public TrueRequirementFeature(MetaContext metaContext) {
			Add(new SetTrueRequirementsToFulfilledOnAddedSystem(metaContext));
		}
	}
}
