// Stand-in for PlayMaker's state machine behaviour (PlayMakerFSM): holds its name, its variables
// and its state machine data; events sent to it change nothing, as no state graph ships here.
using HutongGames.PlayMaker;
using UnityEngine;

/// <summary>
/// A state machine on a game object. SendEvent is accepted and does nothing.
/// </summary>
public class PlayMakerFSM : MonoBehaviour
{
    private readonly FsmVariables variables = new FsmVariables();
    private readonly Fsm fsm = new Fsm();

    public string FsmName { get; set; }

    public FsmVariables FsmVariables
    {
        get { return variables; }
    }

    public Fsm Fsm
    {
        get { return fsm; }
    }

    public void SendEvent(string eventName)
    {
    }

    /// <summary>
    /// The state machine of that name on the object, or null.
    /// </summary>
    public static PlayMakerFSM FindFsmOnGameObject(GameObject go, string fsmName)
    {
        if (go == null)
            return null;

        foreach (var candidate in go.GetComponents<PlayMakerFSM>())
        {
            if (candidate.FsmName == fsmName)
                return candidate;
        }

        return null;
    }
}

/// <summary>
/// Holds the global variables that every state machine shares.
/// </summary>
public class PlayMakerGlobals
{
    private static PlayMakerGlobals instance;

    public static PlayMakerGlobals Instance
    {
        get
        {
            if (instance == null)
                instance = new PlayMakerGlobals();
            return instance;
        }
    }

    /// <summary>
    /// The same set as FsmVariables.GlobalVariables.
    /// </summary>
    public FsmVariables Variables
    {
        get { return FsmVariables.GlobalVariables; }
    }
}
