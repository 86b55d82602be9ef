/*
 * Bundles a currency part and a resource part into one price value that game code can build,
 * scale, add, subtract and compare. Each arithmetic and comparison operator works part by part,
 * passing the currency and resource parts to their own operators, so Costs adds no rules of its
 * own beyond pairing them. Static factories build prices with a single field set, and the Is
 * properties classify a price by comparing each part against that part's Empty value.
 */
using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    [Serializable]
    public struct Costs : IEquatable<Costs>
    {
        public CurrencyConfig currency;
        public ResourceConfig resource;

        public Costs(CurrencyConfig currency)
        {
            this.currency = currency;
            this.resource = default;
        }
        public Costs(ResourceConfig resource)
        {
            this.currency = default;
            this.resource = resource;
        }
        public Costs(CurrencyConfig currency, ResourceConfig resource)
        {
            this.currency = currency;
            this.resource = resource;
        }

        /// <summary>
        /// Because Costs is a struct, costs arrives as a copy of the caller's value, so scaling its
        /// fields in place here leaves the caller's value unchanged; the scaled copy is returned.
        /// </summary>
        public static Costs operator *(Costs costs, float multiplier)
        {
            costs.currency *= multiplier;
            costs.resource *= multiplier;
            return costs;
        }
        public static Costs operator -(Costs a, Costs b)
        {
            return new Costs(a.currency - b.currency, a.resource - b.resource);
        }
        public static Costs operator +(Costs a, Costs b)
        {
            return new Costs(a.currency + b.currency, a.resource + b.resource);
        }
        /// <summary>
        /// Operator equality defers to the parts' own == operators, while the Equals methods below
        /// defer to the parts' Equals methods.
        /// </summary>
        public static bool operator ==(Costs a, Costs b)
        {
            return a.currency == b.currency && a.resource == b.resource;
        }
        public static bool operator !=(Costs a, Costs b)
        {
            return !(a.currency == b.currency && a.resource == b.resource);
        }
        /// <summary>
        /// Each factory sets one field of one part through an object initializer, so every other
        /// field of that part keeps its default, and the other part is set to default.
        /// </summary>
        public static Costs Gold(int amount)
        {
            return new Costs() { currency = new CurrencyConfig() { gold = amount }, resource = default };
        }
        public static Costs Gem(int amount)
        {
            return new Costs() { currency = new CurrencyConfig() { gem = amount }, resource = default };
        }
        public static Costs Wood(int amount)
        {
            return new Costs() { currency = default, resource = new ResourceConfig() { wood = amount } };
        }
        public static Costs Stone(int amount)
        {
            return new Costs() { currency = default, resource = new ResourceConfig() { stone = amount } };
        }
        public static Costs Wire(int amount)
        {
            return new Costs() { currency = default, resource = new ResourceConfig() { wire = amount } };
        }
        public static Costs Food(int amount)
        {
            return new Costs() { currency = default, resource = new ResourceConfig() { food = amount } };
        }
        public static Costs Metal(int amount)
        {
            return new Costs() { currency = default, resource = new ResourceConfig() { metal = amount } };
        }
        public static Costs WeaponParts(int amount)
        {
            return new Costs() { currency = default, resource = new ResourceConfig() { weaponParts = amount } };
        }
        public override bool Equals(object obj)
        {
            return obj is Costs && Equals((Costs)obj);
        }

        public bool Equals(Costs other)
        {
            return currency.Equals(other.currency) &&
                   resource.Equals(other.resource);
        }

        public override int GetHashCode()
        {
            int hashCode = -1707807589;
            hashCode = hashCode * -1521134295 + base.GetHashCode();
            hashCode = hashCode * -1521134295 + currency.GetHashCode();
            hashCode = hashCode * -1521134295 + resource.GetHashCode();
            return hashCode;
        }
        /// <summary>
        /// Empty builds both parts from their Empty properties, whereas the constructors and
        /// factories above use default for a part they leave unset.
        /// </summary>
        public static Costs Empty
        {
            get
            {
                return new Costs()
                {
                    currency = CurrencyConfig.Empty,
                    resource = ResourceConfig.Empty
                };
            }
        }
        public bool IsCurrency
        {
            get
            {
                return currency != CurrencyConfig.Empty;
            }
        }
        public bool IsResources
        {
            get
            {
                return resource != ResourceConfig.Empty;
            }
        }
        public bool IsCurrencyOnly
        {
            get
            {
                return IsCurrency && !IsResources;
            }
        }

        /// <summary>
        /// The result is from plus the scaled difference, built from the operators above; for a
        /// gold price going from 100 to 200 with t = 0.5, the trace is 100 + (200 - 100) * 0.5,
        /// which is 150 before any rounding done by the parts' own operators.
        /// </summary>
        public static Costs Lerp(Costs from, Costs to, float t)
        {
            return from + (to - from) * t;
        }
    }
}
