// Stand-in for Steamworks.NET and its SteamManager: a Steam client that is initialised, keeps the
// achievements that the game sets and prints each; callbacks are registered and never fired.
using System;
using System.Collections.Generic;
using UnityEngine;

public class SteamManager : MonoBehaviour
{
    /// <summary>
    /// Always true and settable here; in SteamManager it is read-only and true only once
    /// SteamAPI.Init has succeeded.
    /// </summary>
    public static bool Initialized { get; set; } = true;
}

namespace Steamworks
{
    public struct AppId_t { public uint m_AppId; public AppId_t(uint id) { m_AppId = id; } }
    public struct CGameID
    {
        public ulong m_GameID;
        public CGameID(AppId_t app) { m_GameID = app.m_AppId; }
        public override string ToString() => m_GameID.ToString();
    }
    public enum EResult { k_EResultOK = 1, k_EResultFail = 2 }

    public struct GameOverlayActivated_t { public byte m_bActive; }
    public struct NumberOfCurrentPlayers_t { public byte m_bSuccess; public int m_cPlayers; }
    public struct UserStatsReceived_t { public ulong m_nGameID; public EResult m_eResult; }
    public struct UserStatsStored_t { public ulong m_nGameID; public EResult m_eResult; }
    public struct UserAchievementStored_t { public ulong m_nGameID; public string m_rgchAchievementName; }

    public class Callback<T>
    {
        public delegate void DispatchDelegate(T param);
        readonly DispatchDelegate func;
        Callback(DispatchDelegate func) { this.func = func; }
        public static Callback<T> Create(DispatchDelegate func) => new Callback<T>(func);
    }
    public class CallResult<T>
    {
        public delegate void APIDispatchDelegate(T param, bool bIOFailure);
        readonly APIDispatchDelegate func;
        CallResult(APIDispatchDelegate func) { this.func = func; }
        public static CallResult<T> Create(APIDispatchDelegate func = null) => new CallResult<T>(func);
    }

    public static class SteamUtils
    {
        /// <summary>
        /// A fixed id here, not the running app's id as Steam gives it.
        /// </summary>
        public static AppId_t GetAppID() => new AppId_t(480);
    }

    public static class SteamUserStats
    {
        /// <summary>The achievements set, in order.</summary>
        public static readonly List<string> Achievements = new List<string>();
        /// <summary>
        /// Returns true, but no UserStatsReceived_t callback ever follows, unlike Steam.
        /// </summary>
        public static bool RequestCurrentStats() => true;
        public static bool SetAchievement(string name)
        {
            if (!Achievements.Contains(name)) Achievements.Add(name);
            Debug.Log("[steam] achievement " + name);
            return true;
        }
        public static bool StoreStats() => true;
    }
}
