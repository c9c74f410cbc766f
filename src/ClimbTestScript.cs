/*
 * Switches the Player object's Animator to the walk state and holds two public flags.
 */
using UnityEngine;

public class ClimbTestScript : MonoBehaviour
{
	public GameObject Player;
	public bool isleftUp;
	public bool isRighUp;

	public void ChangeAnim()
	{
		Player.GetComponent<Animator> ().Play ("walk");
	}
}
