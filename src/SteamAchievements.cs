/*
 * Connects to the Steam user-stats API and unlocks achievements by name. When Steam is
 * initialized, OnEnable registers callbacks and requests the current user's stats. setAchievement
 * marks an achievement and uploads it through StoreStats, and does nothing if Steam is not
 * initialized. The first instance to run Start is kept across scene loads.
 */
using Steamworks;
using UnityEngine;

public class SteamAchievements : MonoBehaviour {

    static SteamAchievements Instance;
    static bool Check_It = false;

    private bool m_bRequestedStats;
    private CGameID m_GameID;
    protected Callback<GameOverlayActivated_t> m_GameOverlayActivated;
    private CallResult<NumberOfCurrentPlayers_t> m_NumberOfCurrentPlayers;
    protected Callback<UserStatsReceived_t> m_UserStatsReceived;
    protected Callback<UserStatsStored_t> m_UserStatsStored;
    protected Callback<UserAchievementStored_t> m_UserAchievementStored;

    void OnEnable() {
        // When SteamManager reports Steam as not initialized, all of this is skipped and the
        // callback fields stay null.
        if (SteamManager.Initialized) {
            m_GameID = new CGameID(SteamUtils.GetAppID());

            Debug.Log(m_GameID);

            // The callback objects are kept in fields, so they stay referenced for as long as this
            // component exists.
            m_GameOverlayActivated = Callback<GameOverlayActivated_t>.Create(OnGameOverlayActivated);
            m_NumberOfCurrentPlayers = CallResult<NumberOfCurrentPlayers_t>.Create(OnNumberOfCurrentPlayers);
            m_UserStatsReceived = Callback<UserStatsReceived_t>.Create(OnUserStatsReceived);
            m_UserStatsStored = Callback<UserStatsStored_t>.Create(OnUserStatsStored);
            m_UserAchievementStored = Callback<UserAchievementStored_t>.Create(OnAchievementStored);

            // The reply to this request arrives through the UserStatsReceived callback registered
            // above.
            SteamUserStats.RequestCurrentStats();


        }
    }

    private void OnUserStatsReceived(UserStatsReceived_t pCallback) {
    }

    private void OnUserStatsStored(UserStatsStored_t pCallback) {
    }

    private void OnAchievementStored(UserAchievementStored_t pCallback) {
    }

    private void OnGameOverlayActivated(GameOverlayActivated_t pCallback) {
        // A nonzero m_bActive means the overlay opened; zero means it closed.
        if (pCallback.m_bActive != 0) {
            Debug.Log("Steam Overlay has been activated");
        }
        else {
            Debug.Log("Steam Overlay has been closed");
        }
    }

    private void OnNumberOfCurrentPlayers(NumberOfCurrentPlayers_t pCallback, bool bIOFailure) {
        // Failure is reported either by m_bSuccess not being 1 or by an IO failure flag.
        if (pCallback.m_bSuccess != 1 || bIOFailure) {
            Debug.Log("There was an error retrieving the NumberOfCurrentPlayers.");
        }
        else {
            Debug.Log("The number of players playing your game: " + pCallback.m_cPlayers);
        }
    }

    // Use this for initialization
    void Start() {

        // Later instances are not destroyed; they are simply neither stored nor kept across scene
        // loads.
        if (Instance == null) {
            DontDestroyOnLoad(gameObject);
            Instance = this;
        }

    }

    public static void setAchievement(string achievement) {
        if (SteamManager.Initialized) {
            SteamUserStats.SetAchievement(achievement);
            // SetAchievement changes only the local stats state; StoreStats is what sends it to
            // Steam.
            SteamUserStats.StoreStats();
        }
    }

}
