/*
 * Spawns the hidra prefab in five timed waves of one to five copies, all at height 3.222406 and
 * depth 14 with identity rotation. Start schedules creando. Each call spawns the wave that matches
 * cont, schedules the next call, and then advances cont, so cont is the only state that links one
 * wave to the next.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class creadorEn : MonoBehaviour
{

	public GameObject hidra;

	public int cont;

	public Vector3 lugarH;

	public virtual void Start()
	{
		Invoke("creando", 0f);
		// Invoke never runs creando synchronously, so cont is already 1 when the first wave fires.
		cont = 1;
	}

	public virtual void Update()
	{
	}

	public virtual void creando()
	{
		// lugarH is reused as a scratch position for every instance, so the field keeps only the
		// last spawn point.
		if (cont == 1)
		{
			lugarH = new Vector3(-2f, 3.222406f, 14f);
			UnityEngine.Object.Instantiate(hidra, lugarH, Quaternion.identity);
		}
		if (cont == 2)
		{
			lugarH = new Vector3(2f, 3.222406f, 14f);
			UnityEngine.Object.Instantiate(hidra, lugarH, Quaternion.identity);
			lugarH = new Vector3(-6f, 3.222406f, 14f);
			UnityEngine.Object.Instantiate(hidra, lugarH, Quaternion.identity);
		}
		if (cont == 3)
		{
			lugarH = new Vector3(-2f, 3.222406f, 14f);
			UnityEngine.Object.Instantiate(hidra, lugarH, Quaternion.identity);
			lugarH = new Vector3(5f, 3.222406f, 14f);
			UnityEngine.Object.Instantiate(hidra, lugarH, Quaternion.identity);
			lugarH = new Vector3(-9f, 3.222406f, 14f);
			UnityEngine.Object.Instantiate(hidra, lugarH, Quaternion.identity);
		}
		if (cont == 4)
		{
			lugarH = new Vector3(11f, 3.222406f, 14f);
			UnityEngine.Object.Instantiate(hidra, lugarH, Quaternion.identity);
			lugarH = new Vector3(2f, 3.222406f, 14f);
			UnityEngine.Object.Instantiate(hidra, lugarH, Quaternion.identity);
			lugarH = new Vector3(-6f, 3.222406f, 14f);
			UnityEngine.Object.Instantiate(hidra, lugarH, Quaternion.identity);
			lugarH = new Vector3(-15f, 3.222406f, 14f);
			UnityEngine.Object.Instantiate(hidra, lugarH, Quaternion.identity);
		}
		if (cont == 5)
		{
			lugarH = new Vector3(-18f, 3.222406f, 14f);
			UnityEngine.Object.Instantiate(hidra, lugarH, Quaternion.identity);
			lugarH = new Vector3(-9f, 3.222406f, 14f);
			UnityEngine.Object.Instantiate(hidra, lugarH, Quaternion.identity);
			lugarH = new Vector3(-2f, 3.222406f, 14f);
			UnityEngine.Object.Instantiate(hidra, lugarH, Quaternion.identity);
			lugarH = new Vector3(5f, 3.222406f, 14f);
			UnityEngine.Object.Instantiate(hidra, lugarH, Quaternion.identity);
			lugarH = new Vector3(14f, 3.222406f, 14f);
			UnityEngine.Object.Instantiate(hidra, lugarH, Quaternion.identity);
		}
		// Waves land at about 0, 8, 16, 24 and 31.5 seconds, because only the call after wave 4
		// waits 7.5 seconds. Once cont passes 5, no branch spawns anything, but the method keeps
		// rescheduling itself every 8 seconds.
		if (cont == 4)
		{
			Invoke("creando", 7.5f);
		}
		else
		{
			Invoke("creando", 8f);
		}
		cont++;
	}

	public virtual void Main()
	{
	}
}
