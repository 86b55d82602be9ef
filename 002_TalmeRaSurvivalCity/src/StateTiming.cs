/// <summary>
/// The animator state callback at which an AnimatorStateTrigger fires.
/// </summary>
public enum StateTiming
{
	OnStateEnter,
	OnStateExit,
	OnStateIK,
	OnStateMachineEnter,
	OnStateMachineExit,
	OnStateMove,
	OnStateUpdate
}
