namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// The kind of damage a unit deals, with the same values as DamageType.
    /// </summary>
    public enum UnitDamageType
    {
        Default,
        Fire,
        Electro,
        Explosive,
        Acid,
        Hail,
    }
}
