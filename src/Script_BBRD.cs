/*
 * At start, copies the main camera's rotation once, so the object faces the same way as the view.
 */
using System;
using UnityEngine;

[Serializable]
public class Script_BBRD : MonoBehaviour
{
    public Script_BBRD()
    {
    }

    public virtual void Start()
    {
        transform.rotation = Camera.main.transform.rotation;
    }

    public virtual void Main()
    {
    }
}
