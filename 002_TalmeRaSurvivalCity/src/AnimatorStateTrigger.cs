/*
 * Serves as the base for animator state behaviours that run one action at a single, configurable
 * point in a state's life. Each StateMachineBehaviour callback compares WhenToSetParameter with
 * its own StateTiming value. It calls the subclass's Trigger only on a match, so only one kind of
 * callback ever fires the action.
 */
using UnityEngine;

public abstract class AnimatorStateTrigger : StateMachineBehaviour
{
	/// <summary>
	/// With OnStateUpdate, OnStateMove or OnStateIK, the action repeats every frame while the state
	/// runs. The enter and exit timings fire once per transition.
	/// </summary>
	public StateTiming WhenToSetParameter;

	protected abstract void Trigger (Animator animator);

	public override void OnStateEnter (Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
	{
		if (WhenToSetParameter == StateTiming.OnStateEnter) {
			Trigger (animator);
		}
	}

	public override void OnStateExit (Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
	{
		if (WhenToSetParameter == StateTiming.OnStateExit) {
			Trigger (animator);
		}
	}

	public override void OnStateIK (Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
	{
		if (WhenToSetParameter == StateTiming.OnStateIK) {
			Trigger (animator);
		}
	}

	/// <summary>
	/// The state machine enter and exit callbacks fire only when this behaviour sits on a sub-state
	/// machine rather than on a single state.
	/// </summary>
	public override void OnStateMachineEnter (Animator animator, int stateMachinePathHash)
	{
		if (WhenToSetParameter == StateTiming.OnStateMachineEnter) {
			Trigger (animator);
		}
	}

	public override void OnStateMachineExit (Animator animator, int stateMachinePathHash)
	{
		if (WhenToSetParameter == StateTiming.OnStateMachineExit) {
			Trigger (animator);
		}
	}

	public override void OnStateMove (Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
	{               
		if (WhenToSetParameter == StateTiming.OnStateMove) {
			Trigger (animator);
		}
	}

	public override void OnStateUpdate (Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
	{
		if (WhenToSetParameter == StateTiming.OnStateUpdate) {
			Trigger (animator);
		}
	}
}
