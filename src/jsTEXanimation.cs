/*
 * Plays a sprite-sheet animation by offsetting and scaling the renderer's main texture every
 * frame, so that one grid cell shows, picked from elapsed time and frame rate.
 */
using System;
using UnityEngine;

[Serializable]
public partial class jsTEXanimation : MonoBehaviour
{
    public bool isLoop;
    public int colCount, rowCount, rowNumber, colNumber, totalCells, fps;
    private Vector2 offset;

    public jsTEXanimation()
    {
        isLoop = true;
        colCount = 4;
        rowCount = 4;
        totalCells = 4;
        fps = 10;
    }


    public virtual void Update()
    {
        SetSpriteAnimation(colCount, rowCount, rowNumber, colNumber, totalCells, fps);
    }

    public virtual void SetSpriteAnimation(int colCount, int rowCount, int rowNumber, int colNumber, int totalCells, int fps)
    {
        // At fps 10, 0.35 seconds of play gives frame 3.
        int index = (int)(Time.time * fps);

        index = index % totalCells;

        Vector2 size = new Vector2(1f / colCount, 1f / rowCount);

        int uIndex = index % colCount;
        int vIndex = index / colCount;

        // Cells run left to right from the top row, because texture v grows upward, and colNumber
        // and rowNumber shift the start cell. In a 4x4 grid, index 5 gives offset (0.25, 0.5).
        offset = new Vector2((uIndex + colNumber) * size.x, 1 - size.y - (vIndex + rowNumber) * size.y);
        gameObject.GetComponent<Renderer>().material.SetTextureOffset("_MainTex", offset);
        gameObject.GetComponent<Renderer>().material.SetTextureScale("_MainTex", size);
    }

    public virtual void Main()
    {
    }
}
