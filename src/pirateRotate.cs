/*
 * Holds four pirate figures still until the level fails, then turns on their gravity so they fall
 * while each spins about the vertical axis at its own rate; the object carrying this script
 * destroys itself on its first collision.
 */
using System;
using UnityEngine;

[Serializable]
public class pirateRotate : MonoBehaviour
{
	public GameObject pirate1;

	public GameObject pirate2;

	public GameObject pirate3;

	public GameObject pirate4;

	public virtual void Start()
	{
		// GameObject.Find returns null for a missing name, which would make the rigidbody access
		// below throw.
		pirate1 = GameObject.Find("piratefail_1");
		pirate2 = GameObject.Find("piratefail_2");
		pirate3 = GameObject.Find("piratefail_3");
		pirate4 = GameObject.Find("piratefail_4");
		pirate1.rigidbody.useGravity = false;
		pirate2.rigidbody.useGravity = false;
		pirate3.rigidbody.useGravity = false;
		pirate4.rigidbody.useGravity = false;
	}

	public virtual void Update()
	{
		if (mainController.isLevelFailed)
		{
			pirate1.rigidbody.useGravity = true;
			pirate2.rigidbody.useGravity = true;
			pirate3.rigidbody.useGravity = true;
			pirate4.rigidbody.useGravity = true;
			// Multiplying by deltaTime makes these rates degrees per second; for example, pirate2
			// turns 40 degrees each second.
			pirate1.transform.Rotate(-Vector3.up * Time.deltaTime * 30f);
			pirate2.transform.Rotate(Vector3.up * Time.deltaTime * 40f);
			pirate3.transform.Rotate(-Vector3.up * Time.deltaTime * 40f);
			pirate4.transform.Rotate(-Vector3.up * Time.deltaTime * 50f);
		}
	}

	public virtual void OnCollisionEnter(Collision collision)
	{
		UnityEngine.Object.Destroy(gameObject);
	}
}
