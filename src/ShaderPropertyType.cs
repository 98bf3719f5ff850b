/// <summary>
/// The kinds of shader property that a ShaderMotionControl moves, numbered as the engine numbers
/// them.
/// </summary>
public enum ShaderPropertyType
{
    Color,
    Vector,
    Float,
    Range,
    TexEnv,
}
