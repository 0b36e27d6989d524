/*
 * Configures each Aircraft in three ways. It fills in per-type performance figures, places and
 * routes arriving aircraft, and attaches departure paths and runway button labels, all driven by
 * the airport and traffic pattern held in static GameManager fields. Every method is static and
 * changes only the Aircraft passed in, reading GameManager.airport and GameManager.trafficPattern
 * as shared state. Arrivals are moved onto a randomly drawn spawn marker found by scene path and
 * given a new path component; departures only swap the path component. setAircraftProperties needs
 * ac.aircraftType and the final transform scale to be set first. setDeparturePath reads
 * ac.departureRunway (1 to 4) and, at TorontoIsland, ac.apron.
 */
using System;
using UnityEngine;



/// <summary>
/// Derives from MonoBehaviour but declares no fields and no Unity callbacks; every member is a
/// static method that takes the Aircraft to change, so callers never need an instance of this
/// class.
/// </summary>
public class SetAircraftProperties : MonoBehaviour
{

	/// <summary>
	/// Overwrites the motion, spacing and gate figures of ac according to ac.aircraftType. Each
	/// case writes the same nineteen fields, so reconfiguring an aircraft to a new type leaves
	/// nothing of the old figures behind. The switch has no default, so a type with no case leaves
	/// every field exactly as it was.
	/// </summary>
	public static void setAircraftProperties(Aircraft ac)	
	{	//setting the aircraft properties

		// Cases are matched on the enum value, and the string each case stores in typeOfPlane is
		// written by hand, so it is not always the enum member's name (Concorde stores "CONC");
		// code comparing typeOfPlane must use the strings set here.
		switch (ac.aircraftType) {
		//Properties for A320
		case AircraftType.A320:
			// The current, assigned, arrival and normal speeds all start at the same value in
			// every case, 160 for this type.
			ac.speed = 160.0f;
			ac.speedAssigned = 160.0f;
			ac.arrivalSpeed = 160.0f;
			ac.normalSpeed = 160.0f; 
			// In every case minSpeed < normalSpeed < maxSpeed; for this type that is 120 < 160 <
			// 200, a band of 40 on each side of the normal speed. Keep that order when tuning a
			// type.
			ac.maxSpeed = 200.0f;
			ac.minSpeed = 120.0f;
			// climbSpeed is far below the level speeds (30 against 160 here).
			ac.climbSpeed = 30.0f;
			// taxiSpeed is 20 for most types; only DHC6, DO28, C172F, DHC2F, DHC3F, DHC6F and
			// CL215F use 8.
			ac.taxiSpeed = 20.0f;
			// departureSpeed is above normalSpeed in every case (175 against 160 here, a gap of
			// 15); the largest gap is Concorde's, 240 against 200.
			ac.departureSpeed = 175.0f;
			// accelerationRate is set once per type and has no min or max companions, unlike
			// deceleration, which gets three limits plus a current value.
			ac.accelerationRate = 6.0f;
			// For this type the normal deceleration (7) is exactly half of maxDecelerationRate
			// (14) and above minDecelerationRate (5); every case keeps min <= normal <= max.
			ac.normalDecelerationRate = 7.0f;
			ac.maxDecelerationRate = 14.0f;
			ac.minDecelerationRate = 5.0f;
			// decelerationRate starts equal to normalDecelerationRate in every case, so on setup
			// it always lies inside the min..max deceleration range.
			ac.decelerationRate = 7.0f;
			// bumpConflictDistance is larger than conflictDistance in every case (55 against 35
			// here). The A380 has the widest pair, 45 and 80, and DHC6 and DO28 have the smallest
			// gap, 13 and 16.
			ac.conflictDistance = 35.0f;
			ac.bumpConflictDistance = 55.0f;
			// Only z is set, multiplied by the local z scale read at this moment: with
			// localScale.z = 2 the offset becomes 14.48 × 2 = 28.96. Rescaling the transform after
			// this call does not update the offset, so the aircraft must be scaled first.
			ac.noseWheelOffset = new Vector3 (0.0f, 0.0f, 14.48f * ac.transform.localScale.z);//distance from the aircraft pivot 
			// gateAngle is a whole number per type. It runs from -15 (C172F, DHC2F, DHC3F) to 5
			// (A380) and is 0 for this type.
			ac.gateAngle = 0;
			ac.typeOfPlane = "A320";
			break;

			//setting properties for B737
		case AircraftType.B737:
			// B737 repeats every A320 speed, rate and spacing figure; only the nose-wheel length
			// (15), gateAngle (-2) and the string differ.
			ac.speed = 160.0f;
			ac.speedAssigned = 160.0f;
			ac.arrivalSpeed = 160.0f;
			ac.normalSpeed = 160.0f; 
			ac.maxSpeed = 200.0f;
			ac.minSpeed = 120.0f;
			ac.climbSpeed = 30.0f;
			ac.taxiSpeed = 20.0f;
			ac.departureSpeed = 175.0f;
			ac.accelerationRate = 6.0f;
			ac.normalDecelerationRate = 7.0f;
			ac.maxDecelerationRate = 14.0f;
			ac.minDecelerationRate = 5.0f;
			ac.decelerationRate = 7.0f;
			ac.conflictDistance = 35.0f;
			ac.bumpConflictDistance = 55.0f;
			ac.noseWheelOffset = new Vector3 (0.0f, 0.0f, 15.0f * ac.transform.localScale.z);
			ac.gateAngle = -2;
			ac.typeOfPlane = "B737";
			break;

			//setting properties for MD80
		case AircraftType.MD80:
			// MD80 also repeats the A320 figures, with a longer nose-wheel length of 23 and a
			// gateAngle of -4.
			ac.speed = 160.0f;
			ac.speedAssigned = 160.0f;
			ac.arrivalSpeed = 160.0f;
			ac.normalSpeed = 160.0f; 
			ac.maxSpeed = 200.0f;
			ac.minSpeed = 120.0f;
			ac.climbSpeed = 30.0f;
			ac.taxiSpeed = 20.0f;
			ac.departureSpeed = 175.0f;
			ac.accelerationRate = 6.0f;
			ac.normalDecelerationRate = 7.0f;
			ac.maxDecelerationRate = 14.0f;
			ac.minDecelerationRate = 5.0f;
			ac.decelerationRate = 7.0f;
			ac.conflictDistance = 35.0f;
			ac.bumpConflictDistance = 55.0f;
			ac.noseWheelOffset = new Vector3 (0.0f, 0.0f, 23.0f * ac.transform.localScale.z);
			ac.gateAngle = -4;
			ac.typeOfPlane = "MD80";
			break;

			//setting properties for GLF4
		case AircraftType.GLF4:
			ac.speed = 160.0f;
			ac.speedAssigned = 160.0f;
			ac.arrivalSpeed = 160.0f;
			ac.normalSpeed = 160.0f; 
			ac.maxSpeed = 200.0f;
			ac.minSpeed = 120.0f;
			ac.climbSpeed = 30.0f;
			ac.taxiSpeed = 20.0f;
			ac.departureSpeed = 175.0f;
			ac.accelerationRate = 6.0f;
			ac.normalDecelerationRate = 7.0f;
			ac.maxDecelerationRate = 14.0f;
			ac.minDecelerationRate = 5.0f;
			ac.decelerationRate = 7.0f;
			// GLF4 keeps the A320 speeds and rates but uses conflictDistance 20 rather than 35,
			// while its bumpConflictDistance stays at 55.
			ac.conflictDistance = 20.0f;
			ac.bumpConflictDistance = 55.0f;
			ac.noseWheelOffset = new Vector3 (0.0f, 0.0f, 12.0f * ac.transform.localScale.z);//distance from the aircraft pivot 
			ac.gateAngle = -11;
			ac.typeOfPlane = "GLF6";
			break;


			//setting properties for B747
		case AircraftType.B747:
			ac.speed = 160.0f;
			ac.speedAssigned = 160.0f;
			ac.arrivalSpeed = 160.0f;
			ac.normalSpeed = 160.0f; 
			ac.maxSpeed = 200.0f;
			ac.minSpeed = 120.0f;
			ac.climbSpeed = 30.0f;
			ac.taxiSpeed = 20.0f;
			// B747, A340, B777 and B757 use departureSpeed 185; B767, DC10 and MD11 use 180, B787
			// uses 170, and A380 stays at 175.
			ac.departureSpeed = 185.0f;
			ac.accelerationRate = 6.0f;
			ac.normalDecelerationRate = 7.0f;
			ac.maxDecelerationRate = 14.0f;
			ac.minDecelerationRate = 5.0f;
			ac.decelerationRate = 7.0f;
			// From B747 to B787, every type except DC6 uses conflictDistance 45 and
			// bumpConflictDistance 65; A380 (80) and B787 (70) are the exceptions on the larger
			// distance.
			ac.conflictDistance = 45.0f;
			ac.bumpConflictDistance = 65.0f;
			// The nose-wheel lengths of the large types range from 16 (B767, DC10) to 30 (A380),
			// each scaled by localScale.z as above.
			ac.noseWheelOffset = new Vector3 (0.0f, 0.0f, 26.1f * ac.transform.localScale.z);
			// B747 and B777 share gateAngle 4, and A380 uses 5, the largest in the switch.
			ac.gateAngle = 4;
			ac.typeOfPlane = "B747";
			break;

			//setting properties for A340
		case AircraftType.A340:
			ac.speed = 160.0f;
			ac.speedAssigned = 160.0f;
			ac.arrivalSpeed = 160.0f;
			ac.normalSpeed = 160.0f; 
			ac.maxSpeed = 200.0f;
			ac.minSpeed = 120.0f;
			ac.climbSpeed = 30.0f;
			ac.taxiSpeed = 20.0f;
			ac.departureSpeed = 185.0f;
			ac.accelerationRate = 6.0f;
			ac.normalDecelerationRate = 7.0f;
			ac.maxDecelerationRate = 14.0f;
			ac.minDecelerationRate = 5.0f;
			ac.decelerationRate = 7.0f;
			ac.conflictDistance = 45.0f;
			ac.bumpConflictDistance = 65.0f;
			// A340 differs from B747 only in nose-wheel length (26.0 against 26.1), gateAngle (0
			// against 4) and the string.
			ac.noseWheelOffset = new Vector3 (0.0f, 0.0f, 26.0f * ac.transform.localScale.z);
			ac.gateAngle = 0;
			ac.typeOfPlane = "A343";
			break;

			//setting properties for B777
		case AircraftType.B777:
			ac.speed = 160.0f;
			ac.speedAssigned = 160.0f;
			ac.arrivalSpeed = 160.0f;
			ac.normalSpeed = 160.0f; 
			ac.maxSpeed = 200.0f;
			ac.minSpeed = 120.0f;
			ac.climbSpeed = 30.0f;
			ac.taxiSpeed = 20.0f;
			ac.departureSpeed = 185.0f;
			ac.accelerationRate = 6.0f;
			ac.normalDecelerationRate = 7.0f;
			ac.maxDecelerationRate = 14.0f;
			ac.minDecelerationRate = 5.0f;
			ac.decelerationRate = 7.0f;
			ac.conflictDistance = 45.0f;
			ac.bumpConflictDistance = 65.0f;
			// B777 has the same figures as B747 except a nose-wheel length of 28 and its string.
			ac.noseWheelOffset = new Vector3 (0.0f, 0.0f, 28.0f * ac.transform.localScale.z);
			ac.gateAngle = 4;
			ac.typeOfPlane = "B777";
			break;

			//setting properties for A380 
		case AircraftType.A380:
			ac.speed = 160.0f;
			ac.speedAssigned = 160.0f;
			ac.arrivalSpeed = 160.0f;
			ac.normalSpeed = 160.0f; 
			ac.maxSpeed = 200.0f;
			ac.minSpeed = 120.0f;
			ac.climbSpeed = 30.0f;
			ac.taxiSpeed = 20.0f;
			ac.departureSpeed = 175.0f;
			ac.accelerationRate = 6.0f;
			ac.normalDecelerationRate = 7.0f;
			ac.maxDecelerationRate = 14.0f;
			ac.minDecelerationRate = 5.0f;
			ac.decelerationRate = 7.0f;
			ac.conflictDistance = 45.0f;
			ac.bumpConflictDistance = 80.0f;
			// A380 has the longest nose-wheel length in the switch, 30, and the widest bump
			// spacing, 80.
			ac.noseWheelOffset = new Vector3 (0.0f, 0.0f, 30.0f * ac.transform.localScale.z);
			ac.gateAngle = 5;
			ac.typeOfPlane = "A380";
			break;

			//setting properties for B757 
		case AircraftType.B757:
			ac.speed = 160.0f;
			ac.speedAssigned = 160.0f;
			ac.arrivalSpeed = 160.0f;
			ac.normalSpeed = 160.0f; 
			ac.maxSpeed = 200.0f;
			ac.minSpeed = 120.0f;
			ac.climbSpeed = 30.0f;
			ac.taxiSpeed = 20.0f;
			ac.departureSpeed = 185.0f;
			ac.accelerationRate = 6.0f;
			ac.normalDecelerationRate = 7.0f;
			ac.maxDecelerationRate = 14.0f;
			ac.minDecelerationRate = 5.0f;
			ac.decelerationRate = 7.0f;
			ac.conflictDistance = 45.0f;
			ac.bumpConflictDistance = 65.0f;
			// B757 uses nose-wheel length 24.34, which DC6 below also reuses.
			ac.noseWheelOffset = new Vector3 (0.0f, 0.0f, 24.34f * ac.transform.localScale.z);
			ac.gateAngle = 0;
			ac.typeOfPlane = "B757";
			break;

			//setting properties for DC6 
		case AircraftType.DC6:
			// DC6's speed and rate figures (150 normal, 190 max, 110 min, 25 climb, 165 departure,
			// 5 acceleration, deceleration 6/12/4) are exactly those of BER2 further down. DC6
			// keeps its own spacing of 39/57 and the 24.34 nose-wheel length.
			ac.speed = 150.0f;
			ac.speedAssigned = 150.0f;
			ac.arrivalSpeed = 150.0f;
			ac.normalSpeed = 150.0f; 
			ac.maxSpeed = 190.0f;
			ac.minSpeed = 110.0f;
			ac.climbSpeed = 25.0f;
			ac.taxiSpeed = 20.0f;
			ac.departureSpeed = 165.0f;
			ac.accelerationRate = 5.0f;
			ac.normalDecelerationRate = 6.0f;
			ac.maxDecelerationRate = 12.0f;
			ac.minDecelerationRate = 4.0f;
			ac.decelerationRate = 6.0f;
			// 39/57 is the only spacing pair in the switch that is not a multiple of 5.
			ac.conflictDistance = 39.0f;
			ac.bumpConflictDistance = 57.0f;
			ac.noseWheelOffset = new Vector3 (0.0f, 0.0f, 24.34f * ac.transform.localScale.z);
			ac.gateAngle = 0;
			ac.typeOfPlane = "DC6";
			break;
			//setting properties for B767
		case AircraftType.B767:
			// B767 and DC10 are identical in every field except the string; MD11 differs from them
			// only in its nose-wheel length of 19.
			ac.speed = 160.0f;
			ac.speedAssigned = 160.0f;
			ac.arrivalSpeed = 160.0f;
			ac.normalSpeed = 160.0f; 
			ac.maxSpeed = 200.0f;
			ac.minSpeed = 120.0f;
			ac.climbSpeed = 30.0f;
			ac.taxiSpeed = 20.0f;
			ac.departureSpeed = 180.0f;
			ac.accelerationRate = 6.0f;
			ac.normalDecelerationRate = 7.0f;
			ac.maxDecelerationRate = 14.0f;
			ac.minDecelerationRate = 5.0f;
			ac.decelerationRate = 7.0f;
			ac.conflictDistance = 45.0f;
			ac.bumpConflictDistance = 65.0f;
			ac.noseWheelOffset = new Vector3 (0.0f, 0.0f, 16.0f * ac.transform.localScale.z);
			ac.gateAngle = 2;
			ac.typeOfPlane = "B767";
			break;

			//setting properties for DC10
		case AircraftType.DC10:
			ac.speed = 160.0f;
			ac.speedAssigned = 160.0f;
			ac.arrivalSpeed = 160.0f;
			ac.normalSpeed = 160.0f; 
			ac.maxSpeed = 200.0f;
			ac.minSpeed = 120.0f;
			ac.climbSpeed = 30.0f;
			ac.taxiSpeed = 20.0f;
			ac.departureSpeed = 180.0f;
			ac.accelerationRate = 6.0f;
			ac.normalDecelerationRate = 7.0f;
			ac.maxDecelerationRate = 14.0f;
			ac.minDecelerationRate = 5.0f;
			ac.decelerationRate = 7.0f;
			ac.conflictDistance = 45.0f;
			ac.bumpConflictDistance = 65.0f;
			ac.noseWheelOffset = new Vector3 (0.0f, 0.0f, 16.0f * ac.transform.localScale.z);
			ac.gateAngle = 2;
			ac.typeOfPlane = "DC10";
			break;

			//setting properties for MD11
		case AircraftType.MD11:
			ac.speed = 160.0f;
			ac.speedAssigned = 160.0f;
			ac.arrivalSpeed = 160.0f;
			ac.normalSpeed = 160.0f; 
			ac.maxSpeed = 200.0f;
			ac.minSpeed = 120.0f;
			ac.climbSpeed = 30.0f;
			ac.taxiSpeed = 20.0f;
			ac.departureSpeed = 180.0f;
			ac.accelerationRate = 6.0f;
			ac.normalDecelerationRate = 7.0f;
			ac.maxDecelerationRate = 14.0f;
			ac.minDecelerationRate = 5.0f;
			ac.decelerationRate = 7.0f;
			ac.conflictDistance = 45.0f;
			ac.bumpConflictDistance = 65.0f;
			ac.noseWheelOffset = new Vector3 (0.0f, 0.0f, 19.0f * ac.transform.localScale.z);
			ac.gateAngle = 2;
			ac.typeOfPlane = "MD11";
			break;

			//setting properties for B787
		case AircraftType.B787:
			ac.speed = 160.0f;
			ac.speedAssigned = 160.0f;
			ac.arrivalSpeed = 160.0f;
			ac.normalSpeed = 160.0f; 
			ac.maxSpeed = 200.0f;
			ac.minSpeed = 120.0f;
			ac.climbSpeed = 30.0f;
			ac.taxiSpeed = 20.0f;
			ac.departureSpeed = 170.0f;
			ac.accelerationRate = 6.0f;
			ac.normalDecelerationRate = 7.0f;
			ac.maxDecelerationRate = 14.0f;
			ac.minDecelerationRate = 5.0f;
			ac.decelerationRate = 7.0f;
			ac.conflictDistance = 45.0f;
			// B787 is the only type with bumpConflictDistance 70.
			ac.bumpConflictDistance = 70.0f;
			ac.noseWheelOffset = new Vector3 (0.0f, 0.0f, 22.0f * ac.transform.localScale.z);
			ac.gateAngle = 2;
			ac.typeOfPlane = "B787";
			break;

			//setting properties for CONCORDE 
		case AircraftType.Concorde:
			// Concorde is the only type faster than the 160 group: 200 normal, 220 max, 160 min,
			// climb 40 and acceleration 10. Its deceleration set of 8/16/6 is the highest in the
			// switch.
			ac.speed = 200.0f;
			ac.speedAssigned = 200.0f;
			ac.arrivalSpeed = 200.0f;
			ac.normalSpeed = 200.0f; 
			ac.maxSpeed = 220.0f;
			ac.minSpeed = 160.0f;
			ac.climbSpeed = 40.0f;
			ac.taxiSpeed = 20.0f;
			// Concorde's departureSpeed of 240 is above its maxSpeed of 220; it is the only case
			// where that holds.
			ac.departureSpeed = 240.0f;
			ac.accelerationRate = 10.0f;
			ac.normalDecelerationRate = 8.0f;
			ac.maxDecelerationRate = 16.0f;
			ac.minDecelerationRate = 6.0f;
			ac.decelerationRate = 8.0f;
			ac.conflictDistance = 30.0f;
			ac.bumpConflictDistance = 55.0f;
			ac.noseWheelOffset = new Vector3 (0.0f, 0.0f, 20.5f * ac.transform.localScale.z);
			// Concorde's gateAngle of -5 is the only negative gate angle among the jet types other
			// than B737 (-2), MD80 (-4) and GLF4 (-11).
			ac.gateAngle = -5;
			ac.typeOfPlane = "CONC";
			break;

		//setting properties for DH8
		case AircraftType.DH8:
			// DH8, SW4, DH8C and CL215L share one speed and rate set: 130 normal, 160 max, 100
			// min, climb 20, departure 140, acceleration 4.6 and deceleration 5.5/11/4. They
			// differ only in spacing, nose-wheel length and the stored string.
			ac.speed = 130.0f;
			ac.speedAssigned = 130.0f;
			ac.arrivalSpeed = 130.0f;
			ac.normalSpeed = 130.0f; 
			ac.maxSpeed = 160.0f;
			ac.minSpeed = 100.0f;
			ac.climbSpeed = 20.0f;
			ac.taxiSpeed = 20.0f;
			ac.departureSpeed = 140.0f;
			ac.accelerationRate = 4.6f;
			ac.normalDecelerationRate = 5.5f;
			ac.maxDecelerationRate = 11.0f;
			ac.minDecelerationRate = 4.0f;
			ac.decelerationRate = 5.5f;
			ac.conflictDistance = 20.0f;
			ac.bumpConflictDistance = 55.0f;
			// 9.75 is the nose-wheel length for DH8, SW4, DHC6, DO28, BER2, DHC6F and CL215F.
			ac.noseWheelOffset = new Vector3 (0.0f, 0.0f, 9.75f * ac.transform.localScale.z);
			// -11 is shared by GLF4 and all of the 130-speed and 90-speed types.
			ac.gateAngle = -11;
			ac.typeOfPlane = "F27";
			break;

		//setting properties for SW4
		case AircraftType.SW4:
			ac.speed = 130.0f;
			ac.speedAssigned = 130.0f;
			ac.arrivalSpeed = 130.0f;
			ac.normalSpeed = 130.0f; 
			ac.maxSpeed = 160.0f;
			ac.minSpeed = 100.0f;
			ac.climbSpeed = 20.0f;
			ac.taxiSpeed = 20.0f;
			ac.departureSpeed = 140.0f;
			ac.accelerationRate = 4.6f;
			ac.normalDecelerationRate = 5.5f;
			ac.maxDecelerationRate = 11.0f;
			ac.minDecelerationRate = 4.0f;
			ac.decelerationRate = 5.5f;
			ac.conflictDistance = 20.0f;
			ac.bumpConflictDistance = 55.0f;
			ac.noseWheelOffset = new Vector3 (0.0f, 0.0f, 9.75f * ac.transform.localScale.z);
			ac.gateAngle = -11;
			ac.typeOfPlane = "BE10";
			break;
			
			//setting properties for DHC6	
		case AircraftType.DHC6:
			// DHC6 and DO28 are identical in every field except the string. They keep the 4.6
			// acceleration and 5.5/11/4 deceleration of the 130 group but run at 90 normal, 110
			// max and 70 min, with taxiSpeed 8.
			ac.speed = 90.0f;
			ac.speedAssigned = 90.0f;
			ac.arrivalSpeed = 90.0f;
			ac.normalSpeed = 90.0f; 
			ac.maxSpeed = 110.0f;
			ac.minSpeed = 70.0f;
			ac.climbSpeed = 20.0f;
			ac.taxiSpeed = 8.0f;
			ac.departureSpeed = 110.0f;
			ac.accelerationRate = 4.6f;
			ac.normalDecelerationRate = 5.5f;
			ac.maxDecelerationRate = 11.0f;
			ac.minDecelerationRate = 4.0f;
			ac.decelerationRate = 5.5f;
			// 13/16 is the tightest gap between conflict and bump distance among all types, only 3
			// units.
			ac.conflictDistance = 13.0f;
			ac.bumpConflictDistance = 16.0f;
			ac.noseWheelOffset = new Vector3 (0.0f, 0.0f, 9.75f * ac.transform.localScale.z);
			ac.gateAngle = -11;
			ac.typeOfPlane = "DHC6";
			break;
			
			//setting properties for DO28
		case AircraftType.DO28:
			ac.speed = 90.0f;
			ac.speedAssigned = 90.0f;
			ac.arrivalSpeed = 90.0f;
			ac.normalSpeed = 90.0f; 
			ac.maxSpeed = 110.0f;
			ac.minSpeed = 70.0f;
			ac.climbSpeed = 20.0f;
			ac.taxiSpeed = 8.0f;
			ac.departureSpeed = 110.0f;
			ac.accelerationRate = 4.6f;
			ac.normalDecelerationRate = 5.5f;
			ac.maxDecelerationRate = 11.0f;
			ac.minDecelerationRate = 4.0f;
			ac.decelerationRate = 5.5f;
			ac.conflictDistance = 13.0f;
			ac.bumpConflictDistance = 16.0f;
			ac.noseWheelOffset = new Vector3 (0.0f, 0.0f, 9.75f * ac.transform.localScale.z);
			ac.gateAngle = -11;
			ac.typeOfPlane = "DO28";
			break;

		//setting properties for BEECH200	
		case  AircraftType.BER2:
			// BER2 uses the DC6 speed set but tighter spacing, 20/40, and the short 9.75
			// nose-wheel length.
			ac.speed = 150.0f;
			ac.speedAssigned = 150.0f;
			ac.arrivalSpeed = 150.0f;
			ac.normalSpeed = 150.0f; 
			ac.maxSpeed = 190.0f;
			ac.minSpeed = 110.0f;
			ac.climbSpeed = 25.0f;
			ac.taxiSpeed = 20.0f;
			ac.departureSpeed = 165.0f;
			ac.accelerationRate = 5.0f;
			ac.normalDecelerationRate = 6.0f;
			ac.maxDecelerationRate = 12.0f;
			ac.minDecelerationRate = 4.0f;
			ac.decelerationRate = 6.0f;
			ac.conflictDistance = 20.0f;
			ac.bumpConflictDistance = 40.0f;
			ac.noseWheelOffset = new Vector3 (0.0f, 0.0f, 9.75f * ac.transform.localScale.z);
			ac.gateAngle = -11;
			ac.typeOfPlane = "BER2";
			break;
			
		//setting properties for C-8Q
		case  AircraftType.DH8C:
			ac.speed = 130.0f;
			ac.speedAssigned = 130.0f;
			ac.arrivalSpeed = 130.0f;
			ac.normalSpeed = 130.0f; 
			ac.maxSpeed = 160.0f;
			ac.minSpeed = 100.0f;
			ac.climbSpeed = 20.0f;
			ac.taxiSpeed = 20.0f;
			ac.departureSpeed = 140.0f;
			ac.accelerationRate = 4.6f;
			ac.normalDecelerationRate = 5.5f;
			ac.maxDecelerationRate = 11.0f;
			ac.minDecelerationRate = 4.0f;
			ac.decelerationRate = 5.5f;
			ac.conflictDistance = 20.0f;
			ac.bumpConflictDistance = 55.0f;
			// DH8C differs from DH8 only in its nose-wheel length of 12 and its string.
			ac.noseWheelOffset = new Vector3 (0.0f, 0.0f, 12.0f * ac.transform.localScale.z);
			ac.gateAngle = -11;
			ac.typeOfPlane = "DH8C";
			break;
			
			
		case  AircraftType.CL215L:
			ac.speed = 130.0f;
			ac.speedAssigned = 130.0f;
			ac.arrivalSpeed = 130.0f;
			ac.normalSpeed = 130.0f; 
			ac.maxSpeed = 160.0f;
			ac.minSpeed = 100.0f;
			ac.climbSpeed = 20.0f;
			ac.taxiSpeed = 20.0f;
			ac.departureSpeed = 140.0f;
			ac.accelerationRate = 4.6f;
			ac.normalDecelerationRate = 5.5f;
			ac.maxDecelerationRate = 11.0f;
			ac.minDecelerationRate = 4.0f;
			ac.decelerationRate = 5.5f;
			ac.conflictDistance = 20.0f;
			// CL215L uses a bump distance of 40, whereas DH8, SW4 and DH8C use 55.
			ac.bumpConflictDistance = 40.0f;
			ac.noseWheelOffset = new Vector3 (0.0f, 0.0f, 12.0f * ac.transform.localScale.z);
			ac.gateAngle = -11;
			ac.typeOfPlane = "CL21";
			break;
			
			
		// C172F, DHC2F and DHC3F are identical apart from the string. They are the slowest types
		// (70 normal, 50 min, 90 max, climb 15), with the lowest deceleration limits (3/5/2) and
		// the shortest nose-wheel length, 5.
		case  AircraftType.C172F:
			ac.speed = 70.0f;
			ac.speedAssigned = 70.0f;
			ac.arrivalSpeed = 70.0f;
			ac.normalSpeed = 70.0f; 
			ac.maxSpeed = 90.0f;
			ac.minSpeed = 50.0f;
			ac.climbSpeed = 15.0f;
			ac.taxiSpeed = 8.0f;
			ac.departureSpeed = 90.0f;
			ac.accelerationRate = 3.0f;
			ac.normalDecelerationRate = 3.0f;
			ac.maxDecelerationRate = 5.0f;
			ac.minDecelerationRate = 2.0f;
			ac.decelerationRate = 3.0f;
			ac.conflictDistance = 10.0f;
			ac.bumpConflictDistance = 20.0f;
			ac.noseWheelOffset = new Vector3 (0.0f, 0.0f, 5.0f * ac.transform.localScale.z);
			// -15 is the lowest gateAngle in the switch and is used only by these three types.
			ac.gateAngle = -15;
			ac.typeOfPlane = "C180";
			break;
			
		case  AircraftType.DHC2F:
			ac.speed = 70.0f;
			ac.speedAssigned = 70.0f;
			ac.arrivalSpeed = 70.0f;
			ac.normalSpeed = 70.0f; 
			ac.maxSpeed = 90.0f;
			ac.minSpeed = 50.0f;
			ac.climbSpeed = 15.0f;
			ac.taxiSpeed = 8.0f;
			ac.departureSpeed = 90.0f;
			ac.accelerationRate = 3.0f;
			ac.normalDecelerationRate = 3.0f;
			ac.maxDecelerationRate = 5.0f;
			ac.minDecelerationRate = 2.0f;
			ac.decelerationRate = 3.0f;
			ac.conflictDistance = 10.0f;
			ac.bumpConflictDistance = 20.0f;
			ac.noseWheelOffset = new Vector3 (0.0f, 0.0f, 5.0f * ac.transform.localScale.z);
			ac.gateAngle = -15;
			ac.typeOfPlane = "DHC2";
			break;
			
		case  AircraftType.DHC3F:
			ac.speed = 70.0f;
			ac.speedAssigned = 70.0f;
			ac.arrivalSpeed = 70.0f;
			ac.normalSpeed = 70.0f; 
			ac.maxSpeed = 90.0f;
			ac.minSpeed = 50.0f;
			ac.climbSpeed = 15.0f;
			ac.taxiSpeed = 8.0f;
			ac.departureSpeed = 90.0f;
			ac.accelerationRate = 3.0f;
			ac.normalDecelerationRate = 3.0f;
			ac.maxDecelerationRate = 5.0f;
			ac.minDecelerationRate = 2.0f;
			ac.decelerationRate = 3.0f;
			ac.conflictDistance = 10.0f;
			ac.bumpConflictDistance = 20.0f;
			ac.noseWheelOffset = new Vector3 (0.0f, 0.0f, 5.0f * ac.transform.localScale.z);
			ac.gateAngle = -15;
			ac.typeOfPlane = "DHC3";
			break;

		// DHC6F takes DHC6's 90/110/70 speeds and taxiSpeed 8 but uses climb 15, acceleration 3
		// and deceleration 3/6/3, where the minimum and normal values are equal. That leaves no
		// room below the starting decelerationRate.
		case  AircraftType.DHC6F:
			ac.speed = 90.0f;
			ac.speedAssigned = 90.0f;
			ac.arrivalSpeed = 90.0f;
			ac.normalSpeed = 90.0f; 
			ac.maxSpeed = 110.0f;
			ac.minSpeed = 70.0f;
			ac.climbSpeed = 15.0f;
			ac.taxiSpeed = 8.0f;
			ac.departureSpeed = 110.0f;
			ac.accelerationRate = 3.0f;
			ac.normalDecelerationRate = 3.0f;
			ac.maxDecelerationRate = 6.0f;
			ac.minDecelerationRate = 3.0f;
			ac.decelerationRate = 3.0f;
			ac.conflictDistance = 10.0f;
			// DHC6F and CL215F differ from each other only in bumpConflictDistance (14 here, 20
			// there) and the string.
			ac.bumpConflictDistance = 14.0f;
			ac.noseWheelOffset = new Vector3 (0.0f, 0.0f, 9.75f * ac.transform.localScale.z);
			ac.gateAngle = -11;
			// DHC6F stores the same typeOfPlane string as DHC6, so the string alone does not tell
			// the two apart.
			ac.typeOfPlane = "DHC6";
			break;
			
		case  AircraftType.CL215F:
			ac.speed = 90.0f;
			ac.speedAssigned = 90.0f;
			ac.arrivalSpeed = 90.0f;
			ac.normalSpeed = 90.0f; 
			ac.maxSpeed = 110.0f;
			ac.minSpeed = 70.0f;
			ac.climbSpeed = 15.0f;
			ac.taxiSpeed = 8.0f;
			ac.departureSpeed = 110.0f;
			ac.accelerationRate = 3.0f;
			ac.normalDecelerationRate = 3.0f;
			ac.maxDecelerationRate = 6.0f;
			ac.minDecelerationRate = 3.0f;
			ac.decelerationRate = 3.0f;
			ac.conflictDistance = 10.0f;
			ac.bumpConflictDistance = 20.0f;
			ac.noseWheelOffset = new Vector3 (0.0f, 0.0f, 9.75f * ac.transform.localScale.z);
			ac.gateAngle = -11;
			// CL215F stores the same string as CL215L, so typeOfPlane cannot tell these two apart
			// either.
			ac.typeOfPlane = "CL21";
			break;


		}
	}

