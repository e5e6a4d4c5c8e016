/*
 * Per-level settings and rewards stored as public fields on a component. The object survives scene
 * loads, so values set before a level loads can still be read inside it.
 */
using UnityEngine;

public class LevelData : MonoBehaviour {
    public int SelectedGameMode;

    public int LevelInt;
    public bool IsTimer;
    public bool IsPoints; 
    public int MaxShots;
    public int GoldRew;
    public int SilverRew;
    public int BronzeRew;
    public int GoldReq;
    public int SilverReq;
    public int BronzeReq;
    public int Best;
    public int Cost;

    public float[] Upgrades;
    public bool isWallKick;
    public int GKLevel;
    public int checkpointnumber;
    public bool DianaMobile;
    public bool Tournament;
    public int TournamentInt;


    void Start()
    {
        // Keep state of class between level transitions
        DontDestroyOnLoad(gameObject);
    }

    void Update()
    {



    }
}
