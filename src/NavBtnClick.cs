/*
 * Handles navigation buttons. Each button is set up with navBtn and playerSkillBtnNum, and OnClick
 * runs both switches with them, so one click can act in both menus. A case either fades UIMain to
 * a state or shows the wait panel and sends a request. Many cases first check
 * HelperTools.CheckFunctionUnlocked with a function id and do nothing while the function is
 * locked; values with no case do nothing. ScreenPosInit and CalculateOperatingAreaSize size the
 * level select panel between the top and bottom markers.
 */
using UnityEngine;


public class NavBtnClick : MonoBehaviour
{
    //关卡详细界面的引用
    public GameObject LevelSelectPanel;
    public GameObject LevelSelectTemplate;
    public GameObject LevelGridRoot;
    public GameObject levelSelectBg;
    public GameObject topWorldPosition;
    public GameObject bottomWorldPosition;
    public UIPanel LevelGridRootUIPanel = null;
    public UISprite LevelSelectBgUISprite = null;

    private LevelItemsInfo mLevelItemInfo;
    /// <summary>
    /// 0, the default, matches no case in either switch, so a button can take part in only one.
    /// </summary>
    public int navBtn; //顶部公有按钮
    public int playerSkillBtnNum; //自机战斗技能按钮
    /// <summary>
    /// Static, so every NavBtnClick instance shares these layout values.
    /// </summary>
    static int mScreenWorldWidth = 0;
    static float mScreenOffset = 0f;
    static float operatingAreaHeight = 0f;

	void Start () 
	{
	}
	
	void Update () 
    {
	}

    void OnClick()
    {

        // Both switches run on every click, top-bar action first.
        navBtnClick(navBtn);
        playerSkillBtnClick(playerSkillBtnNum);

    }

    //顶部公有按钮事件
    void navBtnClick(int nav)
    {
        // Some cases only fade; cases 3, 4, 6 and 22 also clear the UI state stack after the fade.
        switch (nav)
        {
            case 1:
                UIMain.Instance.FadeToUIState(UIState.MainState); 
                break;
            case 2:
                // Toggles the screen: from LeadingState it returns to MainState, from anything
                // else it enters LeadingState.
                if (UIMain.Instance.RecentUISTate != UIState.LeadingState)
                {
                    UIMain.Instance.FadeToUIState(UIState.LeadingState);
                }
                else
                {
                    UIMain.Instance.FadeToUIState(UIState.MainState);
                }   
                break;
            case 3:
                    UIMain.Instance.FadeToRetinueDetailPanelWithTop();
                    UIMain.Instance.ClearUIStateStack();
                break;
            case 4:
                UIMain.Instance.FadeToShopPanel();
                 UIMain.Instance.ClearUIStateStack();
                break;
            case 5:
                UIMain.Instance.FadeToUIState(UIState.ChallengeState);
                break;
            case 6:
                UIMain.Instance.FadeToLevelSelectState();
                UIMain.Instance.ClearUIStateStack();
                break;
            case 7:
                // The panel is fetched and stored on UIMain before the two info requests go out.
                GameMain.instance.EnterWaitServerPanel();
                UIMain.Instance.theSevenDayTargetPanel = UIMain.Instance.GetHelp(UIState.SevenDayTargetState, UIMain.Instance.theSevenDayTargetPanel).GetComponent<SevenDayTargetPanel>();
                NetSender.instance.SEND_SEVEN_DAYS_STORE_GET_INFO();
                NetSender.instance.SEND_SEVEN_DAYS_TARGET_GET_IFNO();
                break;

            case 20:
                UIMain.Instance.FadeToUIState(UIState.RechargeState);
                break;

            case 21:
                UIMain.Instance.FadeToUIState(UIState.FirstChargeRewardState);
                break;

            case 22:
                UIMain.Instance.FadeToNoticePanel();
                UIMain.Instance.ClearUIStateStack();
                break;

            case 23:
                UIMain.Instance.FadeToUIState(UIState.CouponState);
                break;
            case 24:
                // Only sends the request behind the wait panel; no state change happens here.
                GameMain.instance.EnterWaitServerPanel();
				NetSender.instance.Send_TimesTarget_GetInfo();
                break;
            case 25:
				// Does nothing until function 64 is unlocked.
				if(HelperTools.CheckFunctionUnlocked(64)){
					UIMain.Instance.FadeToUIState(UIState.RelicPalaceState);
				}
                break;


        }
    }

