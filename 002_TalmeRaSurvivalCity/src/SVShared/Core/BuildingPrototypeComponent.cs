/*
 * Core-context component holding a building TemplateId. It carries both GenerateEventListener and
 * GenerateStateListener.
 */
using Entitas;
using System.ComponentModel;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;
using System.Numerics;
namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    [GenerateEventListener]
    [GenerateStateListener]
    public class  BuildingPrototypeComponent : Entitas.IComponent
    {
        public  TemplateId buildingTemplateId;
    }
}
