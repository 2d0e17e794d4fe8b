/*
 * Sets the attached audio's volume once at start from the saved Sonido value, which reads as 0 if
 * never saved.
 */
using System;
using UnityEngine;

[Serializable]
public class sonido : MonoBehaviour
{
    public sonido()
    {
    }

    public virtual void Start()
    {
        this.audio.volume = PlayerPrefs.GetFloat("Sonido");
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
