/*
 * Holds a reference to one GameObject, set in the Inspector; the class defines no methods.
 */
using TalmeRa.SurvivalCity;
using UnityEngine;

public class ActivateForDebugOnly : MonoBehaviour
{
	public GameObject target;
}
