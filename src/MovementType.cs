/// <summary>
/// Two movement kinds, landing and takeoff; an unset field defaults to landing.
/// </summary>
public enum MovementType{
    landing,
    takeoff
}
