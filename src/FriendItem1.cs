/*
 * A friend list row. Init stores the player and shows name, level, online state or days offline,
 * and portrait with arena border. The operate button passes the stored player's id to the friend
 * panel.
 */
using UnityEngine;


public class FriendItem1 : MonoBehaviour {

    public UISprite Icon;
    public UISprite Border;
    public UILabel Name;
    public UILabel Level;
    public UILabel State;

    private C_BriefPlayer mPlayer;

    public void Init(C_BriefPlayer player)
    {
        mPlayer = player;

        Name.text = player.name;
        Level.text = player.level.ToString();
        if (player.inGame)
        {
            State.text = LSCManager.GetLS(LSInfo.在线);
            State.color = new Color(67/255f, 221/255f, 56/255f);
        }
        else
        {
            // The offline time is in milliseconds and is converted to whole days. For example,
            // 216,000,000 ms is 2.5 days, shown as 2. Under one day shows the plain offline text.
            long dis = GameTimeManager.instance.Local_MS - player.leaveTime;

            int day = (int)(dis / 1000 / 3600 / 24);

            State.text = day > 0? string.Format(LSCManager.GetLS(LSInfo.离线_天), day.ToString()) : LSCManager.GetLS(LSInfo.离线);
            State.color = new Color(110/255f, 107/255f, 106/255f);

        }


        Icon.spriteName = player.isMale ? "MalePortrait" : "FemalePortrait";
        Border.spriteName = "ItemBack" + (player.peakArenaGrade > 0 ? player.peakArenaGrade.ToString() : string.Empty);
        Border.MakePixelPerfect();
    }

    void Start()
    {
    }

    void Update()
    {
    }

    public void OnOperateBtnClick()
    {
        // Init must have run first, since the click uses the player it stored.
        UIMain.Instance.theFriendPanel.ReceiveFriendItemClick(mPlayer.id);
    }

}
