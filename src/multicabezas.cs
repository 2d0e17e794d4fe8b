/*
 * Removes this object at start unless the saved PuntNivel40 value is at least 10000 (a missing key
 * reads 0); clicking it loads scene NivelesH.
 */
using UnityEngine;

[System.Serializable]
public class multicabezas : MonoBehaviour
{
	[System.NonSerialized]
	public static	int	puntNivel40;
	
	public virtual void Start() 
	{
		puntNivel40 = PlayerPrefs.GetInt("PuntNivel40");
		
		if (puntNivel40 < 10000)
			Destroy (gameObject);
	}

    public virtual void Update()
    {	
	}
	
	public virtual void OnMouseDown() 
	{
		Application.LoadLevel("NivelesH");
	}
	
	public virtual void Main() {}
}
