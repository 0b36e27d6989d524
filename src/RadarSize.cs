/// <summary>
/// Two radar sizes, Large and Small; an unset value defaults to Large.
/// </summary>
public enum RadarSize
{
    Large, Small
}
