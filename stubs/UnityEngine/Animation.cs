// Stand-in for the engine's animation (UnityEngine Animator, AnimatorStateInfo,
// RuntimeAnimatorController, StateMachineBehaviour): the Animator holds its float parameters and
// plays nothing, so no state machine calls its behaviours.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>The animation controller asset of an Animator.</summary>
    public class RuntimeAnimatorController : Object
    {
    }

    /// <summary>Facts about an Animator's current state.</summary>
    public struct AnimatorStateInfo
    {
        public int shortNameHash { get; internal set; }
    }

    /// <summary>Plays animations by state machine; here it holds the float parameters, by hash.</summary>
    public sealed class Animator : Behaviour
    {
        readonly Dictionary<int, float> floatsByHash = new Dictionary<int, float>();

        public RuntimeAnimatorController runtimeAnimatorController { get; set; }

        /// <summary>A stable id of a parameter or state name.</summary>
        public static int StringToHash(string name)
        {
            unchecked
            {
                int hash = (int)2166136261;
                foreach (char c in name)
                    hash = (hash ^ c) * 16777619;
                return hash;
            }
        }

        public void SetFloat(string name, float value)
        {
            floatsByHash[StringToHash(name)] = value;
        }

        public float GetFloat(int id)
        {
            float value;
            return floatsByHash.TryGetValue(id, out value) ? value : 0f;
        }

        public void SetInteger(string name, int value) { }
        public void SetBool(string name, bool value) { }
        public void SetTrigger(string name) { }

        /// <summary>Plays the state at the normalized time; nothing moves here.</summary>
        public void Play(int stateNameHash, int layer, float normalizedTime)
        {
        }

        /// <summary>The behaviours of the controller's states; there is no state machine here.</summary>
        public T[] GetBehaviours<T>() where T : StateMachineBehaviour
        {
            return new T[0];
        }
    }

    /// <summary>A behaviour on an animator state; the animator calls its methods.</summary>
    public abstract class StateMachineBehaviour : ScriptableObject
    {
        public virtual void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
        public virtual void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
        public virtual void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
        public virtual void OnStateMove(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
        public virtual void OnStateIK(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
        public virtual void OnStateMachineEnter(Animator animator, int stateMachinePathHash) { }
        public virtual void OnStateMachineExit(Animator animator, int stateMachinePathHash) { }
    }
}
