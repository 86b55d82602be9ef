/*
 * Serializable bundle of seven integer resource amounts with value-style arithmetic. Each operator
 * works field by field on its own copy, because struct parameters are passed by value, so the
 * caller's operands stay unchanged. Multiplication rounds each product back to int. Lerp is built
 * from subtraction, scaling and addition in that order, so the scaled difference is rounded before
 * it is added. Equality compares all seven fields.
 */
using Newtonsoft.Json;
using TalmeRa.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared {
    [System.Serializable]
    public struct ResourceConfig {
        public int wood, stone, food, wire;

        public int metal;
        public int ammo;
        public int weaponParts;

        /// <summary>
        /// Every field is zero, so Empty equals default(ResourceConfig).
        /// </summary>
        [JsonIgnore]
        public static ResourceConfig Empty => new ResourceConfig {
            wood = 0,
            stone = 0,
            food = 0,
            wire = 0,

            metal = 0,
            ammo = 0,
            weaponParts = 0
        };

        /// <summary>
        /// Convert.ToInt32 on a float rounds to the nearest integer, with ties going to the even
        /// one. With multiplier 0.5, wood 5 gives 2.5 and becomes 2, while stone 7 gives 3.5 and
        /// becomes 4. A product outside int range throws OverflowException.
        /// </summary>
        public static ResourceConfig operator *(ResourceConfig resourceConfig, float multiplier) {
            resourceConfig.wood = System.Convert.ToInt32(resourceConfig.wood * multiplier);
            resourceConfig.stone = System.Convert.ToInt32(resourceConfig.stone * multiplier);
            resourceConfig.food = System.Convert.ToInt32(resourceConfig.food * multiplier);
            resourceConfig.wire = System.Convert.ToInt32(resourceConfig.wire * multiplier);

            resourceConfig.metal = System.Convert.ToInt32(resourceConfig.metal * multiplier);
            resourceConfig.ammo = System.Convert.ToInt32(resourceConfig.ammo * multiplier);
            resourceConfig.weaponParts = System.Convert.ToInt32(resourceConfig.weaponParts * multiplier);
            return resourceConfig;
        }

        public static ResourceConfig operator -(ResourceConfig resourceA, ResourceConfig resourceB) {
            resourceA.wood = resourceA.wood - resourceB.wood;
            resourceA.stone = resourceA.stone - resourceB.stone;
            resourceA.food = resourceA.food - resourceB.food;
            resourceA.wire = resourceA.wire - resourceB.wire;

            resourceA.metal = resourceA.metal - resourceB.metal;
            resourceA.ammo = resourceA.ammo - resourceB.ammo;
            resourceA.weaponParts = resourceA.weaponParts - resourceB.weaponParts;
            return resourceA;
        }

        public static ResourceConfig operator +(ResourceConfig resourceA, ResourceConfig resourceB) {
            resourceA.wood = resourceA.wood + resourceB.wood;
            resourceA.stone = resourceA.stone + resourceB.stone;
            resourceA.food = resourceA.food + resourceB.food;
            resourceA.wire = resourceA.wire + resourceB.wire;

            resourceA.metal = resourceA.metal + resourceB.metal;
            resourceA.ammo = resourceA.ammo + resourceB.ammo;
            resourceA.weaponParts = resourceA.weaponParts + resourceB.weaponParts;
            return resourceA;
        }

        /// <summary>
        /// Both == and != compare all seven fields, and != is the exact negation of ==.
        /// </summary>
        public static bool operator ==(ResourceConfig a, ResourceConfig b) {
            return a.wood == b.wood && a.stone == b.stone && a.food == b.food && a.wire == b.wire && a.metal == b.metal && a.ammo == b.ammo && a.weaponParts == b.weaponParts;
        }

        public static bool operator !=(ResourceConfig a, ResourceConfig b) {
            return a.wood != b.wood || a.stone != b.stone || a.food != b.food || a.wire != b.wire || a.metal != b.metal || a.ammo != b.ammo || a.weaponParts != b.weaponParts;
        }

        /// <summary>
        /// Any object that is not a boxed ResourceConfig, including null, returns false before the
        /// unbox.
        /// </summary>
        public override bool Equals(object obj) {
            if (!(obj is ResourceConfig)) { return false; }
            ResourceConfig a = (ResourceConfig)obj;
            return wood == a.wood && stone == a.stone && food == a.food && wire == a.wire && metal == a.metal && ammo == a.ammo && weaponParts == a.weaponParts;
        }

        /// <summary>
        /// Folds in base.GetHashCode and then each of the seven fields, one at a time. Each step
        /// multiplies the running value by a fixed constant and adds the next hash.
        /// </summary>
        public override int GetHashCode() {
            int hashCode = 34504870;
            hashCode = hashCode * -1521134295 + base.GetHashCode();
            hashCode = hashCode * -1521134295 + wood.GetHashCode();
            hashCode = hashCode * -1521134295 + stone.GetHashCode();
            hashCode = hashCode * -1521134295 + food.GetHashCode();
            hashCode = hashCode * -1521134295 + wire.GetHashCode();
            hashCode = hashCode * -1521134295 + metal.GetHashCode();
            hashCode = hashCode * -1521134295 + ammo.GetHashCode();
            hashCode = hashCode * -1521134295 + weaponParts.GetHashCode();
            return hashCode;
        }

        /// <summary>
        /// The difference is scaled through the rounding multiply. For wood going from 10 to 20
        /// with t = 0.25, the step is (20 - 10) * 0.25 = 2.5, which rounds to 2, so the result is
        /// 12. With t = 0, the result is from; with t = 1, it is to.
        /// </summary>
        public static ResourceConfig Lerp(ResourceConfig from, ResourceConfig to, float t) {
            return from + (to - from) * t;
        }
    }

}
