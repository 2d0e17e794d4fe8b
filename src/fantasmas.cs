/*
 * Clicking the object this script is attached to loads the Niveles scene; nothing else happens.
 */
using UnityEngine;

[System.Serializable]
public class fantasmas : MonoBehaviour
{
	public virtual void Start() 
	{
	}

    public virtual void Update()
    {	
	}
	
	public virtual void OnMouseDown() 
	{
		Application.LoadLevel("Niveles");
	}
	
	public virtual void Main() {}
}
