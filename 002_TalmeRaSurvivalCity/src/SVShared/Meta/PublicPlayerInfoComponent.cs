/*
 * Meta component holding a level and a display name; the name is a reference field that is null
 * until set.
 */
using System;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta {
    [Entitas.CodeGeneration.Attributes.SurvivalCity.GenerateStateListener]
    [Meta]
    public class PublicPlayerInfoComponent : IComponent {
        public int level;
        public String displayName;
    }
}
