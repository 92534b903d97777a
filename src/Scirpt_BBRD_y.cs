/*
 * Each frame turns the object to face the camera while keeping it upright.
 */
using System;
using UnityEngine;

[Serializable]
public class Scirpt_BBRD_y : MonoBehaviour
{
    public Scirpt_BBRD_y()
    {
    }

    public virtual void Update()
    {
        Vector3 backward = Camera.main.transform.position - transform.position;
        // Only the height difference is kept, so LookAt aims at the camera's position lowered or
        // raised to this object's height.
        backward.x = backward.z = 0;
        transform.LookAt(Camera.main.transform.position - backward);

    }

    public virtual void Main()
    {
    }
}
