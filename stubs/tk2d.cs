// Stand-in for 2D Toolkit's UI button and sprite, which draw through the engine: the sprite
// keeps the name of the sprite it shows.
using UnityEngine;

public class tk2dUIItem : MonoBehaviour
{
}

public class tk2dSprite : MonoBehaviour
{
    public string spriteName;

    public void SetSprite(string name)
    {
        spriteName = name;
    }
}
