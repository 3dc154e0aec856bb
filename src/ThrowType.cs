/// <summary>
/// Chooses straight constant-speed flight (Line) or force-driven flight (Curve).
/// </summary>
public enum ThrowType
{
    Line,
    Curve
}
