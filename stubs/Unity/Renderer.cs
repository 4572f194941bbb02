// Stand-in for Unity's Renderer (UnityEngine): a material (own instance on first read) and a shadow mode.
using UnityEngine.Rendering;

namespace UnityEngine
{
    public class Renderer : Component
    {
        [SerializeField] private Material m_Material;
        private bool instanced;

        public ShadowCastingMode shadowCastingMode { get; set; } = ShadowCastingMode.On;

        public Material sharedMaterial
        {
            get => m_Material;
            set => m_Material = value;
        }

        public Material material
        {
            get
            {
                if (!instanced) m_Material = m_Material != null ? new Material(m_Material) : new Material((Shader)null);
                instanced = true;
                return m_Material;
            }
            set
            {
                m_Material = value;
                instanced = true;
            }
        }
    }
}
