/*
 * Drives one statue on a draggable ring. Drags feed the shared position value through the rotation
 * root, and after release the statue eases toward the root's nearest slot position. Every frame it
 * asks the root for a screen position and alpha for its current value and applies them. While
 * easing, its own collider is off, and the root re-enables all colliders once the target is
 * reached.
 */
using UnityEngine;

public class RPPanelRSMiningDraggableStatue : MonoBehaviour
{
	public RPPanelRSMiningStatueRotationRoot theStatueRotationRoot;
	public UISprite statueIcon;
	public UILabel statueNameLabel;

	public C_RelicStatue relatedStatueInfo;
	public int IDCache;


	private float recentPositionValue;
	/// <summary>
	/// The setter wraps the value into 0..100 by adding or subtracting 100 repeatedly. For example,
	/// -30 becomes 70 and 250 becomes 50. Both 0 and exactly 100 are kept as they are.
	/// </summary>
	public float RecentPositionValue
	{
        get
        {
			return recentPositionValue;
        }
        set
        {
			for (; value < 0; value += 100)
            {
			}
			for (; value > 100; value -= 100)
            {
			}
			recentPositionValue = value;
		}
	}


	private bool needToUpdatePositionValue;
	private float targetPositionValue;
    public void Update()
    {
		if (needToUpdatePositionValue)
        {
			// Within 0.1 of the target, the remaining gap is pushed through the root in one step
			// and the spring stops. Otherwise, each frame moves 5% of the remaining distance, so
			// the motion slows as it approaches.
			if (Mathf.Abs(targetPositionValue - RecentPositionValue) < 0.1f)
            {
				theStatueRotationRoot.UpdatePositionValue(targetPositionValue - recentPositionValue);
				needToUpdatePositionValue = false;
				OnSpringFinished();
			}
            else
            {
				float newPositionValue = Mathf.Lerp(recentPositionValue, targetPositionValue, 0.05f);
				theStatueRotationRoot.UpdatePositionValue(newPositionValue - recentPositionValue);
			}
        }


		if (theStatueRotationRoot != null)
		{
			ApplyStatuePositionInfo(theStatueRotationRoot.CalculateStatuePositionInfo(recentPositionValue));
		}
	}


	public void ApplyInfo(C_RelicStatue inputStatueInfo, int inputID)
    {
		relatedStatueInfo = inputStatueInfo;
		IDCache = inputID;
	}

	public void ApplyRecentPositionValue(float inputPositionValue)
    {
		// Unlike the property setter, % keeps negative input negative: -30 stays -30, and 130
		// becomes 30.
		recentPositionValue = inputPositionValue % 100;
    }

	public void ApplyDeltaPositionValue(float deltaValue)
    {
		// Adds straight to the field, which bypasses the 0..100 wrap in the RecentPositionValue
		// setter.
		recentPositionValue += deltaValue;
    }

	public void ApplyStatuePositionInfo(RotateStatuePositionInfo inputInfo)
    {
		transform.localPosition = inputInfo.statuePosition;
		statueIcon.alpha = inputInfo.alpha;
		statueNameLabel.alpha = inputInfo.alpha;
    }



	public void DisableColliderBox()
    {
		GetComponent<BoxCollider>().enabled = false;
	}
	public void EnableColliderBox()
    {
		GetComponent<BoxCollider>().enabled = true;
	}


	public void OnDragStart()
    {
		theStatueRotationRoot.DisableAllOtherCollideBox(IDCache);
    }

	/// <summary>
	/// The collider stays off until OnSpringFinished, so the statue can't be grabbed mid-spring.
	/// </summary>
	public void OnDragEnd()
    {
		DisableColliderBox();
		targetPositionValue = theStatueRotationRoot.GetNereastPositionValue(recentPositionValue);
		needToUpdatePositionValue = true;
    }

	public void CenterOn()
    {
		DisableColliderBox();
		targetPositionValue = 0;
		needToUpdatePositionValue = true;
	}


	private void OnSpringFinished()
    {
		theStatueRotationRoot.EnableAllCollideBox();
    }


	public void OnDrag(Vector2 delta)
    {
		// A horizontal drag of 5 units moves the ring's position value by 1.
		theStatueRotationRoot.UpdatePositionValue(delta.x / 5);
	}
}
