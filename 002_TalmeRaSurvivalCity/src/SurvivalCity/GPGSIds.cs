/*
 * Exposes one compile-time string constant through a static class, for achievement lookups.
 */
namespace SurvivalCity
{
    public static class GPGSIds
    {
          public const string achievement_fake_achievement = "ACHIEVEMENT_ID_PLACEHOLDER";
    }
}
