// Does the engine's part once. Arguments: camera x y z, then the time in seconds.
using System;
using UnityEngine;

float[] a = Array.ConvertAll(args, float.Parse);
Camera.main = new Camera();
Camera.main.transform.position = new Vector3(a[0], a[1], a[2]);
Camera.main.transform.LookAt(new Vector3(0, 0, 0));
Time.time = a[3];
var bbrd = new Script_BBRD();
bbrd.Start();
var rand = new Script_BBRD_Rand();
rand.Start();
var upright = new Scirpt_BBRD_y();
upright.Update();
var animation = new jsTEXanimation();
Material material = animation.gameObject.AddComponent<Renderer>().material;
animation.Update();
Console.WriteLine(string.Join("\n", bbrd.transform.rotation, rand.transform.rotation, upright.transform.rotation,
    material.mainTextureOffset, material.mainTextureScale));
