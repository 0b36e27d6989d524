/// <summary>
/// Swipe direction as normal or reverse; the zero default is normal.
/// </summary>
public enum SwipeDirection
{
    normal,reverse
}
