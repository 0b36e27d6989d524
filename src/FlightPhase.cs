/// <summary>
/// Names the flight phases, from downWind through taxiIn, then loading through runwayChange, and
/// finally doomed, disabled and runwayExcursion.
/// </summary>
public enum FlightPhase
{
    downWind, baseLeg, final, flare, landingRoll, taxiIn,
    loading,requestingTaxi, taxiOut,pastHoldLine, takeoff, rotate, climbout, taxiShort, goAround, runwayChange,
    doomed, disabled, runwayExcursion
}
