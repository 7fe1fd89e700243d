/*
 * Represents one tab of the non-paged type strip. ApplyInfo stores the owning root and the tab's
 * type number and labels it. OnClick reports that type to the root, and UpdateCheckSprite shows
 * the check mark only when the tab's type is the selected one.
 */
using UnityEngine;

public class EquipmentListPanelEquipmentTypeSelectPropKai : MonoBehaviour
{
    private EquipmentListPanelEquipmentTypeSelectRootKai propRootCache;

    private int typeNumCache;

    public UILabel typeNameLabel;


    public GameObject checkSrite;

    public void ApplyInfo(EquipmentListPanelEquipmentTypeSelectRootKai inputPropRoot, int inputType)
    {
        propRootCache = inputPropRoot;

        typeNumCache = inputType;

        typeNameLabel.text = HelperTools.GetEquipmentTypeName(inputType);
    }

    public void UpdateCheckSprite(int recentOperatingID)
    {
        checkSrite.SetActive(recentOperatingID == typeNumCache);
    }

    public void OnClick()
    {
        propRootCache.OnPropClicked(typeNumCache);
    }
}
