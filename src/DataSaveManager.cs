/*
 * Holds the stage number in a static field: it is read from save.txt on first use, is 0 when the
 * file is missing, and is rewritten by SaveData.
 */
using System.IO;
using UnityEngine;

public static class DataSaveManager {
    static string path = Path.Combine(Application.persistentDataPath, "save.txt");
    public static int Stage = File.Exists(path) ? int.Parse(File.ReadAllText(path)) : 0;

    public static void SaveData()
    {
        File.WriteAllText(path, Stage.ToString());
    }
}
