/*
 * Sets up the non-paged type tabs. Init gives each tab its array index as its type and clicks tab
 * 0, so the list opens on type 0, all types, before the scroll view resets. OnPropClicked rebuilds
 * the equipment list for that type with the panel's cached mode and moves the check mark.
 */
using UnityEngine;

public class EquipmentListPanelEquipmentTypeSelectRootKai : MonoBehaviour
{
    public EquipmentListPanel theEquipmentListPanel;

    public UIScrollView theScrollView;

    public EquipmentListPanelEquipmentTypeSelectPropKai[] propKais;

    public void Init()
    {
        for (int i = 0; i < propKais.Length; i++)
        {
            propKais[i].ApplyInfo(this, i);
        }

        propKais[0].OnClick();

        theScrollView.ResetPosition();
    }

    public void OnPropClicked(int targetType)
    {
        theEquipmentListPanel.ApplyInfo(null, targetType, theEquipmentListPanel.recentEquipmentSetType, theEquipmentListPanel.forEnchantPanelCache, theEquipmentListPanel.forAlchemyPanelCache);

        for (int i = 0; i < propKais.Length; i++)
        {
            propKais[i].UpdateCheckSprite(targetType);
        }
    }

}
