using UnityEngine;

/// <summary>
/// The seven-day target screen. NavBtnClick gets it through UIMain.GetHelp before it asks the
/// server for the seven-day store and target info; the replies fill it.
/// </summary>
public class SevenDayTargetPanel : MonoBehaviour
{
}
