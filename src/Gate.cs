/*
 * Holds one gate's number and whether an aircraft occupies it.
 */
using UnityEngine;

public class Gate
{
    public int gateNumber;
    public bool taken;
    public Gate(bool taken, int gateNumber)
    {
        this.gateNumber = gateNumber;
        this.taken = taken;
    }
}
