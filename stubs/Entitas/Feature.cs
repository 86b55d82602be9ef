// Working replacement for Entitas (entity-component-system core): Feature, the named Systems, written from the game's callers.
/// <summary>
/// Systems with a name, the unit the game groups its systems in. It lives in the global
/// namespace, where the game's features find it without a using.
/// </summary>
public class Feature : Entitas.Systems
{
    public readonly string name;

    public Feature(string name)
    {
        this.name = name;
    }

    public Feature()
    {
        name = GetType().Name;
    }

    public override string ToString()
    {
        return name;
    }
}
