// Working replacement for PlayMaker's game-object variable (HutongGames.PlayMaker): a named
// variable that really holds the engine object the game sets.
using UnityEngine;

namespace HutongGames.PlayMaker
{
    public partial class FsmVariables
    {
        public FsmGameObject GetFsmGameObject(string name)
        {
            return Get<FsmGameObject>(name);
        }
    }

    /// <summary>
    /// A variable holding a game object.
    /// </summary>
    public class FsmGameObject : NamedVariable
    {
        public GameObject Value { get; set; }
    }
}
