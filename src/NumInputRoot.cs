/*
 * Number picker kept between 1 and MaxValue. Plus, minus, max and typed input all go through the
 * RecentValue setter. The setter clamps the value, mirrors it to recentNumLabel and the optional
 * UIInput, and turns the plus and minus colliders off at the upper and lower bounds. MaxValue's
 * setter keeps maxNumLabel in step.
 */
using UnityEngine;
using System;
public class NumInputRoot : MonoBehaviour 
{
    public UILabel maxNumLabel;
    public UILabel recentNumLabel;

    public GameObject plusBtn;
    public GameObject minusBtn;

    public UIInput theInput;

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
            maxNumLabel.text = _maxValue.ToString();
        }
    }

    double _recentValue;
    public double RecentValue
    {
        get
        {
            return _recentValue;
        }
        // Colliders toggle only when the value crosses a bound, judged against the requested value
        // before clamping. With MaxValue 5, moving from 4 to 5 disables plus, and moving back to 4
        // enables it.
        set
        {
            if (value == MaxValue && _recentValue != MaxValue)
            {
                plusBtn.GetComponent<Collider>().enabled = false;
            }

            if (value != MaxValue && _recentValue == MaxValue)
            {
                plusBtn.GetComponent<Collider>().enabled = true;
            }

            if (value == 1 && _recentValue != 1)
            {
                minusBtn.GetComponent<Collider>().enabled = false;
            }

            if (value != 1 && _recentValue == 1)
            {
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
            if (theInput != null)
            {
                theInput.value = _recentValue.ToString();
            }
            recentNumLabel.text = _recentValue.ToString();
        }
    }

   


    /// <summary>
    /// MaxValue is set before RecentValue so the clamp uses the new bound. The colliders are then
    /// set directly, because the setter reacts only to transitions from the previous value.
    /// </summary>
    public void Init(double inputMaxValue)
    {
        MaxValue = inputMaxValue;
        RecentValue = 1;

        if (MaxValue == 1)
        {
            plusBtn.GetComponent<Collider>().enabled = false;
        }
        else
        {
            plusBtn.GetComponent<Collider>().enabled = true;
        }

        minusBtn.GetComponent<Collider>().enabled = true;
    }

    public void OnPlusBtnClicked()
    {
        // ++ reads RecentValue, adds 1 and assigns the result through the setter, so the result is
        // clamped.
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

    public void OnUIInputChange()
    {
        string inputValueString = UIInput.current.value;
        try
        {
            double outPutValue = Convert.ToDouble(inputValueString);
            outPutValue = Math.Min(outPutValue, MaxValue);
            outPutValue = Math.Max(outPutValue, 0);
            RecentValue = outPutValue;            
        }
        catch 
        {
            
        }
    }

}
