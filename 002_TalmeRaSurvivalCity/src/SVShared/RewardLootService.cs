/*
 * Turns a reward bag item's group and integer type code into the name of the matching enum member.
 * Each group maps to its own enum. The code is checked with Enum.IsDefined before the cast, so an
 * undefined code gives "unknown" rather than a bare number string from ToString.
 */
namespace TalmeRa.SurvivalCity.SVShared 
{
    using System;
	public class RewardLootService : IRewardLootService 
	{
        public RewardLootService() : base()
        {
        }

        public string GetNameOfTypeByGroup(RewardBagItemGroup group, int type)
        {
            // Fallback for codes the group's enum does not define and for any group value the
            // switch does not list.
            string nameOfType = "unknown";
            switch (group)
            {
                case RewardBagItemGroup.Resource:
                    if (Enum.IsDefined(typeof(ResourceType), type))
                    {
                        nameOfType = ((ResourceType)type).ToString();
                    }
                    break;
                // For example, group Blueprint with a code that BlueprintType defines returns that
                // member's name, while a code it does not define keeps "unknown".
                case RewardBagItemGroup.Blueprint:
                    if (Enum.IsDefined(typeof(BlueprintType), type))
                    {
                        nameOfType = ((BlueprintType)type).ToString();
                    }
                    break;
                case RewardBagItemGroup.Consumable:
                    if (Enum.IsDefined(typeof(ConsumableClass), type))
                    {
                        nameOfType = ((ConsumableClass)type).ToString();
                    }
                    break;
                case RewardBagItemGroup.Weapon:
                    if (Enum.IsDefined(typeof(WeaponType), type))
                    {
                        nameOfType = ((WeaponType)type).ToString();
                    }
                    break;
                case RewardBagItemGroup.Currency:
                    if (Enum.IsDefined(typeof(CurrencyType), type))
                    {
                        nameOfType = ((CurrencyType)type).ToString();
                    }
                    break;
                case RewardBagItemGroup.Survivor:
                    if (Enum.IsDefined(typeof(SurvivorType), type))
                    {
                        nameOfType = ((SurvivorType)type).ToString();
                    }
                    break;
                // None needs no enum lookup and ignores the type code entirely.
                case RewardBagItemGroup.None:
                    nameOfType = "None";
                    break;
            }
            return nameOfType;
        }
	}
}
