/*
 * Flies a UI object from a start point to a destination along a sideways arc while it spins and
 * shrinks, then removes it. The Start overload with arguments begins the flight; Update advances
 * it each frame, runs the registered callback once the duration has passed and destroys the object
 * 0.3 s later.
 */
using UnityEngine;
using System;

public class SelfUpdating2DEffect : MonoBehaviour {
    private float duration;

    private Vector3 destination;

    private Vector3 StartPosition, verticalV3;

    private float verticalMultiplier;

    private float accumulatedTime;

    private bool inAnimation = false;

    private Action onFlyingFinishedActionCache;

    private void Start() {
    }

    private void Update() {
        if (inAnimation) {
            accumulatedTime += Time.deltaTime;
            float tempFixedTime = accumulatedTime;
            if (tempFixedTime > duration) {
                tempFixedTime = duration;
            }
            // With t as the clamped progress this is |2t − 1|, so one minus its square is 0 at
            // both ends and 1 at the midpoint, which shapes the arc's bulge.
            float absDistance = Mathf.Abs((tempFixedTime / duration - 0.5f) / 0.5f);

            Vector3 verticalOffsetV3 = verticalV3 * (1 - absDistance * absDistance) * verticalMultiplier;
            Vector3 addedUpPosition = new Vector3(
                    Mathf.Lerp(StartPosition.x, destination.x, tempFixedTime / duration)
                    , Mathf.Lerp(StartPosition.y, destination.y, tempFixedTime / duration)
                    , Mathf.Lerp(StartPosition.z, destination.z, tempFixedTime / duration))
                    + verticalOffsetV3;
            transform.localPosition = addedUpPosition;
            if (accumulatedTime > duration) {
                // The callback is cleared after its call so it runs only once.
                if (onFlyingFinishedActionCache != null) {
                    onFlyingFinishedActionCache();
                    onFlyingFinishedActionCache = null;
                }
            }

            if (accumulatedTime > duration + 0.3f) {
                Destroy(gameObject);
            }

            transform.localRotation = Quaternion.Euler(
                    new Vector3(0, 0, tempFixedTime * 800));
            // Scale is 1 − t²: 0.75 at the midpoint and 0 on arrival.
            transform.localScale = new Vector3(1f - (tempFixedTime / duration)
                    * (tempFixedTime / duration), 1f - (tempFixedTime / duration)
                    * (tempFixedTime / duration), 1.0f);
        }
    }

    public void Start(Vector3 inputStartPosition, Vector3 inputDestination, float inputDuration) {
        inAnimation = true;
        transform.localPosition = inputStartPosition;
        StartPosition = inputStartPosition;
        destination = inputDestination;
        verticalV3 = (destination - StartPosition);
        // Turning the flight direction a quarter turn gives the sideways direction of the arc.
        verticalV3 = new Vector3(-verticalV3.y, verticalV3.x, 0);
        verticalV3.Normalize();
        verticalMultiplier = 100f;
        // The arc bulges 100 to 180 units to one side; Random.Range(0, 2) returns 0 or 1, so
        // either side is equally likely.
        verticalMultiplier = UnityEngine.Random.Range(100f, 180f);
        var randomFactor = UnityEngine.Random.Range(0, 2);
        if (randomFactor == 0) {
            verticalMultiplier = -verticalMultiplier;
        }
        duration = inputDuration;
    }

    public void RegisterOnFlyingFinishedAction(Action inputAction) {
        // A later registration replaces an earlier one.
        onFlyingFinishedActionCache = inputAction;
    }
}
