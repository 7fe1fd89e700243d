/*
 * Once ApplyInfo starts it, this plays animations on the object's Animation component at random
 * intervals. Each interval is drawn around deltaTime with a spread of undulateTime. When an
 * interval elapses and animName is "Attack", the "Attack" clip plays, or "Attack1" if that clip is
 * missing. An idle clip is then queued, after which the next interval is drawn.
 */
using System;
using UnityEngine;

public class PlayAnimNAT : MonoBehaviour {
    public string animName;
    public float deltaTime;
    public float undulateTime;

    private float accumulatedTime = 0;
    private float targetTime;

    private bool started = false;

    public void ApplyInfo(string animName, float deltaTime, float undulateTime) {
        this.animName = animName;
        this.deltaTime = deltaTime;
        this.undulateTime = undulateTime;

        accumulatedTime = 0f;
        SetTarget();

        started = true;
    }

    void Update() {
        if (!started)
            return;

        accumulatedTime += Time.deltaTime;
        if (accumulatedTime >= targetTime) {
            // Subtracting instead of resetting keeps the overshoot, so a long frame shortens the
            // next wait.
            accumulatedTime -= targetTime;

            // Only the name "Attack" plays a clip here. Any other name just queues the idle clip.
            if (animName == "Attack") {
                if (GetComponent<Animation>().GetClip("Attack")) {
                    GetComponent<Animation>().Play(animName);
                } else {
                    GetComponent<Animation>().Play("Attack1");
                }
            }

            if (GetComponent<Animation>().GetClip("Idle")) {
                GetComponent<Animation>().PlayQueued("Idle");
            } else {
                GetComponent<Animation>().PlayQueued("Idle1");
            }
            SetTarget();
        }
    }

    private void SetTarget() {
        // For example, deltaTime 3 and undulateTime 1 give a wait between 2 and 4 seconds. A
        // negative low end is clamped to 0, which fires on the next frame.
        targetTime = UnityEngine.Random.Range(deltaTime - undulateTime, deltaTime + undulateTime);
        if (targetTime < 0f) {
            targetTime = 0f;
        }
    }


}
