/// <summary>
/// Two control room states, on and off.
/// </summary>
public enum ControlRoom {on, off};
