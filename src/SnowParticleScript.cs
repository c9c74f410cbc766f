/*
 * Plays the snow particle effect for one hand when this hand's collider enters a cliff trigger,
 * but only while ClimbTestScript reports that hand as raised.
 */
using UnityEngine;

public class SnowParticleScript : MonoBehaviour 
{
	public ParticleSystem ptRight;
	public ParticleSystem ptLeft; 
	bool isRight;
	bool isLeft; 

	void Start()
	{
		// Both effects start stopped, so snow appears only after a qualifying cliff contact.
		ptRight.Stop ();
		ptLeft.Stop (); 
	}
	void OnTriggerEnter(Collider other) 
	{
		print("particle Here"+other.gameObject.name);
		if(other.gameObject.tag=="cliff")
		{
			print("particle Here");
			if (this.gameObject.tag=="leftHand" && FindObjectOfType<ClimbTestScript>().isleftUp) 
			{
				print ("isleftup");
				ptLeft.Play ();
			}

			else if(this.gameObject.tag=="rightHand" && FindObjectOfType<ClimbTestScript>().isRighUp)
			{
				print ("isrightup");
				ptRight.Play (); 
			}
			
		}
	} 
}
