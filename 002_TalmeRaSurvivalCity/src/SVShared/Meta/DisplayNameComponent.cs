/*
 * Meta component holding one string value; the field is a reference, so it stays null until
 * assigned.
 */
using System;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta {
    [Meta]
    [Entitas.CodeGeneration.Attributes.SurvivalCity.GenerateStateListener]
    public class DisplayNameComponent : IComponent {
        public String value;
    }
}
