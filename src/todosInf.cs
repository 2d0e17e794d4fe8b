/*
 * Removes this object at start unless the saved PuntNivel60 value is at least 10000 (a missing key
 * reads 0); clicking it loads scene NivelInf.
 */
using UnityEngine;

[System.Serializable]
public class todosInf : MonoBehaviour
{
	[System.NonSerialized]
	public static	int	puntNivel60;
	
	public virtual void Start() 
	{
		puntNivel60 = PlayerPrefs.GetInt("PuntNivel60");
		
		if (puntNivel60 < 10000)
			Destroy (gameObject);
	}

    public virtual void Update()
    {	
	}
	
	public virtual void OnMouseDown() 
	{
		Application.LoadLevel("NivelInf");
	}
	
	public virtual void Main() {}
}
