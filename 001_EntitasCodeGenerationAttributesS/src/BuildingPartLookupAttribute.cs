/*
 * Declares an attribute for classes, structs and interfaces that holds one string given at
 * construction.
 */
using System;

namespace Entitas.CodeGeneration.Attributes.SurvivalCity {
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Interface)]
    public class BuildingPartLookupAttribute : Attribute {
        /// <summary>
        /// Only the constructor sets this, and it stores null as given.
        /// </summary>
        public string Name { get; private set; }

        public BuildingPartLookupAttribute(string name) {
            Name = name;
        }
    }
}
