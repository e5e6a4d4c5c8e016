// Plays the engine's part for a menu scene: makes its objects and loads the level asked for.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

var data = new GameObject().AddComponent<LevelData>();
var loader = new GameObject().AddComponent<LevelLoader>();
loader.LoadingScreen = new GameObject();
loader.LoadingBar = new Image();
if (args.Length > 1) DataSaveManager.Stage = int.Parse(args[1]);
loader.LoadMyLevel(args[0]);
Console.WriteLine($"{SceneManager.GetActiveScene().name}, stage {DataSaveManager.Stage}, LevelData in {data.gameObject.scene.name}");
