/*
 * Moves an object in a straight line along one of eight compass directions, then snaps it back to
 * its start after a set distance. Start turns the chosen direction into a vector, passes its x and
 * z to the animator, and applies the starting offset. Update advances the object each frame and
 * adds up the distance until maximumDistance triggers a reset.
 */
using UnityEngine;

public class SimpleMoveDirectional : MonoBehaviour
{
	public float speed = 1.0f;
	public float maximumDistance = 10.0f;
	public Animator animator;
	public float startDistanceOffset;
	public Direction direction;

	private Vector3 moveDirection;
	private float distanceTravelled = 0.0f;
	private Vector3 startPosition;

	public enum Direction
	{
		North = 0,
		NorthEast,
		East,
		SouthEast,
		South,
		SouthWest,
		West,
		NorthWest,
	}

	void Start ()
	{
		//set direction
		startPosition = transform.position;

		// Diagonals keep a length of about 1.41, and Update normalizes them before moving. The
		// animator gets the raw components, so NorthEast gives DirX 1 and DirZ 1.
		if (direction == Direction.North) {
			moveDirection = new Vector3 (0, 0, 1);
		}
		if (direction == Direction.NorthEast) {
			moveDirection = new Vector3 (1, 0, 1);
		}
		if (direction == Direction.East) {
			moveDirection = new Vector3 (1, 0, 0);
		}
		if (direction == Direction.SouthEast) {
			moveDirection = new Vector3 (1, 0, -1);
		}
		if (direction == Direction.South) {
			moveDirection = new Vector3 (0, 0, -1);
		}
		if (direction == Direction.SouthWest) {
			moveDirection = new Vector3 (-1, 0, -1);
		}
		if (direction == Direction.West) {
			moveDirection = new Vector3 (-1, 0, 0);
		}
		if (direction == Direction.NorthWest) {
			moveDirection = new Vector3 (-1, 0, 1);
		}
                
		animator.SetFloat ("DirX", moveDirection.x);
		animator.SetFloat ("DirZ", moveDirection.z);
         
		transform.position += (moveDirection.normalized * startDistanceOffset);
		// Counting the offset as already travelled shortens the first loop: with maximumDistance
		// 10 and offset 3, the first reset comes after 7 more units.
		distanceTravelled = startDistanceOffset;

	}

	void Update ()
	{
		//move
		transform.Translate (moveDirection.normalized * speed * Time.deltaTime);

		//check distance
		distanceTravelled += speed * Time.deltaTime;
		// The reset returns to startPosition without the offset, so later loops run the full
		// distance; for example, 10 units at speed 2 take 5 seconds.
		if (distanceTravelled >= maximumDistance) {
			transform.position = startPosition;
			distanceTravelled = 0.0f;
		}
            
	}
}
