// Plays the engine's part.
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

MonoBehaviour.RunStart(new AdManager { bannerid = "banner", intersialid = "interstitial" });
var menu = new gestionButton();
menu.startbutton();
menu.Gobutton();
menu.normalbuttonn();
MonoBehaviour.RunStart(new gestionButton { tag = "loading", sliderloding = new Slider() });
// Each pass advances the stub clock by one second and resumes any due coroutines, stopping once
// scene 0 is the last scene loaded.
while (SceneManager.lastLoaded != 0)
    MonoBehaviour.Update(1f);
menu.quitbutton();
