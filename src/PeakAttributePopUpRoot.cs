using System;
using UnityEngine;

/// <summary>
/// Popup of the peak formation screen with the player's eight peak attributes. It opens through
/// ApplyInfo and runs the given callback when it is closed, so the formation screen goes back to
/// the state it came from.
/// </summary>
public class PeakAttributePopUpRoot : MonoBehaviour
{
    public UILabel SRLabel;
    public UILabel ARLabel;
    public UILabel HRLabel;
    public UILabel CRLabel;
    public UILabel GPLabel;
    public UILabel DRLabel;
    public UILabel ERLabel;
    public UILabel WRLabel;

    private Action onClosed;

    public void ApplyInfo(Action closedCallback)
    {
        onClosed = closedCallback;
        C_PlayerInfo playerInfo = GameData.Instance.playerInfo;
        SRLabel.text = playerInfo.CalculatePVPSR().ToString();
        ARLabel.text = playerInfo.CalculatePVPAR().ToString();
        HRLabel.text = playerInfo.CalculatePVPHR().ToString();
        CRLabel.text = playerInfo.CalculatePVPCR().ToString();
        GPLabel.text = playerInfo.CalculatePVPGP().ToString();
        DRLabel.text = playerInfo.CalculatePVPDR().ToString();
        ERLabel.text = playerInfo.CalculatePVPER().ToString();
        WRLabel.text = playerInfo.CalculatePVPWR().ToString();
        gameObject.SetActive(true);
    }

    public void OnCloseBtnClick()
    {
        gameObject.SetActive(false);
        if (onClosed != null)
        {
            onClosed();
        }
    }
}
