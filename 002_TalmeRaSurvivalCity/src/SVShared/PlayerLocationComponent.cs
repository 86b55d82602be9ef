/*
 * Meta component of country and city strings plus float longitude and latitude; it has no index,
 * so it is read per entity.
 */
using System;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared {
    [Meta]
    public class PlayerLocationComponent : IComponent {
        public String country;
        public String city;
        public float longitude;
        public float latitude;
    }
}
