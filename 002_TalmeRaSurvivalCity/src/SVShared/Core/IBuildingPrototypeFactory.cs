/*
 * Declares a factory that builds a building entity of a generic entity type inside a generic
 * context, from a building template id and a 2D position.
 */
using System.Numerics;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
public interface IBuildingPrototypeFactory<TEntityType, TContextType> where TEntityType : class, IEntity, new() where TContextType : class, IContext, new()
{
	TEntityType Create(TContextType context, TemplateId buildingTemplateId, Vector2 position);
}

}
