/// <summary>
/// The scene LoadingManager loads or last loaded. LoadingScene is the start (restart) scene,
/// ReLogInScene marks a relogin behind the loading screen.
/// </summary>
public enum SCENE_TYPE
{
    MainScene,
    StageScene,
    LoadingScene,
    PeakScene,
    ReLogInScene
}
