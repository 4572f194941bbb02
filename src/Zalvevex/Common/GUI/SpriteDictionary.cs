/*
 * ScriptableObject asset holding a list of sprites, looked up by asset name.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Zalvevex.Common.GUI
{
    [CreateAssetMenu(menuName = "GUI/Sprite Dictionary")]
    public class SpriteDictionary : ScriptableObject
    {
        public List<Sprite> sprites = new List<Sprite>();

        public Sprite GetById(string id)
        {
            // A linear search returning the first sprite whose name equals id, or null when none
            // does.
            return sprites.Find(sprite => sprite.name == id);
        }
    }
}
