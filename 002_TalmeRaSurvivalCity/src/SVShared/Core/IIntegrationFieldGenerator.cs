/*
 * Contract that builds an integration field from a cost field and a shape, giving the input that a
 * flow field generator takes.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{
	public interface IIntegrationFieldGenerator
	{
		IIntegrationField CreateFrom(ICostField costField, Shape2D shape);
	}
}
