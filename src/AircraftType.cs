/// <summary>
/// The 27 aircraft type codes aircraft can be assigned.
/// </summary>
public enum AircraftType {A340,DHC6,DO28, B777, B767, B757, B747, A320, DH8, B787, A380,
	C172F, DHC2F, DHC3F, DHC6F, CL215F, DH8C, Concorde, DC10, DC6, B737, GLF4, SW4, BER2, CL215L, MD80, MD11};
