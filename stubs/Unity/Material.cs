// Stand-in for Unity's Material (UnityEngine): a shader, a render queue and float properties.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Material : Object
    {
        private readonly Dictionary<string, float> floats = new Dictionary<string, float>();

        public Material(Shader shader)
        {
            this.shader = shader;
            name = shader != null ? shader.name : "";
        }

        public Material(Material source)
        {
            shader = source.shader;
            renderQueue = source.renderQueue;
            foreach (var pair in source.floats) floats[pair.Key] = pair.Value;
            name = source.name + " (Instance)";
        }

        public Shader shader { get; set; }

        public int renderQueue { get; set; } = 2000;

        public void SetFloat(string name, float value) => floats[name] = value;

        public float GetFloat(string name) => floats.TryGetValue(name, out var v) ? v : 0f;
    }
}
