/// <summary>
/// When a wave of a night spawns relative to the wave before it: together with it, or after
/// all of that wave's units died. Its own spawnDelay counts from then. It lives in the root
/// namespace, where the generated entity code finds it.
/// </summary>
public enum SpawnTiming
{
    With,
    AfterDeath
}
