/// <summary>
/// Two-state flip-flop between happy and news; a default-initialized value is happy.
/// </summary>
public enum HappyVsNewsFlipFlop
{
    happy, news


}
