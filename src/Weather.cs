/// <summary>
/// Two weather states, sun and rain; a default-initialized value is sun.
/// </summary>
public enum Weather
{
    sun, rain
}
