/*
 * Plays this object's sound and knocks any colliding body away from its own position.
 */
using UnityEngine;

public class BounceObject : MonoBehaviour
{
	public float explosionStrength = 1000;
	
	public virtual void OnCollisionEnter(Collision _other)
	{
		GetComponent<AudioSource>().Play();
		// The other collider must carry a Rigidbody, and the push reaches up to 5 units.
		_other.rigidbody.AddExplosionForce(explosionStrength, transform.position, 5);
	}
	
	public virtual void Main()
	{
	}
}
