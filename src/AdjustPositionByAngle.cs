/*
 * Moves spawn, gate-stop and waypoint points back along a heading. Each method shifts the input
 * point a distance opposite to the heading's direction, taking heading 0 as +z and 90 as +x. Spawn
 * and gate-stop distances come from a per-aircraft table; waypoint distances are fixed values with
 * a Vancouver override.
 */
using UnityEngine;

public static class AdjustPositionByAngle {

    /// <summary>
    /// Distance for each aircraft type. Any type without its own case falls to the default of 32,
    /// the same value as B737.
    /// </summary>
    static float doorDistance(AircraftType type) {

        float distance = 0;

        switch (type) {

            case AircraftType.MD11:

                distance = 35;

                break;

            case AircraftType.MD80:

                distance = 27;

                break;

            case AircraftType.A320:

                distance = 27;

                break;

            case AircraftType.A380:

                distance = 53;

                break;

            case AircraftType.B747:

                distance = 45;

                break;

            case AircraftType.A340:

                distance = 43;

                break;

            case AircraftType.B777:

                distance = 45;

                break;

            case AircraftType.B757:

                distance = 41;

                break;

            case AircraftType.B767:

                distance = 35;

                break;

            case AircraftType.B787:

                distance = 36;

                break;

            case AircraftType.DH8:

                distance = 15;

                break;

            case AircraftType.DH8C:

                distance = 15;

                break;

            case AircraftType.Concorde:

                distance = 35;

                break;

            case AircraftType.C172F:

                distance = 8;

                break;

            case AircraftType.CL215F:

                distance = 15;

                break;

            case AircraftType.DHC2F:

                distance = 9;

                break;

            case AircraftType.DHC3F:

                distance = 10;

                break;

            case AircraftType.DHC6F:

                distance = 11;

                break;

            case AircraftType.DC10:

                distance = 35;

                break;

            case AircraftType.DC6:

                distance = 18;

                break;

            case AircraftType.BER2:

                distance = 11;

                break;

            case AircraftType.GLF4:

                distance = 11;

                break;

            case AircraftType.SW4:

                distance = 11;

                break;

            case AircraftType.B737:

                distance = 32;

                break;

            default:

                distance = 32;

                break;

        }

        return distance;


    }

    public static float adjustInstantiationX(float xPos, AircraftType type, float heading) {

        // Cos(heading - 90) equals sin(heading), so x moves by -sin(heading) * d, while
        // adjustInstantiationZ moves z by -cos(heading) * d. Example: an A320 (27) at heading 90
        // gives x - 27 with z unchanged; at heading 0, x is unchanged and z becomes z - 27.
        float x = xPos - Mathf.Cos((-90 + heading) * Mathf.Deg2Rad) * doorDistance(type);

        return x;
    }

    public static float adjustInstantiationZ(float zPos, AircraftType type, float heading) {

        float z = zPos + Mathf.Sin((-90 + heading) * Mathf.Deg2Rad) * doorDistance(type);

        return z;

    }

    public static float adjustGateStopX(float xPos, AircraftType type, float heading) {

        // Same offset as the instantiation methods but scaled to 90 percent, for example 53 * 0.9
        // = 47.7 for an A380.
        float x = xPos - Mathf.Cos((-90 + heading) * Mathf.Deg2Rad) * doorDistance(type) * 0.9f;

        return x;

    }

    public static float adjustGateStopZ(float zPos, AircraftType type, float heading) {

        float z = zPos + Mathf.Sin((-90 + heading) * Mathf.Deg2Rad) * doorDistance(type) * 0.9f;

        return z;

    }

    public static float adjustWaypointX(float xPos, float runwayHeading) {

        float deposition = 1500f;

        // Vancouver uses 1000 on x but 500 on z (see adjustWaypointZ). At heading 90 this gives x
        // - 1000; at heading 0 it gives z - 500; at heading 45 it gives about x - 707 and z - 354.
        if (GameManager.airport == Airport.Vancouver) {

            deposition = 1000f;

        }

        float x = xPos - Mathf.Cos((-90 + runwayHeading) * Mathf.Deg2Rad) * deposition;

        return x;

    }

    public static float adjustWaypointZ(float zPos, float runwayHeading) {

        // With the default of 1500 on both axes, the shift lies exactly along the heading.
        float deposition = 1500f;

        if (GameManager.airport == Airport.Vancouver) {

            deposition = 500f;

        }

        float z = zPos + Mathf.Sin((-90 + runwayHeading) * Mathf.Deg2Rad) * deposition;

        return z;

    }

}
