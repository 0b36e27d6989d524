/*
 * Keeps twelve shared gates in static fields, gives an aircraft a randomly chosen free gate, and
 * queues aircraft while no gate is free. initialize must run before the other static methods,
 * because they dereference the gate fields. makeGateAvailable frees an aircraft's gate and then
 * passes the head of the queue to assignAvailableGate. checkForFreeGates and callNextWaiting serve
 * the head of the queue the same way, without freeing any gate.
 */
using System.Collections.Generic;
using UnityEngine;

public class GateManager : MonoBehaviour
{
    /// <summary>
    /// Guards initialize, so a second call does not replace gates that are already taken.
    /// </summary>
    static bool initialized = false;
    static GateManager Instance;
    /// <summary>
    /// Queue of aircraft that found no free gate; the entry at index 0 is served first.
    /// </summary>
    public static List<GameObject> waitingAircraftSingleApron = new List<GameObject>();
    public static Gate gate1;
    public static Gate gate2;
    public static Gate gate3;
    public static Gate gate4;
    public static Gate gate5;
    public static Gate gate6;
    public static Gate gate7;
    public static Gate gate8;
    public static Gate gate9;
    public static Gate gate10;
    public static Gate gate11;
    public static Gate gate12;
    public static List<Gate> availableGateListApron1 = new List<Gate>();
    public static List<Gate> availableGateListApron2 = new List<Gate>();
    public static List<Gate> availableGateListSingleApron = new List<Gate>();
    public static GameObject waitingAircraftApron1;
    public static GameObject waitingAircraftApron2;

    /// <summary>
    /// Only the first instance survives scene loads and runs initialize; any later instance leaves
    /// the shared state alone.
    /// </summary>
    void Start()
    {
        if (Instance == null)
        { DontDestroyOnLoad(gameObject); Instance = this; initialize(); }
    }

    /// <summary>
    /// Clears every gate's taken flag but leaves the waiting queue and each aircraft's gate number
    /// as they are; reset below does the same without printing.
    /// </summary>
    public static void resetGates()
    {
        print("resetGates()");
        gate1.taken = false;
        gate2.taken = false;
        gate3.taken = false;
        gate4.taken = false;
        gate5.taken = false;
        gate6.taken = false;
        gate7.taken = false;
        gate8.taken = false;
        gate9.taken = false;
        gate10.taken = false;
        gate11.taken = false;
        gate12.taken = false;
    }

    /// <summary>
    /// Creates gates 1 to 12, all free.
    /// </summary>
    public static void initialize()
    {
        if (initialized) return;
        initialized = true;
        gate1 = new Gate(false, 1);
        gate2 = new Gate(false, 2);
        gate3 = new Gate(false, 3);
        gate4 = new Gate(false, 4);
        gate5 = new Gate(false, 5);
        gate6 = new Gate(false, 6);
        gate7 = new Gate(false, 7);
        gate8 = new Gate(false, 8);
        gate9 = new Gate(false, 9);
        gate10 = new Gate(false, 10);
        gate11 = new Gate(false, 11);
        gate12 = new Gate(false, 12);
    }

    public static void reset()
    {
        gate1.taken = false;
        gate2.taken = false;
        gate3.taken = false;
        gate4.taken = false;
        gate5.taken = false;
        gate6.taken = false;
        gate7.taken = false;
        gate8.taken = false;
        gate9.taken = false;
        gate10.taken = false;
        gate11.taken = false;
        gate12.taken = false;

    }

    /// <summary>
    /// Rebuilds the free list by scanning gates 1 to 12 in order. The caller must pass an object
    /// that has an Aircraft component.
    /// </summary>
    public static void assignAvailableGate(GameObject ac)
    { 
        print("assignAvailableGate");
       Aircraft aircraft = ac.GetComponent<Aircraft>();
        availableGateListSingleApron.Clear();
        availableGateListSingleApron = new List<Gate>();

        if (gate1.taken == false)
        { availableGateListSingleApron.Add(gate1); }

        if (gate2.taken == false)
        { availableGateListSingleApron.Add(gate2); }

        if (gate3.taken == false)
        { availableGateListSingleApron.Add(gate3); }

        if (gate4.taken == false)
        { availableGateListSingleApron.Add(gate4); }

        if (gate5.taken == false)
        { availableGateListSingleApron.Add(gate5); }

        if (gate6.taken == false)
        { availableGateListSingleApron.Add(gate6); }

        if (gate7.taken == false)
        { availableGateListSingleApron.Add(gate7); }

        if (gate8.taken == false)
        { availableGateListSingleApron.Add(gate8); }

        if (gate9.taken == false)
        { availableGateListSingleApron.Add(gate9); }

        if (gate10.taken == false)
        { availableGateListSingleApron.Add(gate10); }

        if (gate11.taken == false)
        { availableGateListSingleApron.Add(gate11); }

        if (gate12.taken == false)
        { availableGateListSingleApron.Add(gate12); }

        // With no free gate, the aircraft is halted by zeroing both speeds and is appended to the
        // queue.
        if (availableGateListSingleApron.Count == 0)
        {
            aircraft.speed = aircraft.speedAssigned = 0f;
            waitingAircraftSingleApron.Add(ac);
        }
        else
        {
            // The int overload of Random.Range excludes its upper bound, so with three free gates
            // rnd is 0, 1 or 2.
            int rnd = UnityEngine.Random.Range(0, availableGateListSingleApron.Count);
            if (availableGateListSingleApron[rnd] != null)
            {
                print("skg");
                int gateNum = availableGateListSingleApron[rnd].gateNumber;
                // The gate is marked taken before anything else, so later calls skip it when they
                // rebuild the list.
                availableGateListSingleApron[rnd].taken = true;
                aircraft.gate = gateNum;
                if (aircraft.aircraftPath != null)
                {
                    aircraft.aircraftPath.addGateWaypoints();
                }

                    // Only speedAssigned is restored here; speed itself is left for the aircraft
                    // to bring up.
                    aircraft.speedAssigned = aircraft.taxiSpeed;
                availableGateListSingleApron.Clear();
            }
        }
    }

