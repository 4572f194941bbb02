// Stand-in for Unity's Shader (UnityEngine): Find gives one shader per name.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Shader : Object
    {
        private static readonly Dictionary<string, Shader> shaders = new Dictionary<string, Shader>();

        private Shader() { }

        public static Shader Find(string name)
        {
            if (!shaders.TryGetValue(name, out var shader)) shaders[name] = shader = new Shader { name = name };
            return shader;
        }
    }
}
