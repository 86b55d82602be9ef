// UnitData names the kind of damage a unit deals UnitDamageType; it had the same values as
// DamageType (SharedEnums.cs), so the name is an alias of DamageType instead of a second enum.
global using UnitDamageType = TalmeRa.SurvivalCity.SVShared.DamageType;
