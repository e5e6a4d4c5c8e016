/*
 * Loads a scene asynchronously behind an optional loading screen, saving data first and filling a
 * progress bar each frame. A request for Home goes to Home1 when the saved stage is 1.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class LevelLoader : MonoBehaviour {
    public GameObject LoadingScreen;
    public Image LoadingBar;
    public bool LoadDone;
    public void LoadMyLevel(string levelname)
    {
        if (LoadingScreen != null)
        {
            LoadingScreen.SetActive(true);
        }
        StartCoroutine(LevelCoroutine(levelname));
    }

    IEnumerator LevelCoroutine(string loadthislevel)
    {
        DataSaveManager.SaveData();

        if(loadthislevel == "Home")
        {
            if(DataSaveManager.Stage == 0)
            {
                loadthislevel = "Home";
            }
            else if (DataSaveManager.Stage == 1)
            {
                // If Home1 is already active, the name stays Home, so the plain Home scene loads.
                if(SceneManager.GetActiveScene().name != "Home1")
                {
                    loadthislevel = "Home1";
                }
            }
        }

        Time.timeScale = 1;
        AsyncOperation async = Application.LoadLevelAsync(loadthislevel);

        while (!async.isDone)
        {

            // Unity reports progress up to 0.9 before activation, so dividing by 0.9 scales it to
            // 0–1; 0.45 fills half the bar.
            LoadingBar.fillAmount = async.progress / 0.9f;

            yield return null;
        }

        if (async.isDone) { LoadDone = true;  }
        

    }
}
