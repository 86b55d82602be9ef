/*
 * Two providers, each returning the balance values object passed to its constructor, unchanged and
 * without a null check. Each one implements an interface that exposes only the getter.
 */
namespace TalmeRa.SurvivalCity.SVShared.Meta {

    

    public interface IAngryBalanceValuesProvider {
        AngryBalanceValues AngryBalanceValues { get; }
    }

    public class AngryBalanceValuesProvider : IAngryBalanceValuesProvider {

        private AngryBalanceValues angryBalanceValues;

        public AngryBalanceValuesProvider(AngryBalanceValues angryBalanceValues) {
            this.angryBalanceValues = angryBalanceValues;
        }

       
        public AngryBalanceValues AngryBalanceValues { get { return angryBalanceValues; } }
    }

     public interface IAutoDefendAIBalanceValuesProvider {

        AutoDefendAIBalanceValues AutoDefendAIBalanceValues { get; }
    }

    public class AutoDefendAIBalanceValuesProvider : IAutoDefendAIBalanceValuesProvider {

        public AutoDefendAIBalanceValuesProvider(AutoDefendAIBalanceValues autoDefendAIBalanceValues) {
            this.AutoDefendAIBalanceValues = autoDefendAIBalanceValues;
        }

       
        /// <summary>
        /// The private setter means only the constructor assigns this value.
        /// </summary>
        public AutoDefendAIBalanceValues AutoDefendAIBalanceValues { get; private set;}
    }

   
    
}
