// The start: plays the engine's part.
using UnityEngine;

static class Climb
{
	/// <summary>
	/// Name and tag are both set to the given string.
	/// </summary>
	static GameObject Make (string nameAndTag) => new GameObject (nameAndTag) { tag = nameAndTag };

	/// <summary>
	/// Every component on zone gets OnTriggerEnter with a new Collider whose gameObject is other.
	/// </summary>
	static void Enter (GameObject zone, GameObject other) => zone.SendMessage ("OnTriggerEnter", new Collider { gameObject = other });

	static void Main ()
	{
		var climber = Make ("Player");
		// Lets ChangeAnim's GetComponent find an Animator on climber.
		var animator = new Animator { gameObject = climber };
		var newMan = new GameObject ("newMan") { tag = "Player" };
		var cliff = Make ("cliff");
		var hand = Make ("leftHand");
		var snow = new SnowParticleScript { gameObject = hand, ptLeft = new ParticleSystem (), ptRight = new ParticleSystem () };
		var button = new GameObject ();
		var walkZone = Make ("ChangeAnim");
		var summit = Make ("isKinemetic");
		summit.position.Y = 9;
		// Constructors register each component in the stub's shared list, so unassigned instances
		// still receive messages.
		foreach (var zone in new[] { walkZone, summit })
			new standAndWalkAnimHandler { gameObject = zone, btns = new[] { button }, cube = summit, newMan = newMan, completeImage = new GameObject () };
		var lookAt = new NewSmoothLookAt { gameObject = new GameObject { parent = new GameObject { parent = newMan } } };
		GameObject game = new (), panel = new ();
		var climb = new ClimbTestScript { gameObject = game, Player = climber };
		new GameplayScript { gameObject = game, gameCompletePanel = panel };
		new GoogleMobileAdsDemoScript { gameObject = game };
		foreach (var started in new[] { hand, walkZone, summit })
			started.SendMessage ("Start");
		// Deactivated after Start, so the printed activeSelf shows only what later messages set.
		newMan.SetActive (false);
		panel.SetActive (false);
		Enter (hand, cliff);
		// The second cliff touch differs from the first only by this flag.
		climb.isleftUp = true;
		Enter (hand, cliff);
		Enter (walkZone, climber);
		walkZone.SendMessage ("ChangeWalkAnim");
		Enter (summit, newMan);
		// The stub's Invoke adds its delay to Time.time immediately, so the printed time includes
		// every invoked delay.
		MonoBehaviour.print ($"snow {snow.ptLeft.isPlaying} {snow.ptRight.isPlaying}, newMan {newMan.activeSelf}, button {button.activeSelf}, {animator.state}, at summit {lookAt.target == summit}, panel {panel.activeSelf}, {Time.time}, {climber.position}");
	}
}
