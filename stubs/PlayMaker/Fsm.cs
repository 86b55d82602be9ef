// Stand-in for PlayMaker's Fsm and FsmState (HutongGames.PlayMaker): the state machine data that the
// game's debug tab shows; no state graph runs here.
namespace HutongGames.PlayMaker
{
    /// <summary>
    /// The flags and states of one state machine, as plain values.
    /// </summary>
    public class Fsm
    {
        public bool HandleFixedUpdate { get; set; }

        public bool HandleOnGUI { get; set; }

        public bool Initialized { get; set; }

        public bool Active { get; set; }

        public bool Preprocessed { get; set; }

        public FsmState ActiveState { get; set; }

        public FsmState PreviousActiveState { get; set; }
    }

    /// <summary>
    /// A named state.
    /// </summary>
    public class FsmState
    {
        public string Name { get; set; }
    }
}
