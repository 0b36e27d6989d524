/// <summary>
/// Lists the achievement keys: each of the AM, BT, CP, move100 and TT prefixes joined to six
/// location names, then landing, takeoff and five crash entries from crash1 to crash100.
/// </summary>
public enum achievement
{
    AMjamaica,
    AMnewyork,
    AMontario,
    AMrockymt,
    AMvancouver,
    AMcastlegar,
    BTjamaica,
    BTnewyork,
    BTontario,
    BTrockymt,
    BTvancouver,
    BTcastlegar,
    CPjamaica,
    CPnewyork,
    CPontario,
    CProckymt,
    CPvancouver,
    CPcastlegar,
    move100jamaica,
    move100newyork,
    move100ontario,
    move100rockymt,
    move100vancouver,
    move100castlegar,
    TTjamaica,
    TTnewyork,
    TTontario,
    TTrockymt,
    TTvancouver,
    TTcastlegar,
    landing,
    takeoff,
    crash1,
    crash10,
    crash25,
    crash50,
    crash100

}
