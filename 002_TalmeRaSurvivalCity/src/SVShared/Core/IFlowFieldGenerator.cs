/*
 * Contract that builds a flow field from an integration field.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{
	public interface IFlowFieldGenerator
	{
		FlowField CreateFrom(IIntegrationField integrationField);
	}
}