    /// <summary>
    /// A gate number outside 1 to 12, such as the 0 set below, matches no case and frees nothing,
    /// but the queue is still served.
    /// </summary>
    public static void makeGateAvailable(GameObject ac)
    {
        Aircraft aircraft = ac.GetComponent<Aircraft>();
        switch (aircraft.gate)
        {
            case 1:
                gate1.taken = false;
                break;

            case 2:
                gate2.taken = false;
                break;

            case 3:
                gate3.taken = false;
                break;

            case 4:
                gate4.taken = false;
                break;

            case 5:
                gate5.taken = false;
                break;

            case 6:
                gate6.taken = false;
                break;

            case 7:
                gate7.taken = false;
                break;

            case 8:
                gate8.taken = false;
                break;

            case 9:
                gate9.taken = false;
                break;

            case 10:
                gate10.taken = false;
                break;

            case 11:
                gate11.taken = false;
                break;

            case 12:
                gate12.taken = false;
                break;
        }
        aircraft.gate = 0;

        // Unity's == null is true for destroyed objects, so this drops aircraft that were
        // destroyed while queued.
        waitingAircraftSingleApron.RemoveAll(a => a == null);
        if((waitingAircraftSingleApron.Count > 0) && (waitingAircraftSingleApron[0] != null))
        {
            print("sdf");
            aircraft = waitingAircraftSingleApron[0].GetComponent<Aircraft>();
            // If no gate is free, assignAvailableGate appends this same aircraft again, and
            // RemoveAt(0) then leaves only that copy at the tail.
            assignAvailableGate(waitingAircraftSingleApron[0]);
            aircraft.speedAssigned = aircraft.taxiSpeed;
            waitingAircraftSingleApron.RemoveAt(0);
        }
    }

    public static void checkForFreeGates()
    {
        // When all twelve gates are taken, it returns early so that the head of the queue is not
        // appended again.
        if (gate1.taken && gate2.taken && gate3.taken && gate4.taken && gate5.taken && gate6.taken && gate7.taken && gate8.taken && gate9.taken && gate10.taken && gate11.taken && gate12.taken)
        {
            return;
        }

        waitingAircraftSingleApron.RemoveAll(a => a == null);
        if ((waitingAircraftSingleApron.Count > 0) && (waitingAircraftSingleApron[0] != null))
        {
            print("qgk");
            Aircraft aircraft = waitingAircraftSingleApron[0].GetComponent<Aircraft>();
            assignAvailableGate(waitingAircraftSingleApron[0]);
            waitingAircraftSingleApron.RemoveAt(0);
        }
    }

    /// <summary>
    /// Unlike checkForFreeGates, it does not purge destroyed entries first, so a destroyed aircraft
    /// at index 0 makes this call do nothing.
    /// </summary>
    public static void callNextWaiting()
    {
        if (gate1.taken && gate2.taken && gate3.taken && gate4.taken && gate5.taken && gate6.taken && gate7.taken && gate8.taken && gate9.taken && gate10.taken && gate11.taken && gate12.taken)
        {
            return;
        }

        if ((waitingAircraftSingleApron.Count > 0) && (waitingAircraftSingleApron[0] != null))
        {
            Aircraft aircraft = waitingAircraftSingleApron[0].GetComponent<Aircraft>();
            assignAvailableGate(waitingAircraftSingleApron[0]);
            waitingAircraftSingleApron.RemoveAt(0);
            aircraft.speedAssigned = aircraft.taxiSpeed;
        }
    }
}
