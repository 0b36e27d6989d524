/// <summary>
/// Marks a flight as either an arrival or a departure.
/// </summary>
public enum ArrivalOrDeparture {arrival, departure};
