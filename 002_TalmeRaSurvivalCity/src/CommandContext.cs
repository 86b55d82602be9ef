/// <summary>
/// The command context: requests to the game server and their responses, each an entity handled by
/// the command systems.
/// </summary>
public sealed class CommandContext : Entitas.Context<CommandEntity> {

    /// <summary>
    /// The component count, names and types come from CommandComponentsLookup; the first entity
    /// gets creation index 0.
    /// </summary>
    public CommandContext()
        : base(
            CommandComponentsLookup.TotalComponents,
            0,
            new Entitas.ContextInfo(
                "Command",
                CommandComponentsLookup.componentNames,
                CommandComponentsLookup.componentTypes
            ),
            (entity) => new Entitas.UnsafeAERC()
        ) {
    }
}
