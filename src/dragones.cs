/*
 * Removes this object at start unless the saved PuntNivel20 value is at least 10000 (a missing key
 * reads 0); clicking it loads scene NivelesD.
 */
using UnityEngine;

[System.Serializable]
public class dragones : MonoBehaviour
{
	[System.NonSerialized]
	public static	int	puntNivel20;
	
	public virtual void Start() 
	{
		puntNivel20 = PlayerPrefs.GetInt("PuntNivel20");
		
		if (puntNivel20 < 10000)
			Destroy (gameObject);
	}

    public virtual void Update()
    {	
	}
	
	public virtual void OnMouseDown() 
	{
		Application.LoadLevel("NivelesD");
	}
	
	public virtual void Main() {}
}
