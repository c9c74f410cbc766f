/*
 * Holds one public Transform, target, which Climb reads at the end.
 */
using UnityEngine;

public class NewSmoothLookAt : MonoBehaviour
{
	public Transform target;
}
