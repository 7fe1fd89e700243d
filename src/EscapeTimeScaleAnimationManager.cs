/*
 * A singleton that keeps its own clock from real time, so it advances whatever Time.timeScale is.
 * Each Update adds the wall-clock time since the previous call to progressTime.
 */
using UnityEngine;

public class EscapeTimeScaleAnimationManager {
    public static EscapeTimeScaleAnimationManager Instance
    {
        get
        {
            return instance;
        }
    }
    private static readonly EscapeTimeScaleAnimationManager instance = new EscapeTimeScaleAnimationManager();

	public bool escapeTimeScale;

    private float curTime;
    private float lastFrameTime;

	public float progressTime;

    public void Update()
    {
        curTime = Time.realtimeSinceStartup;
        // lastFrameTime starts at zero, so the first call adds all the time since startup.
        float deltaTimePassed = curTime - lastFrameTime;
        lastFrameTime = curTime;
        progressTime += deltaTimePassed;
    }

	
}
