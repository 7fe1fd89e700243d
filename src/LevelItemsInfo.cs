using UnityEngine;

/// <summary>
/// The items of the level select screen's stage list. NavBtnClick keeps a reference to it beside
/// the level panel's widgets; nothing reads it yet.
/// </summary>
public class LevelItemsInfo : MonoBehaviour
{
}
