// Stand-in for Unity's ShadowCastingMode (UnityEngine.Rendering).
namespace UnityEngine.Rendering
{
    public enum ShadowCastingMode { Off, On, TwoSided, ShadowsOnly }
}
