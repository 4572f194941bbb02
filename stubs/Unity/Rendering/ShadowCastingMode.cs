// Stand-in for Unity's ShadowCastingMode.
namespace UnityEngine.Rendering;

public enum ShadowCastingMode { Off, On, TwoSided, ShadowsOnly }
