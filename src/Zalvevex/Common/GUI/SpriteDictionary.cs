using System.Collections.Generic;
using UnityEngine;

namespace Zalvevex.Common.GUI
{
    /// <summary>
    /// Sprites looked up by their asset name.
    /// </summary>
    [CreateAssetMenu(menuName = "GUI/Sprite Dictionary")]
    public class SpriteDictionary : ScriptableObject
    {
        public List<Sprite> sprites = new List<Sprite>();

        public Sprite GetById(string id)
        {
            return sprites.Find(sprite => sprite.name == id);
        }
    }
}
