/*
 * At start, matches the main camera's rotation, then spins the object by a random angle about its
 * forward axis.
 */
using System;
using UnityEngine;

[Serializable]
public class Script_BBRD_Rand : MonoBehaviour
{
    public Script_BBRD_Rand()
    {
    }

    public virtual void Start()
    {
        transform.rotation = Camera.main.transform.rotation;
        // Random.value runs from 0 to 1, so the angle runs from 0 to 360 degrees.
        transform.Rotate(new Vector3(0, 0, 1) * (360 * UnityEngine.Random.value));

    }

    public virtual void Main()
    {
    }
}
