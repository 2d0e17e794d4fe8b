/*
 * Defines an empty component; its constructor and Main do nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class DetonatorTest : MonoBehaviour
{
    public DetonatorTest()
    {
    }

    public virtual void Main()
    {
    }
}
