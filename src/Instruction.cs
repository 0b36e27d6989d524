/// <summary>
/// Four instructions: holdShort, lineUp, takeoff and cross; the zero default is holdShort.
/// </summary>
public enum Instruction
{
	holdShort, lineUp, takeoff, cross
}
