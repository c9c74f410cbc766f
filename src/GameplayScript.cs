/*
 * Shows the game-complete panel by activating it when ShowGameComplete is called.
 */
using UnityEngine;

public class GameplayScript : MonoBehaviour
{
	public GameObject gameCompletePanel;

	public void ShowGameComplete()
	{
		gameCompletePanel.SetActive (true);
	}
}
