/*
 * Picks how many bundles to buy with diamonds. MaxValue is the player's diamond count divided by
 * one bundle's cost. The RecentValue setter clamps the count between 1 and MaxValue, updates the
 * item and cost labels, and changes each button's state and collider together so it both looks and
 * acts disabled at a bound. FinalNum turns the chosen count into an item total.
 */
using UnityEngine;
public class NumInputRoot_BuyItem : MonoBehaviour
{

    public UILabel costLabel;
    public UILabel recentNumLabel;

    public UIButton plusBtn;
    public UIButton minusBtn;

    double _maxValue;
    double MaxValue
    {
        get
        {
            return _maxValue;
        }
        set
        {
            _maxValue = value;
        }
    }

    double _recentValue;
    public double RecentValue
    {
        get
        {
            return _recentValue;
        }
        // The upper bound is applied before the lower one, so when the diamonds cover no bundle
        // (MaxValue 0) the value ends at 1.
        set
        {
            if (value == MaxValue && _recentValue != MaxValue)
            {
                plusBtn.SetState(UIButtonColor.State.Disabled, true);
                plusBtn.GetComponent<Collider>().enabled = false;
            }

            if (value != MaxValue && _recentValue == MaxValue)
            {
                plusBtn.SetState(UIButtonColor.State.Normal, true);
                plusBtn.GetComponent<Collider>().enabled = true;
            }

            if (value == 1 && _recentValue != 1)
            {
                minusBtn.SetState(UIButtonColor.State.Disabled, true);
                minusBtn.GetComponent<Collider>().enabled = false;
            }

            if (value != 1 && _recentValue == 1)
            {
                minusBtn.SetState(UIButtonColor.State.Normal, true);
                minusBtn.GetComponent<Collider>().enabled = true;
            }
            _recentValue = value;
            if (_recentValue >= MaxValue)
            {
                _recentValue = MaxValue;
            }
            if (_recentValue < 1)
            {
                _recentValue = 1;
            }
            
            // The labels show totals, not the count: with 10 items per bundle, cost 20 and count 3
            // they read 30 and 60.
            recentNumLabel.text = (_recentValue * oneBundleNumCache).ToString();

            costLabel.text = (diamondCostCache * _recentValue).ToString();
        }
    }

    public int FinalNum
    {
        get
        {
            // The cast applies to the count before multiplying: count 3 with 10 per bundle gives
            // 30.
            return (int)_recentValue * oneBundleNumCache;
        }
    }

    int diamondCostCache = 0;
    int oneBundleNumCache = 0;
    /// <summary>
    /// Both caches must be set before RecentValue = 1, because the setter reads them to fill the
    /// labels.
    /// </summary>
    public void Init(int diamondCost,int oneBundleNum)
    {
        diamondCostCache = diamondCost;
        oneBundleNumCache = oneBundleNum;

        MaxValue = GameData.Instance.playerInfo.Diamond / diamondCost;
        RecentValue = 1;

        if (MaxValue == 1)
        {
            plusBtn.SetState(UIButtonColor.State.Disabled, true);

            plusBtn.GetComponent<Collider>().enabled = false;
        }
        else
        {
            plusBtn.SetState(UIButtonColor.State.Normal, true);

            plusBtn.GetComponent<Collider>().enabled = true;
        }

        minusBtn.SetState(UIButtonColor.State.Normal, true);

        minusBtn.GetComponent<Collider>().enabled = true;
    }

    public void OnPlusBtnClicked()
    {
        ++RecentValue;
    }

    public void OnMinusBtnClicked()
    {
        --RecentValue;
    }

    public void OnMaxBtnClicked()
    {
        RecentValue = MaxValue;
    }
}
