using Newtonsoft.Json;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// The premium currencies of a cost or a reward: gold and gems. A struct like ResourceConfig:
    /// the operators change their own copies, so the caller's values stay unchanged.
    /// </summary>
    [System.Serializable]
    public struct CurrencyConfig
    {
        public int gold;
        public int gem;

        /// <summary>
        /// Same as default(CurrencyConfig).
        /// </summary>
        [JsonIgnore]
        public static CurrencyConfig Empty => new CurrencyConfig { gold = 0, gem = 0 };

        /// <summary>
        /// Only gold is set.
        /// </summary>
        public static CurrencyConfig Gold(int amount)
        {
            return new CurrencyConfig { gold = amount };
        }

        /// <summary>
        /// True when gold is asked for and no gems, so the missing gold can be bought.
        /// </summary>
        [JsonIgnore]
        public bool OnlyGold => gold > 0 && gem == 0;

        /// <summary>
        /// A price in currencies only, such as a mercenary's, read as a cost with no resources.
        /// </summary>
        public static implicit operator Costs(CurrencyConfig currency)
        {
            return new Costs(currency);
        }

        /// <summary>
        /// Convert.ToInt32(float) rounds half to even, as in ResourceConfig.
        /// </summary>
        public static CurrencyConfig operator *(CurrencyConfig currencyConfig, float multiplier)
        {
            currencyConfig.gold = System.Convert.ToInt32(currencyConfig.gold * multiplier);
            currencyConfig.gem = System.Convert.ToInt32(currencyConfig.gem * multiplier);
            return currencyConfig;
        }

        public static CurrencyConfig operator -(CurrencyConfig a, CurrencyConfig b)
        {
            a.gold = a.gold - b.gold;
            a.gem = a.gem - b.gem;
            return a;
        }

        public static CurrencyConfig operator +(CurrencyConfig a, CurrencyConfig b)
        {
            a.gold = a.gold + b.gold;
            a.gem = a.gem + b.gem;
            return a;
        }

        public static bool operator ==(CurrencyConfig a, CurrencyConfig b)
        {
            return a.gold == b.gold && a.gem == b.gem;
        }

        public static bool operator !=(CurrencyConfig a, CurrencyConfig b)
        {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            return obj is CurrencyConfig other && this == other;
        }

        public override int GetHashCode()
        {
            return (gold * 397) ^ gem;
        }

        public override string ToString()
        {
            return string.Format("gold {0}, gem {1}", gold, gem);
        }
    }
}
