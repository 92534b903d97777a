using UnityEngine;
using Xunit;

public class ScriptTests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so each test gets a fresh Camera.main.
    /// </summary>
    public ScriptTests() => Camera.main = new Camera();

    [Fact]
    public void BillboardsTakeTheCameraRotationAtStart()
    {
        Camera.main.transform.rotation = new Vector3(30, 45, 0);
        var bbrd = new Script_BBRD();
        var rand = new Script_BBRD_Rand();
        bbrd.Start();
        rand.Start();
        Assert.Equal(new Vector3(30, 45, 0), bbrd.transform.rotation);
        // The random variant matches the camera except for a nonzero roll about z.
        Assert.Equal(bbrd.transform.rotation, rand.transform.rotation with { z = 0 });
        Assert.NotEqual(0, rand.transform.rotation.z);
    }

    [Fact]
    public void UprightBillboardFacesTheCameraAtItsOwnHeight()
    {
        Camera.main.transform.position = new Vector3(10, 5, 0);
        var billboard = new Scirpt_BBRD_y();
        billboard.Update();
        // The camera sits 5 higher, yet the expected pitch stays 0.
        Assert.Equal(new Vector3(0, 90, 0), billboard.transform.rotation);
    }

    [Fact]
    public void AnimationShowsTheCellOfTheFrame()
    {
        Time.time = 2.125f; // frame 21, which wraps to cell 5 of 16
        var animation = new jsTEXanimation { totalCells = 16 };
        Material material = animation.gameObject.AddComponent<Renderer>().material;
        animation.Update();
        Assert.Equal(new Vector2(0.25f, 0.5f), material.mainTextureOffset);
        // Each cell spans a quarter of the texture on each axis.
        Assert.Equal(new Vector2(0.25f, 0.25f), material.mainTextureScale);
    }
}
