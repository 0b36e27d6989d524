/// <summary>
/// Three speed settings; an unset value is faster, not normal, because faster is zero.
/// </summary>
public enum SpeedAdjustment
{
    faster,normal,slower
}
