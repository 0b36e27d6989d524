/// <summary>
/// Lists eight game modes, numbered from zero upward in declaration order.
/// </summary>
public enum GameMode
{
    continuousPlay, 
    buildingTraffic,
    timeTrial,
    timeTrial20,
    move100,
    fire,
    largeFire,
    Training

}
