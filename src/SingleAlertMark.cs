using UnityEngine;

/// <summary>
/// The red dot on a button: shown while there is something to do behind it (upgrade, claim,
/// unread messages), hidden otherwise. Show(num) also writes the count on it.
/// </summary>
public class SingleAlertMark : MonoBehaviour
{
    // Holds the count for Show(num); a mark without a count leaves it empty.
    public UILabel numLabel;

    public void ApplyInfo(bool needToShow)
    {
        if (needToShow)
        {
            Show();
        }
        else
        {
            Hide();
        }
    }

    public void Show()
    {
        gameObject.SetActive(true);
        if (numLabel != null)
        {
            numLabel.text = string.Empty;
        }
    }

    public void Show(int num)
    {
        gameObject.SetActive(true);
        if (numLabel != null)
        {
            numLabel.text = num.ToString();
        }
    }

    public void Hide()
    {
        gameObject.SetActive(false);
    }
}