	//set arrival entry points for each airport
	public static void setArrivalPath(Aircraft ac)
	{
		// Clears the previous path reference first, without flagging the old component. If the
		// airport or traffic pattern matches no branch below, ac leaves this method with
		// aircraftPath null and its position and rotation unchanged.
		ac.aircraftPath = null;
		// Each airport branch tests the traffic pattern, draws a random spawn index, and moves ac
		// onto a scene marker found by name. It then sets a fixed rotation and adds a new path
		// component to ac's GameObject, always in that order.
		switch (GameManager.airport) {

		//setting correct path for Boston
		case Airport.Boston:

			//setting runway for STtL (West flow)
			if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternB) 
			{
				// sp holds the spawn marker's Transform only long enough to copy its position;
				// nothing keeps the reference afterwards.
				Transform sp;

				// UnityEngine.Random.Range with int arguments excludes the upper bound, so
				// Range(1, 7) yields 1 to 6, one value per case, each equally likely. Every switch
				// in this method uses an upper bound one more than its case count, so every draw
				// lands on a case; adding a spawn means raising the bound too.
				switch (UnityEngine.Random.Range (1, 7)) 
				{

				case 1:
					// GameObject.Find takes a hierarchy path of the form parent/child and returns
					// null if no active object matches, in which case reading .transform throws.
					// Each marker named here must exist and be active in the scene.
					sp = GameObject.Find ("Arr_28R/spawn_rd").transform;
					// Only the position comes from the marker; the heading comes from the fixed
					// Euler angles on the next line, not from the marker's own rotation.
					ac.transform.position = sp.transform.position;
					// Quaternion.Euler takes degrees. x = 350 is the same as -10, a tilt shared by
					// every spawn in this method, and y (116 here) is the heading chosen for this
					// spawn.
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 116, 0));
					// AddComponent attaches a new component on every call and returns it. That
					// returned instance is what aircraftPath refers to until setDeparturePath
					// flags it inactive.
					ac.aircraftPath = ac.gameObject.AddComponent<Path_SF_Arr_28R> ();
					break;
						
				case 2:
					// Cases 1 and 2 add the same path type and differ only in marker and heading
					// (116 against 206).
					sp = GameObject.Find ("Arr_28R/spawn_rb").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 206, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_SF_Arr_28R> ();
					break;
						
				case 3:
					// This case reads its marker from under Arr_28R but attaches the 28L path
					// type; the path component decides the route, and the marker supplies only the
					// start point.
					sp = GameObject.Find ("Arr_28R/spawn_lb").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 26, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_SF_Arr_28L> ();
					break;
						
				case 4:
					sp = GameObject.Find ("Arr_01R/spawn_rb").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 286, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_SF_Arr_01R> ();
					break;
						
				case 5:
					sp = GameObject.Find ("Arr_01L/spawn_lb").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 116, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_SF_Arr_01L> ();
					break;
						
				case 6:
					sp = GameObject.Find ("Arr_01L/spawn_ld").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 206, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_SF_Arr_01L> ();
					break;
							
				}
			}

			//setting runway for NTdS (East flow)
			if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternA) 
			{
				// This block mirrors the PatternB layout with six spawns; only one of the two
				// blocks can run, since trafficPattern holds a single value.
				Transform sp;

				// Six spawns again, so the bound is 7.
				switch (UnityEngine.Random.Range (1, 7)) 
				{

				case 1:
					sp = GameObject.Find ("Arr_10R/spawn_rd").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 296, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_SF_Arr_10R> ();
					break;
						
				case 2:
					sp = GameObject.Find ("Arr_10R/spawn_rb").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 26, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_SF_Arr_10R> ();
					break;
						
				case 3:
					sp = GameObject.Find ("Arr_10L/spawn_lb").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 206, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_SF_Arr_10L> ();
					break;
						
				case 4:
					sp = GameObject.Find ("Arr_19R/spawn_rb").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 116, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_SF_Arr_19R> ();
					break;
						
				case 5:
					sp = GameObject.Find ("Arr_19L/spawn_lb").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 296, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_SF_Arr_19L> ();
					break;
						
				case 6:
					sp = GameObject.Find ("Arr_19L/spawn_ld").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 26, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_SF_Arr_19L> ();
					break;
						
						
			
				}
			}
			// A trafficPattern other than PatternA or PatternB runs neither Boston block, and
			// aircraftPath stays null.
			break;

		//setting arrival path for Castlegar
		case Airport.Castlegar:
			// Castlegar has four spawns per pattern, one per runway, each with its own path type.
			if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternA) 
			{
				Transform sp;

				// Range(1, 5) gives 1 to 4 for the four cases.
				switch (UnityEngine.Random.Range (1, 5)) 
				{

				case 1:
					sp = GameObject.Find ("Arr_13L/spawn_lb").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 220, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_JF_Arr_13L> ();
					break;

				case 2:
					sp = GameObject.Find ("Arr_13R/spawn_rb").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 40, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_JF_Arr_13R> ();
					break;

				case 3:
					sp = GameObject.Find ("Arr_04L/spawn_lb").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 130, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_JF_Arr_04L> ();
					break;

				case 4:
					sp = GameObject.Find ("Arr_04R/spawn_rd").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 220, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_JF_Arr_04R> ();
					break;

				}

			}

			// The PatternB spawns use the opposite runway ends, with headings 40, 220, 130 and 40.
			if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternB) 
			{
				Transform sp;

				switch (UnityEngine.Random.Range (1, 5)) 
				{

				case 1:
					sp = GameObject.Find ("Arr_31L/spawn_lb").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 40, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_JF_Arr_31L> ();
					break;

				case 2:
					sp = GameObject.Find ("Arr_31R/spawn_rb").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 220, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_JF_Arr_31R> ();
					break;

				case 3:
					sp = GameObject.Find ("Arr_22L/spawn_rb").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 130, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_JF_Arr_22L> ();
					break;

				case 4:
					sp = GameObject.Find ("Arr_22R/spawn_rd").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 40, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_JF_Arr_22R> ();
					break;

				}

			}
			break;


		//setting arrival path for Kingston Jamaica
		case Airport.KingstonJamaica:
			// Every Kingston spawn within a pattern adds the single path type for that pattern;
			// the four cases differ only in marker and heading.
			if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternA) 
			{
				Transform sp;

				switch (UnityEngine.Random.Range (1, 5)) 
				{

				case 1:
					sp = GameObject.Find ("Arr_09/spawn_lb").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 180, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_LC_Arr_09> ();
					break;

				case 2:
					sp = GameObject.Find ("Arr_09/spawn_ld").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 270, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_LC_Arr_09> ();
					break;

				case 3:
					sp = GameObject.Find ("Arr_09/spawn_rb").transform;
					ac.transform.position = sp.transform.position;
					// y = 360 is the same heading as 0.
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 360, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_LC_Arr_09> ();
					break;

				case 4:
					sp = GameObject.Find ("Arr_09/spawn_rd").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 270, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_LC_Arr_09> ();
					break;

				}

			}

			// PatternB uses the Arr_27 markers and the 27 path, with headings 360, 90, 180 and 90.
			if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternB) 
			{
				Transform sp;

				switch (UnityEngine.Random.Range (1, 5)) 
				{

				case 1:
					sp = GameObject.Find ("Arr_27/spawn_lb").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 360, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_LC_Arr_27> ();
					break;

				case 2:
					sp = GameObject.Find ("Arr_27/spawn_ld").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 90, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_LC_Arr_27> ();
					break;

				case 3:
					sp = GameObject.Find ("Arr_27/spawn_rb").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 180, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_LC_Arr_27> ();
					break;

				case 4:
					sp = GameObject.Find ("Arr_27/spawn_rd").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 90, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_LC_Arr_27> ();
					break;

				}

			}
			break;


		//setting arrival path for Toronto
		case Airport.TorontoIsland:
			// Toronto has eight spawns per pattern, so its Range upper bound is 9; each spawn adds
			// the path type of its own runway.
			if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternA) 
			{
				Transform sp;

				// Values 1 to 8 are equally likely, so each runway gets one eighth of the
				// arrivals.
				switch (UnityEngine.Random.Range (1, 9)) 
				{

				case 1:
					sp = GameObject.Find ("Arr_09R/spawn_ld").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 270, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_CH_Arr_09R> ();
					break;

				case 2:
					sp = GameObject.Find ("Arr_04L/spawn_lb").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 131, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_CH_Arr_04L> ();
					break;

				case 3:
					sp = GameObject.Find ("Arr_10L/spawn_rb").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 360, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_CH_Arr_10L> ();
					break;

				case 4:
					sp = GameObject.Find ("Arr_04R/spawn_rd").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 221, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_CH_Arr_04R> ();
					break;

				case 5:
					sp = GameObject.Find ("Arr_09L/spawn_lb").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 180, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_CH_Arr_09L> ();
					break;
					

				case 6:
					sp = GameObject.Find ("Arr_15/spawn_lb").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 240, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_CH_Arr_15> ();
					break;

				case 7:
					sp = GameObject.Find ("Arr_10C/spawn_rb").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 360, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_CH_Arr_10C> ();
					break;	

				case 8:
					sp = GameObject.Find ("Arr_10R/spawn_rb").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 360, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_CH_Arr_10R> ();
					break;						
				}

			}

			// The PatternB set covers 22R, 27L, 22L, 28R, 28C, 28L, 27R and 33, again one path
			// type per spawn.
			if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternB) 
			{
				Transform sp;

				switch (UnityEngine.Random.Range (1, 9)) 
				{

				case 1:
					sp = GameObject.Find ("Arr_22R/spawn_rd").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 41, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_CH_Arr_22R> ();
					break;

				case 2:
					sp = GameObject.Find ("Arr_27L/spawn_rb").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 180, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_CH_Arr_27L> ();
					break;

				case 3:
					sp = GameObject.Find ("Arr_22L/spawn_lb").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 311, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_CH_Arr_22L> ();
					break;

				case 4:
					sp = GameObject.Find ("Arr_28R/spawn_ld").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 90, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_CH_Arr_28R> ();
					break;

				case 5:
					sp = GameObject.Find ("Arr_28C/spawn_rd").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 90, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_CH_Arr_28C> ();
					break;		

				case 6:
					sp = GameObject.Find ("Arr_28L/spawn_rb").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 90, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_CH_Arr_28L> ();
					break;	

				case 7:
					sp = GameObject.Find ("Arr_27R/spawn_rb").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 180, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_CH_Arr_27R> ();
					break;		
						

				case 8:
					sp = GameObject.Find ("Arr_33/spawn_lb").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 60, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_CH_Arr_33> ();
					break;		
										

				}
			}
			break;

		//setting arrival path for Rocky Mountain
		case Airport.RockyMountain:
			// Rocky Mountain uses four spawns per pattern, each on a different runway.
			if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternA) 
			{
				Transform sp;

				switch (UnityEngine.Random.Range (1, 5)) 
				{

				case 1:
					sp = GameObject.Find ("Arr_08L/spawn_ld").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 260, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_MI_Arr_08L> ();
					break;

				case 2:
					sp = GameObject.Find ("Arr_08R/spawn_lb").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 170, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_MI_Arr_08R> ();
					break;

				case 3:
					sp = GameObject.Find ("Arr_09/spawn_rd").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 270, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_MI_Arr_09> ();
					break;

				case 4:
					sp = GameObject.Find ("Arr_12/spawn_rb").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 30, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_MI_Arr_12> ();
					break;

				}

			}

			// PatternB headings are 80, 170, 360 and 120.
			if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternB) 
			{
				Transform sp;

				switch (UnityEngine.Random.Range (1, 5)) 
				{

				case 1:
					sp = GameObject.Find ("Arr_26R/spawn_rd").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 80, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_MI_Arr_26R> ();
					break;

				case 2:
					sp = GameObject.Find ("Arr_26L/spawn_rb").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 170, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_MI_Arr_26L> ();
					break;

				case 3:
					sp = GameObject.Find ("Arr_27/spawn_lb").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 360, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_MI_Arr_27> ();
					break;

				case 4:
					sp = GameObject.Find ("Arr_30/spawn_ld").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 120, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_MI_Arr_30> ();
					break;

				}
			}
			break;

		//setting arrival path for Los Angeles
		case Airport.LosAngeles:
			// Los Angeles has two markers on each of two runways per pattern; cases 1–2 and 3–4
			// share a path type.
			if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternA) 
			{
				Transform sp;

				switch (UnityEngine.Random.Range (1, 5)) 
				{

				case 1:
					sp = GameObject.Find ("Arr_07L/spawn_ld").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 250, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_HK_Arr_07L> ();
					break;

				case 2:
					sp = GameObject.Find ("Arr_07L/spawn_lb").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 160, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_HK_Arr_07L> ();
					break;

				case 3:
					sp = GameObject.Find ("Arr_07R/spawn_rd").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 250, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_HK_Arr_07R> ();
					break;

				case 4:
					sp = GameObject.Find ("Arr_07R/spawn_rb").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 340, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_HK_Arr_07R> ();
					break;

				}

			}

			// PatternB mirrors PatternA with the 25L and 25R markers and headings 70, 340, 70 and
			// 160.
			if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternB) 
			{
				Transform sp;

				switch (UnityEngine.Random.Range (1, 5)) 
				{

				case 1:
					sp = GameObject.Find ("Arr_25L/spawn_ld").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 70, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_HK_Arr_25L> ();
					break;

				case 2:
					sp = GameObject.Find ("Arr_25L/spawn_lb").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 340, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_HK_Arr_25L> ();
					break;

				case 3:
					sp = GameObject.Find ("Arr_25R/spawn_rd").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 70, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_HK_Arr_25R> ();
					break;

				case 4:
					sp = GameObject.Find ("Arr_25R/spawn_rb").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 160, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_HK_Arr_25R> ();
					break;

				}
			}
			break;

		//setting arrival path for Lagurdia
		case Airport.LaGuardia:
			// LaGuardia has five spawns per pattern, so the bound is 6.
			if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternA) 
			{
				Transform sp;

				switch (UnityEngine.Random.Range (1, 6)) 
				{

				case 1:
					sp = GameObject.Find ("Arr_05/spawn_lb").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 140, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_YZ_Arr_05> ();
					break;

				case 2:
					sp = GameObject.Find ("Arr_06L/spawn_rb").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 330, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_YZ_Arr_06L> ();
					break;

				case 3:
					sp = GameObject.Find ("Arr_06R/spawn_rd").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 240, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_YZ_Arr_06R> ();
					break;

				case 4:
					sp = GameObject.Find ("Arr_33L/spawn_rb").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 240, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_YZ_Arr_33L> ();
					break;

				case 5:
					sp = GameObject.Find ("Arr_33R/spawn_rd").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 150, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_YZ_Arr_33R> ();
					break;
				}
			}

			// The PatternB spawns cover 23, 24L, 24R, 15L and 15R.
			if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternB) 
			{
				Transform sp;

				switch (UnityEngine.Random.Range (1, 6)) 
				{

				case 1:
					sp = GameObject.Find ("Arr_23/spawn_lb").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 320, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_YZ_Arr_23> ();
					break;

				case 2:
					sp = GameObject.Find ("Arr_24L/spawn_ld").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 60, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_YZ_Arr_24L> ();
					break;

				case 3:
					sp = GameObject.Find ("Arr_24R/spawn_lb").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 320, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_YZ_Arr_24R> ();
					break;

				case 4:
					sp = GameObject.Find ("Arr_15L/spawn_ld").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 330, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_YZ_Arr_15L> ();
					break;

				case 5:
					sp = GameObject.Find ("Arr_15R/spawn_rb").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 60, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_YZ_Arr_15R> ();
					break;
				}
			}
			break;

		//setting arrival path for Vancovuer
		case Airport.Vancouver:
			// Both Vancouver blocks are identical: two markers under Arr_06 with headings 6 and
			// 176, each adding the same path type. The traffic pattern therefore does not change
			// Vancouver arrivals.
			if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternB) 
			{
				Transform sp;

				// Range(1, 3) yields 1 or 2.
				switch (UnityEngine.Random.Range (1, 3)) 
				{

				case 1:
					sp = GameObject.Find ("Arr_06/spawn_rb").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 6, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_LU_Arr_06> ();
					break;

				case 2:
					sp = GameObject.Find ("Arr_06/spawn_lb").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 176, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_LU_Arr_06> ();
					break;

				}
			}

			if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternA) 
			{
				Transform sp;

				switch (UnityEngine.Random.Range (1, 3)) 
				{

				case 1:
					sp = GameObject.Find ("Arr_06/spawn_rb").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 6, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_LU_Arr_06> ();
					break;

				case 2:
					sp = GameObject.Find ("Arr_06/spawn_lb").transform;
					ac.transform.position = sp.transform.position;
					ac.transform.rotation = Quaternion.Euler (new Vector3 (350, 176, 0));
					ac.aircraftPath = ac.gameObject.AddComponent<Path_LU_Arr_06> ();
					break;

				}
			}
			// This break ends the last airport case; an airport with no case here leaves ac
			// untouched apart from the cleared aircraftPath.
			break;

		}
	}

	/// <summary>
	/// Replaces ac's current path with a departure path chosen by airport, traffic pattern and
	/// ac.departureRunway. Nothing here moves or rotates the aircraft, so the new path starts from
	/// wherever ac stands.
	/// </summary>
	public static void setDeparturePath(Aircraft ac)
	{
		// The null check lets this run on an aircraft that never had a path.
		if (ac.aircraftPath != null) {
			// The previous component is only flagged inactive and dropped from ac; it stays
			// attached to the GameObject, so each call adds one more component alongside it.
			ac.aircraftPath.inactive = true;
			ac.aircraftPath = null;
		}
	
		// If departureRunway matches no case of the chosen switch, aircraftPath stays null after
		// the clearing above.
		switch (GameManager.airport) {

		//setting departure path for Boston
		case Airport.Boston:

			//setting runway for STtL (West flow)
			if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternB) 
			{
				
				// departureRunway 1 to 4 maps to 01L, 01R, 28L and 28R, the same order as buttons
				// A to D in setRequestingTaxiButtons for this pattern.
				switch (ac.departureRunway) 
				{
					
				case 1:
					ac.aircraftPath = ac.gameObject.AddComponent<Path_SF_Dep_01L> ();
					break;
					
				case 2:
					ac.aircraftPath = ac.gameObject.AddComponent<Path_SF_Dep_01R> ();
					break;
					
				case 3:
					ac.aircraftPath = ac.gameObject.AddComponent<Path_SF_Dep_28L>();
					break;
					
				case 4:
					ac.aircraftPath = ac.gameObject.AddComponent<Path_SF_Dep_28R>();
					break;
					
				}
			}
			
			//setting runway for NTdS (East flow)
			else 
			{
				
				// Any pattern other than PatternB lands in this branch, whereas setArrivalPath
				// tests PatternA explicitly.
				switch (ac.departureRunway) 
				{
					
				case 1:
					ac.aircraftPath = ac.gameObject.AddComponent<Path_SF_Dep_10L>();
					break;
					
				case 2:
					ac.aircraftPath = ac.gameObject.AddComponent<Path_SF_Dep_10R>();
					break;
					
				case 3:
					ac.aircraftPath = ac.gameObject.AddComponent<Path_SF_Dep_19L>();
					break;
					
				case 4:
					ac.aircraftPath = ac.gameObject.AddComponent<Path_SF_Dep_19R>();
					break;
					
					
					
				}
					
			}
			// Values outside 1 to 4 fall through both Boston switches without attaching a path.
			break;

		//setting departure path for Castlegar
		case Airport.Castlegar:
			// Castlegar's PatternA runway order is 13L, 13R, 04L, 04R.
			if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternA) 
			{

				switch (ac.departureRunway) 
				{
				
				case 1:
					ac.aircraftPath = ac.gameObject.AddComponent<Path_JF_Dep_13L>();
					break;
				
				case 2:
					ac.aircraftPath = ac.gameObject.AddComponent<Path_JF_Dep_13R>();
					break;
				
				case 3:
					ac.aircraftPath = ac.gameObject.AddComponent<Path_JF_Dep_04L>();
					break;
				
				case 4:
					ac.aircraftPath = ac.gameObject.AddComponent<Path_JF_Dep_04R>();
					break;
				}

			}

			//setting runway for STtL (West flow)
			else 
			{

				// In this branch R comes before L (31R, 31L, 22R, 22L), matching the taxi labels
				// for the same pattern.
				switch (ac.departureRunway) 
				{
						
				case 1:
					ac.aircraftPath = ac.gameObject.AddComponent<Path_JF_Dep_31R>();
					break;
					
				case 2:
					ac.aircraftPath = ac.gameObject.AddComponent<Path_JF_Dep_31L>();
					break;
					
				case 3:
					ac.aircraftPath = ac.gameObject.AddComponent<Path_JF_Dep_22R>();
					break;
					
				case 4:
					ac.aircraftPath = ac.gameObject.AddComponent<Path_JF_Dep_22L>();
					break;
				}
			}
			break;

		//setting departure path for Toronto Island
		case Airport.TorontoIsland:
			// Toronto first switches on ac.apron. Only apron 1 has a case, so for any other apron
			// value no departure path is attached and aircraftPath stays null.
			int ra = ac.apron;
			switch (ra) {
			case 1:
				{
					// Inside apron 1, PatternA maps 1 to 4 onto 09R, 10L, 04L and 15.
					if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternA) 
					{
						
						switch (ac.departureRunway) 
						{
							
						case 1:
							ac.aircraftPath = ac.gameObject.AddComponent<Path_CH_Dep_09R>();
							break;
							
						case 2:
							ac.aircraftPath = ac.gameObject.AddComponent<Path_CH_Dep_10L>();
							break;
							
						case 3:
							ac.aircraftPath = ac.gameObject.AddComponent<Path_CH_Dep_04L>();
							break;
							
						case 4:
							ac.aircraftPath = ac.gameObject.AddComponent<Path_CH_Dep_15>();
							break;
						}
					}
					
					//setting runway for STtL (West flow)
					else 
					{
						
						// Any other pattern maps 1 to 4 onto 22R, 27L, 28R and 33.
						switch (ac.departureRunway) 
						{
							
						case 1:
							ac.aircraftPath = ac.gameObject.AddComponent<Path_CH_Dep_22R>();
							break;
							
						case 2:
							ac.aircraftPath = ac.gameObject.AddComponent<Path_CH_Dep_27L>();
							break;
							
						case 3:
							ac.aircraftPath = ac.gameObject.AddComponent<Path_CH_Dep_28R>();
							break;
							
						case 4:
							ac.aircraftPath = ac.gameObject.AddComponent<Path_CH_Dep_33>();
							break;
						}
					}
				}			
				// This break leaves the apron switch; the next one leaves the airport case.
				break;
			}
			break;

		//setting departure path for Rocky Mountain
		case Airport.RockyMountain:
			// Rocky Mountain maps 1 to 4 onto 08L, 08R, 09 and 12, or onto 26R, 26L, 27 and 30 for
			// any other pattern.
			if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternA) 
			{

				switch (ac.departureRunway) 
				{

				case 1:
					ac.aircraftPath = ac.gameObject.AddComponent<Path_MI_Dep_08L>();
					break;

				case 2:
					ac.aircraftPath = ac.gameObject.AddComponent<Path_MI_Dep_08R>();
					break;

				case 3:
					ac.aircraftPath = ac.gameObject.AddComponent<Path_MI_Dep_09>();
					break;

				case 4:
					ac.aircraftPath = ac.gameObject.AddComponent<Path_MI_Dep_12>();
					break;
				}

			}

			//setting runway for STtL (West flow)
			else 
			{

				switch (ac.departureRunway) 
				{
						
				case 1:
					ac.aircraftPath = ac.gameObject.AddComponent<Path_MI_Dep_26R>();
					break;
						
				case 2:
					ac.aircraftPath = ac.gameObject.AddComponent<Path_MI_Dep_26L>();
					break;
						
				case 3:
					ac.aircraftPath = ac.gameObject.AddComponent<Path_MI_Dep_27>();
					break;
						
				case 4:
					ac.aircraftPath = ac.gameObject.AddComponent<Path_MI_Dep_30>();
					break;
				}
			}
			break;

			
		//setting departure path for Los Angeles
		case Airport.LosAngeles:
			// Los Angeles has only two runways per pattern, so a departureRunway of 3 or 4
			// attaches nothing.
			if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternA) 
			{
				
				switch (ac.departureRunway) 
				{
					
				case 1:
					ac.aircraftPath = ac.gameObject.AddComponent<Path_HK_Dep_07L>();
					break;
					
				case 2:
					ac.aircraftPath = ac.gameObject.AddComponent<Path_HK_Dep_07R>();
					break;
				}
				
			}
			
			//setting runway for STtL (West flow)
			else 
			{
				
				switch (ac.departureRunway) 
				{
					
				case 1:
					ac.aircraftPath = ac.gameObject.AddComponent<Path_HK_Dep_25L>();
					break;
					
				case 2:
					ac.aircraftPath = ac.gameObject.AddComponent<Path_HK_Dep_25R>();
					break;
				}
			}
			break;

			
		//setting departure path for Vancouver
		case Airport.Vancouver:
			// Vancouver always uses one departure path, ignoring both the traffic pattern and
			// departureRunway.
			ac.aircraftPath = ac.gameObject.AddComponent<Path_LU_Dep_24>();
			break;


			
		//setting departure path for Guardia
		case Airport.LaGuardia:
			// LaGuardia maps 1 to 4 onto 05, 06L, 33R and 33L; any other pattern maps them onto
			// 23, 24R, 15L and 15R.
			if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternA) 
			{

				switch (ac.departureRunway) 
				{
						
				case 1:
					ac.aircraftPath = ac.gameObject.AddComponent<Path_YZ_Dep_05>();
					break;
						
				case 2:
					ac.aircraftPath = ac.gameObject.AddComponent<Path_YZ_Dep_06L>();
					break;
						
				case 3:
					ac.aircraftPath = ac.gameObject.AddComponent<Path_YZ_Dep_33R>();
					break;
						
				case 4:
					ac.aircraftPath = ac.gameObject.AddComponent<Path_YZ_Dep_33L>();
					break;
				}

			}

			else 
			{

				switch (ac.departureRunway) 
				{
						
				case 1:
					ac.aircraftPath = ac.gameObject.AddComponent<Path_YZ_Dep_23>();
					break;
						
				case 2:
					ac.aircraftPath = ac.gameObject.AddComponent<Path_YZ_Dep_24R>();
					break;
						
				case 3:
					ac.aircraftPath = ac.gameObject.AddComponent<Path_YZ_Dep_15L>();
					break;
						
				case 4:
					ac.aircraftPath = ac.gameObject.AddComponent<Path_YZ_Dep_15R>();
					break;
				}
			}
			break;

			
		//setting departure path for Kingston Jamaica
		case Airport.KingstonJamaica:
			// Kingston ignores departureRunway; the traffic pattern alone picks between the 09 and
			// 27 departure paths.
			if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternA) 
			{
				ac.aircraftPath = ac.gameObject.AddComponent<Path_LC_Dep_09>();
			}

			else 
			{
				ac.aircraftPath = ac.gameObject.AddComponent<Path_LC_Dep_27>();
			}
			break;
		}
	}


	//setting request taxi buttons for each airport
	public static void setRequestingTaxiButtons(Aircraft ac)
	{

		// Writes the runway labels for ac's option buttons from airport and pattern. For every
		// airport and pattern, the labels on buttons A, B, C and D name the runways that
		// setDeparturePath attaches for departureRunway 1, 2, 3 and 4. Airports with fewer runways
		// set only A, or only A and B, and leave the other buttons holding whatever text they had
		// before.
		switch (GameManager.airport) {

		//setting buttons for Boston
		case Airport.Boston:

			//setting runway for STtL (West flow)
			if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternB) 
			{
				// These four labels follow the PatternB order of the Boston departure switch: 01L,
				// 01R, 28L, 28R.
				ac.buttonAContent = "RUNWAY 01L";
				ac.buttonBContent = "RUNWAY 01R";
				ac.buttonCContent = "RUNWAY 28L";
				ac.buttonDContent = "RUNWAY 28R";
			}
			
			//setting runway for NTdS (East flow)
			else 
			{
				// Any pattern other than PatternB gets the 10/19 labels, just as the departure
				// switch does.
				ac.buttonAContent = "RUNWAY 10L";
				ac.buttonBContent = "RUNWAY 10R";
				ac.buttonCContent = "RUNWAY 19L";
				ac.buttonDContent = "RUNWAY 19R";
			}
			break;

		//setting buttons for Castlegar
		case Airport.Castlegar:
			if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternA) 
			{

				ac.buttonAContent = "RUNWAY 13L";
				ac.buttonBContent = "RUNWAY 13R";
				ac.buttonCContent = "RUNWAY 04L";
				ac.buttonDContent = "RUNWAY 04R";

			}

			//setting runway for STtL (West flow)
			else 
			{

				// R before L here, matching the departure switch for this pattern.
				ac.buttonAContent = "RUNWAY 31R";
				ac.buttonBContent = "RUNWAY 31L";
				ac.buttonCContent = "RUNWAY 22R";
				ac.buttonDContent = "RUNWAY 22L";

			}
			break;

		//setting buttons for Kingston Jamaica
		case Airport.KingstonJamaica:
			if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternA) 
			{
				// Kingston sets only button A, so B, C and D keep their earlier contents.
				ac.buttonAContent = "RUNWAY 09";
			}

			else 
			{
				ac.buttonAContent = "RUNWAY 27";
			}
			break;

		//setting buttons for Toronto
		case Airport.TorontoIsland:
			if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternA) 
			{
				// These are the apron 1 departure runways for PatternA; the labels are the same
				// for every apron, though only apron 1 gets a path.
				ac.buttonAContent = "RUNWAY 09R";
				ac.buttonBContent = "RUNWAY 10L";		
				ac.buttonCContent = "RUNWAY 04L";
				ac.buttonDContent = "RUNWAY 15";
			}

			else 
			{
				ac.buttonAContent = "RUNWAY 22R";
				ac.buttonBContent = "RUNWAY 27L";		
				ac.buttonCContent = "RUNWAY 28R";
				ac.buttonDContent = "RUNWAY 33";
			}
			break;

		//setting buttons for Rocky Mountain
		case Airport.RockyMountain:
			if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternA) 
			{
				ac.buttonAContent = "RUNWAY 08L";
				ac.buttonBContent = "RUNWAY 08R";		
				ac.buttonCContent = "RUNWAY 09";
				ac.buttonDContent = "RUNWAY 12";
			}

			else 
			{
				ac.buttonAContent = "RUNWAY 26R";
				ac.buttonBContent = "RUNWAY 26L";		
				ac.buttonCContent = "RUNWAY 27";
				ac.buttonDContent = "RUNWAY 30";
			}
			break;

		//setting buttons for Los Angeles
		case Airport.LosAngeles:
			if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternA) 
			{
				// Los Angeles sets two buttons, matching its two departure cases.
				ac.buttonAContent = "RUNWAY 07L";
				ac.buttonBContent = "RUNWAY 07R";		
			}

			else 
			{
				ac.buttonAContent = "RUNWAY 25L";
				ac.buttonBContent = "RUNWAY 25R";		
			}
			break;

		//setting buttons for Vancouver
		case Airport.Vancouver:
			// Vancouver offers only 24, the runway of its single departure path, whatever the
			// pattern.
			ac.buttonAContent = "RUNWAY 24";
			break;

		//setting buttons for Lagurdia
		case Airport.LaGuardia:
			if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternA) 
			{
				// LaGuardia PatternA lists 33R before 33L, matching departure cases 3 and 4.
				ac.buttonAContent = "RUNWAY 05";
				ac.buttonBContent = "RUNWAY 06L";		
				ac.buttonCContent = "RUNWAY 33R";
				ac.buttonDContent = "RUNWAY 33L";
			}

			else 
			{
				ac.buttonAContent = "RUNWAY 23";
				ac.buttonBContent = "RUNWAY 24R";		
				ac.buttonCContent = "RUNWAY 15L";
				ac.buttonDContent = "RUNWAY 15R";
			}
			break;
		}
	}

	//setting request runway change buttons for each airport
	public static void setRunwayChangeButtons(Aircraft ac)
	{
		
		// Same shape as the taxi labels but a separate table. Boston PatternA, Castlegar,
		// Kingston, Rocky Mountain, Los Angeles and LaGuardia PatternB match the taxi list
		// exactly. Boston PatternB, both Toronto patterns, Vancouver and LaGuardia PatternA
		// differ, so a button's position here does not always name the same runway as in
		// setRequestingTaxiButtons.
		switch (GameManager.airport) {
			
			//setting buttons for Boston
		case Airport.Boston:
			
			//setting runway for STtL (West flow)
			if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternB) 
			{
				// Boston PatternB puts 28L and 28R on buttons A and B here, whereas the taxi list
				// puts 01L and 01R there.
				ac.buttonAContent = "RUNWAY 28L";
				ac.buttonBContent = "RUNWAY 28R";
				ac.buttonCContent = "RUNWAY 01L";
				ac.buttonDContent = "RUNWAY 01R";
			}
			
			//setting runway for NTdS (East flow)
			else 
			{
				ac.buttonAContent = "RUNWAY 10L";
				ac.buttonBContent = "RUNWAY 10R";
				ac.buttonCContent = "RUNWAY 19L";
				ac.buttonDContent = "RUNWAY 19R";
			}
			break;
			
			//setting buttons for Castlegar
		case Airport.Castlegar:
			if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternA) 
			{
				
				ac.buttonAContent = "RUNWAY 13L";
				ac.buttonBContent = "RUNWAY 13R";
				ac.buttonCContent = "RUNWAY 04L";
				ac.buttonDContent = "RUNWAY 04R";
				
			}
			
			//setting runway for STtL (West flow)
			else 
			{
				
				ac.buttonAContent = "RUNWAY 31R";
				ac.buttonBContent = "RUNWAY 31L";
				ac.buttonCContent = "RUNWAY 22R";
				ac.buttonDContent = "RUNWAY 22L";
				
			}
			break;
			
			//setting buttons for Kingston Jamaica
		case Airport.KingstonJamaica:
			if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternA) 
			{
				ac.buttonAContent = "RUNWAY 09";
			}
			
			else 
			{
				ac.buttonAContent = "RUNWAY 27";
			}
			break;
			
			//setting buttons for Toronto
		case Airport.TorontoIsland:
			if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternA) 
			{
				// Toronto's lists here include 09L, 10C and 10R (PatternA) and 27R, 28C and 28L
				// (PatternB), which are absent from the taxi list but each have an arrival spawn
				// in setArrivalPath; only 15 and 33 appear in both lists.
				ac.buttonAContent = "RUNWAY 09L";
				ac.buttonBContent = "RUNWAY 15";		
				ac.buttonCContent = "RUNWAY 10C";
				ac.buttonDContent = "RUNWAY 10R";
			}
			
			else 
			{
				ac.buttonAContent = "RUNWAY 27R";
				ac.buttonBContent = "RUNWAY 33";		
				ac.buttonCContent = "RUNWAY 28C";
				ac.buttonDContent = "RUNWAY 28L";
			}
			break;
			
			//setting buttons for Rocky Mountain
		case Airport.RockyMountain:
			if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternA) 
			{
				ac.buttonAContent = "RUNWAY 08L";
				ac.buttonBContent = "RUNWAY 08R";		
				ac.buttonCContent = "RUNWAY 09";
				ac.buttonDContent = "RUNWAY 12";
			}
			
			else 
			{
				ac.buttonAContent = "RUNWAY 26R";
				ac.buttonBContent = "RUNWAY 26L";		
				ac.buttonCContent = "RUNWAY 27";
				ac.buttonDContent = "RUNWAY 30";
			}
			break;
			
			//setting buttons for Los Angeles
		case Airport.LosAngeles:
			if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternA) 
			{
				ac.buttonAContent = "RUNWAY 07L";
				ac.buttonBContent = "RUNWAY 07R";		
			}
			
			else 
			{
				ac.buttonAContent = "RUNWAY 25L";
				ac.buttonBContent = "RUNWAY 25R";		
			}
			break;
			
			//setting buttons for Vancouver
		case Airport.Vancouver:
			// Vancouver offers 06, the runway of its arrival spawns, instead of the 24 used for
			// departure.
			ac.buttonAContent = "RUNWAY 06";
			break;
			
			//setting buttons for Lagurdia
		case Airport.LaGuardia:
			if (GameManager.trafficPattern == GameManager.TrafficPattern.PatternA) 
			{
				// LaGuardia PatternA puts 33L on C and 33R on D here, the reverse of the taxi
				// list.
				ac.buttonAContent = "RUNWAY 05";
				ac.buttonBContent = "RUNWAY 06L";		
				ac.buttonCContent = "RUNWAY 33L";
				ac.buttonDContent = "RUNWAY 33R";
			}
			
			else 
			{
				// LaGuardia PatternB is identical to its taxi list.
				ac.buttonAContent = "RUNWAY 23";
				ac.buttonBContent = "RUNWAY 24R";		
				ac.buttonCContent = "RUNWAY 15L";
				ac.buttonDContent = "RUNWAY 15R";
			}
			break;
		}
	}

}
