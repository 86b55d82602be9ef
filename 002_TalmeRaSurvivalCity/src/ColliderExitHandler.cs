/*
 * Keeps, on a collider, a record of the other colliders that have reported touching it. When that
 * collider's object is disabled, it sends exit messages to both sides of every recorded pair.
 * Callers report contact through HandleCollisionExitEvent, which adds the component when it is
 * missing, and report separation through ClearHandleCollisionExitEvent. OnDisable then acts on
 * whatever pairs remain.
 */
using System.Collections.Generic;
using UnityEngine;

public class ColliderExitHandler : MonoBehaviour
{

    public static void HandleCollisionExitEvent(Collider2D observingCollider, Collider2D collidedCollider)
    {
        ColliderExitHandler handler = collidedCollider.GetComponent<ColliderExitHandler>();

        if (handler == null)
        {
            handler = collidedCollider.gameObject.AddComponent<ColliderExitHandler>();
        }

        handler.CollisionEntered(observingCollider, collidedCollider);
    }

    public static void ClearHandleCollisionExitEvent(Collider2D observingCollider, Collider2D collidedCollider)
    {
        ColliderExitHandler handler = collidedCollider.GetComponent<ColliderExitHandler>();

        if (handler != null)
        {
            handler.CollisionExited(observingCollider, collidedCollider);
        }
    }

    /// <summary>
    /// Pairs are compared by value on removal, so the (a, b) order must match the order used when
    /// adding. A pair added twice needs two removals.
    /// </summary>
    private List<Collider2DPair> CurrentlyCollidingObjects = new List<Collider2DPair>();

    public void CollisionEntered(Collider2D a, Collider2D b)
    {
        CurrentlyCollidingObjects.Add(new Collider2DPair() { a = a, b = b });
    }

    public void CollisionExited(Collider2D a, Collider2D b)
    {
        CurrentlyCollidingObjects.Remove(new Collider2DPair() { a = a, b = b });
    }

    private void OnDisable()
    {
        // Iterates a copy, so a receiver that removes a pair during SendMessage cannot change the
        // list being enumerated.
        var collidingObjects = new List<Collider2DPair>(CurrentlyCollidingObjects);

        foreach (var pair in collidingObjects)
        {
            // For B collider
            if (pair.a != null)
            {
                // A destroyed or missing partner has no isTrigger to read, so both the trigger and
                // the collision message are sent.
                if (pair.b == null || pair.b.isTrigger)
                {
                    pair.a.SendMessage("OnTriggerExit2D", pair.b, SendMessageOptions.DontRequireReceiver);
                }

                if (pair.b == null || !pair.b.isTrigger)
                {
                    pair.a.SendMessage("OnColissionExit2D", pair.b, SendMessageOptions.DontRequireReceiver);
                }
            }

            // For A collider
            if (pair.b != null)
            {
                if (pair.a == null || pair.a.isTrigger)
                {
                    pair.b.SendMessage("OnTriggerExit2D", pair.a, SendMessageOptions.DontRequireReceiver);
                }

                if (pair.a == null || !pair.a.isTrigger)
                {
                    pair.b.SendMessage("OnColissionExit2D", pair.a, SendMessageOptions.DontRequireReceiver);
                }
            }
        }
    }

    private struct Collider2DPair
    {
        public Collider2D a;
        public Collider2D b;
    }
}
