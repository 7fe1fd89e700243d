/*
 * One buff icon in a PVPState row. Init colours the level label by config type, sets the icon
 * sprite, and stores the id, level, rounds left and the particle objects the icon owns. Refresh
 * updates level and rounds; Remove destroys the particles and the icon.
 */
using System.Collections.Generic;
using UnityEngine;

public class SingleBuff : MonoBehaviour {

    public UISprite icon;
    public UILabel levelLabel;

    public int buffId;
    public int level;
    public int leftRound;

    public List<GameObject> stayParticles;

    /// <summary>
    /// Until Init runs, an icon holds id 0, level 1 and 99 rounds.
    /// </summary>
    public SingleBuff()
    {
        buffId = 0;
        level = 1;
        leftRound = 99;
    }

    public void Init(int buffId, int level, int leftRound, List<GameObject> stayParticleList)
    {
        PeakConfigManager.PeakBuffConfig config = PeakConfigManager.GetPeakBuffConfig(buffId);
        // Config types other than 1, 2 or 3 leave the label colour unchanged.
        if (config.type == 1)
        {
            levelLabel.color = Color.green;
        }
        else if (config.type == 2)
        {
            levelLabel.color = Color.red;
        }
        else if (config.type == 3)
        {
            levelLabel.color = Color.yellow;
        }
        icon.spriteName = config.icon;
        // Level 1 or below shows no number; level 2 shows "2".
        levelLabel.text = level > 1 ? level.ToString() : string.Empty;

        this.buffId = buffId;
        this.level = level;
        this.leftRound = leftRound;
        this.stayParticles = stayParticleList;
    }

    public void Refresh(int level,int leftRound)
    {
        this.level = level;
        this.leftRound = leftRound;
        levelLabel.text = level > 1 ? level.ToString() : string.Empty;
    }

    public void Remove()
    {
        if (stayParticles != null && stayParticles.Count > 0)
        {
            foreach (var par in stayParticles)
            {
                Destroy(par);
            }
        }
        Destroy(gameObject);
    }
}
