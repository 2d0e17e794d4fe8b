/*
 * Drives a moving body that turns to a fixed yaw chosen from its starting x position, moves along
 * its own forward axis every frame, and destroys itself 28 seconds after Start. Its audio volume
 * comes from the saved "Sonido" preference.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class HidraCuerpo : MonoBehaviour
{

	public float movimiento;

	public float posX;

	public virtual void Start()
	{
		audio.volume = PlayerPrefs.GetFloat("Sonido");
		posX = transform.position.x;
		// The bands are half-open. For example, x = -35 falls in (-40, -30] and gets -31 degrees.
		// Any x strictly between -10 and 10, below -52, or at 50 and above keeps its rotation.
		if (!(posX < -52f) && !(posX > -40f))
		{
			transform.rotation = Quaternion.Euler(0f, -40f, 0f);
		}
		if (!(posX <= -40f) && !(posX > -30f))
		{
			transform.rotation = Quaternion.Euler(0f, -31f, 0f);
		}
		if (!(posX <= -30f) && !(posX > -20f))
		{
			transform.rotation = Quaternion.Euler(0f, -22f, 0f);
		}
		if (!(posX <= -20f) && !(posX > -10f))
		{
			transform.rotation = Quaternion.Euler(0f, -13f, 0f);
		}
		if (!(posX >= 20f) && !(posX < 10f))
		{
			transform.rotation = Quaternion.Euler(0f, 13f, 0f);
		}
		if (!(posX >= 30f) && !(posX < 20f))
		{
			transform.rotation = Quaternion.Euler(0f, 22f, 0f);
		}
		if (!(posX >= 40f) && !(posX < 30f))
		{
			transform.rotation = Quaternion.Euler(0f, 31f, 0f);
		}
		if (!(posX >= 50f) && !(posX < 40f))
		{
			transform.rotation = Quaternion.Euler(0f, 40f, 0f);
		}
		Invoke("destruye", 28f);
	}

	public virtual void Update()
	{
		// Translate works in local space by default, so the body covers movimiento units per
		// second along its rotated forward axis.
		transform.Translate(0f, 0f, Time.deltaTime * movimiento);
	}

	public virtual void destruye()
	{
		UnityEngine.Object.Destroy(gameObject);
	}

	public virtual void Main()
	{
	}
}
