using UnityEngine;

/// <summary>
/// The seven-day target screen. NavBtnClick gets it through UIMain.GetHelp before it asks the
/// server for the seven-day store and target info; nothing in the program fills it from the
/// replies, so it shows nothing.
/// </summary>
public class SevenDayTargetPanel : MonoBehaviour
{
}