    //自机技能按鈕事件
    void playerSkillBtnClick(int num)
    {
        // Same two patterns as the top bar: direct fades, or a wait panel plus a request, most of
        // them behind an unlock check. 22 and any value without a case do nothing.
        switch (num)
        {
            case -1: //主界面
                UIMain.Instance.FadeToUIState(UIState.MainState); 
                break;
            case 1: //装备列表
                UIMain.Instance.FadeToUIState(UIState.EquipmentListState); 
                break; 
            case 2: //锻造
                UIMain.Instance.FadeToSmeltPanel(false); 
                break;
            case 3: //随从列表
                UIMain.Instance.FadeToUIState(UIState.RetinueListState); 
                break;
            case 4: //邮件
                // Mail opens through a list request with argument 0, not through a fade.
                GameMain.instance.EnterWaitServerPanel();
                NetSender.instance.SEND_MAIL_GET_LIST(0);
                break;
            case 5: //炼金
				if(HelperTools.CheckFunctionUnlocked(23)){
					UIMain.Instance.FadeToUIState(UIState.SmeltState);
				}
                break;
            case 6: //目标活动
                GameMain.instance.EnterWaitServerPanel();
                NetSender.instance.SEND_ENTER_ACTIVITY();
                break;
            case 7://神秘商店
                if(HelperTools.CheckFunctionUnlocked(21)){
                	GameMain.instance.EnterWaitServerPanel();
                	// Unlike the other request cases, this one is sent only when function 21 is
                	// unlocked.
                	NetSender.instance.SendSecretStoreRefresh(2, true, 1);
				}
                break;
            case 8://矿场
                if (HelperTools.CheckFunctionUnlocked(22))
                {
                    UIMain.Instance.FadeToUIState(UIState.MineState);
                }
                break;
            case 9://成就
                GameMain.instance.EnterWaitServerPanel();
                NetSender.instance.SEND_ACHIEVEMENT_GET_INFO();

                break;
            case 10://体力
                if(HelperTools.CheckFunctionUnlocked(37)){
					GameMain.instance.EnterWaitServerPanel();
					NetSender.instance.SEND_VITALITY_GET_INFO();
				}
                break;
            case 11://神秘山洞
                if(HelperTools.CheckFunctionUnlocked(27)){
                	GameMain.instance.EnterWaitServerPanel();
                	NetSender.instance.SendEnterMysteryCave();
				}
                break;
            case 12://黑市商人
                if(HelperTools.CheckFunctionUnlocked(26)){
                	UIMain.Instance.FadeToUIState(UIState.BlackMarketeerState); 
				}
                break;
            case 13://挑战赌石
                if(HelperTools.CheckFunctionUnlocked(41)){
                	UIMain.Instance.FadeToUIState(UIState.GambleStoneState);
				}
                break;
            case 14://好友
                UIMain.Instance.FadeToUIState(UIState.FriendState);
                break;
            case 15://公会
                if(HelperTools.CheckFunctionUnlocked(47)){
                	UIMain.Instance.FadeToGuildPanel();
				}
                break;
            case 16://祝福
                if (HelperTools.CheckFunctionUnlocked(43))
                {
                    GameMain.instance.EnterWaitServerPanel();
                    NetSender.instance.SendWishRank();
                }
                break;
            case 17://选项
                UIMain.Instance.FadeToUIState(UIState.OptionState);
                break;
            case 18://附魔
                if(HelperTools.CheckFunctionUnlocked(44)){
                	UIMain.Instance.FadeToUIState(UIState.EnchantState);
				}
                break;
            case 19://聊天
                UIMain.Instance.FadeToUIState(UIState.ChatState);
                break;
            case 20://神迹
                if(HelperTools.CheckFunctionUnlocked(53)){
                    GameMain.instance.EnterWaitServerPanel();
                    NetSender.instance.Send_GetBeliefInfo();
				}
                break;
            case 21://炼金合成
                if(HelperTools.CheckFunctionUnlocked(52)){
                	GameMain.instance.EnterWaitServerPanel();
                	NetSender.instance.SendEnterAlchemy();
				}
                break;
            case 23: //跨服天梯
                GameMain.instance.EnterWaitServerPanel();
                NetSender.instance.SendOverServerRequest();
                break;

        }
    }

    void ScreenPosInit()
    {
        // Fixes the clip width at 768 whatever the screen. With top y 500, bottom y -400 and panel
        // y 100, the area is 900 high. The panel moves to 400 - 360 = 40, and the clip height is
        // 900 - 200 = 700.
        mScreenWorldWidth = 768;
        CalculateOperatingAreaSize();
        LevelSelectPanel.transform.localPosition = new Vector3(0, mScreenOffset - 360);
        LevelSelectBgUISprite.height = (int)operatingAreaHeight;
        print(mScreenOffset + ",,," + operatingAreaHeight);
        LevelGridRootUIPanel.SetRect(0, 0, mScreenWorldWidth, LevelSelectBgUISprite.height - 200);
    }

    void CalculateOperatingAreaSize()
    {
        // Measures on hidden clones, so the real markers and panel stay where they are.
        GameObject topObj = GameObject.Instantiate(topWorldPosition);
        GameObject bottomObj = GameObject.Instantiate(bottomWorldPosition);
        GameObject panelObj = GameObject.Instantiate(LevelSelectPanel);
        topObj.transform.parent = topWorldPosition.transform.parent;
        topObj.transform.localPosition = topWorldPosition.transform.localPosition;
        topObj.transform.localScale = topWorldPosition.transform.localScale;
        bottomObj.transform.parent = bottomWorldPosition.transform.parent;
        bottomObj.transform.localPosition = bottomWorldPosition.transform.localPosition;
        bottomObj.transform.localScale = bottomWorldPosition.transform.localScale;
        panelObj.transform.parent = LevelSelectPanel.transform.parent;
        panelObj.transform.localPosition = LevelSelectPanel.transform.localPosition;
        panelObj.transform.localScale = LevelSelectPanel.transform.localScale;
        // Setting Transform.parent keeps the world position, so the clones' localPosition values
        // become coordinates in this object's space and can be compared directly.
        topObj.transform.parent = this.transform;
        bottomObj.transform.parent = this.transform;
        panelObj.transform.parent = this.transform;
        topObj.SetActive(false);
        bottomObj.SetActive(false);
        panelObj.SetActive(false);
        // Top minus bottom: 500 and -400 give 900.
        operatingAreaHeight = topObj.transform.localPosition.y - bottomObj.transform.localPosition.y;
        // Distance from the top marker down to the panel: 500 and 100 give 400.
        mScreenOffset = topObj.transform.localPosition.y - panelObj.transform.localPosition.y;
    }
}
