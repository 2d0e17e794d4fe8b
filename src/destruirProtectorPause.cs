using UnityEngine;

[System.Serializable]
public class destruirProtectorPause : MonoBehaviour 
{

	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	// The overlay removes itself on the first frame that time is no longer paused.
	if(Time.timeScale!=0)
	Destroy(gameObject);
	}
}
