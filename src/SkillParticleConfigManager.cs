/*
 * Builds the particle effect setup for each skill from two sources and keeps it in static
 * dictionaries. Init first reads skills from a protobuf file. It then loads standalone particle
 * entries by id, and finally builds more skills from a newer table whose columns refer to those
 * particle ids. A skill ID found in both sources keeps the protobuf version. The lookup methods
 * return empty placeholders on a miss, so callers need to check IDs rather than null.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using ProtoBuf;
using UnityEngine;

public class SkillParticleConfigManager : ProtoBase
{
    #region class PARTICLE_DATA
    public class PARTICLE_DATA
    {
        public int id;
        public int hitPoint;
        public string particle;
        public float time;//释放时间
        public float duration;//持续时间

        public string socketName=string.Empty;////挂接点
        public Vector3 offset; //偏移
        public Vector3 rotation;//旋转
        public Vector3 localScale;//大小
        public bool attach; //是否挂接
        //----
        public PARTICLE_DATA()
        {
        }

        /// <summary>
        /// Builds an entry from a table row. The socket code is turned into a name through
        /// GetSocketName, and offset, rotation and scale are read from semicolon-separated text by
        /// StringToV3.
        /// </summary>
        public PARTICLE_DATA(m.SingleParticleConfig sc)
        {
            id = sc.ID;
            hitPoint = sc.HitPoint;
            particle = sc.ParticleName;
            time = sc.DelayedTime;
            duration = sc.Duration;
            socketName = SkillParticleConfigManager.GetSocketName(sc.SocketName);
            offset = StringToV3(sc.Offset);
            rotation = StringToV3(sc.Rotation);
            localScale =StringToV3(sc.LocalScale);
            attach = sc.Attach;

        }

        /// <summary>
        /// Splits on ';' and parses up to the first three parts with the invariant culture, so
        /// decimals must use '.'. For example "0;1.5;-2" gives (0, 1.5, -2), while "3" gives (3, 0,
        /// 0) and logs an error because there is no third part. An empty string splits into one
        /// empty part, which float.Parse rejects with a FormatException.
        /// </summary>
        Vector3 StringToV3(string v3)
        {
            float _x = 0;
            float _y = 0;
            float _z = 0;
            string[] part = v3.Split(';');
            if (part.Length>0)
            {
                _x =float.Parse(part[0], CultureInfo.InvariantCulture);
            }
            if (part.Length>1)
            {
                _y = float.Parse(part[1], CultureInfo.InvariantCulture);
            }
            if (part.Length>2)
            {
                _z = float.Parse(part[2], CultureInfo.InvariantCulture);
            }
            else
            {
                UnityEngine.Debug.LogError("数组长度不足");
            }
         
            return new Vector3(_x,_y,_z);
        }


    }
    #endregion

    #region class SKILL_PARTICLE
    public class SKILL_PARTICLE
    {
        public int skillID;
        public List<PARTICLE_DATA> ActionParticleList;
        public List<PARTICLE_DATA> HitParticleList;
        public List<List<int>> HitPointList; //每个子列表中的#将会生成一个该特效，特效灰根据自身配置挂载到特定位置

        //移动轨迹特效
        public PARTICLE_DATA Orbs;//轨迹特效静态数据
        public string OrbsHitSocket; //挂接点
        public float InitVelocity = 20;
        public float Acceleration = 20;
        public float MaxVelocity = 40;

        //摄像机震动
        public bool cameraShake;
        public float cameraShakeTime;
        public int cameraShakePixelDelta;

        /// <summary>
        /// Converts an entry from the protobuf file. Every action and hit particle goes through
        /// Proto2Local, and the Orbs entry is converted as well, with no check for an absent value.
        /// </summary>
        public SKILL_PARTICLE(SkillParticleProto.SKILL_PARTICLE sp)
        {
            this.skillID = sp.ID;
            this.ActionParticleList = new List<PARTICLE_DATA>();
            this.HitParticleList = new List<PARTICLE_DATA>();
            for (int i = 0; i < sp.ActionParticleList.Count; i++)
            {
                this.ActionParticleList.Add(Proto2Local(sp.ActionParticleList[i]));
            }
            for (int i = 0; i < sp.HitParticleList.Count; i++)
            {
                this.HitParticleList.Add(Proto2Local(sp.HitParticleList[i]));
            }
            this.HitPointList = HitPointParse(sp.HitPointList);

            this.Orbs = Proto2Local(sp.Orbs);
            OrbsHitSocket = sp.OrbsHitSocket;
            InitVelocity = sp.InitVelocity;
            Acceleration = sp.Acceleration;
            MaxVelocity = sp.MaxVelocity;
            this.cameraShake = sp.cameraShake;
            this.cameraShakeTime = sp.cameraShakeTime;
            this.cameraShakePixelDelta = sp.cameraShakePixelDelta;
        }

        /// <summary>
        /// Placeholder with skillID -1. Its particle lists, HitPointList and Orbs stay null, and
        /// the velocity values keep the field defaults 20, 20 and 40. BuildSkill_Particle starts
        /// from this object and fills in every field.
        /// </summary>
        public SKILL_PARTICLE()
        {
            this.skillID = -1;
        }

        /// <summary>
        /// Copies only the name, timing, socket, offset, rotation and attach values. id, hitPoint
        /// and localScale keep their defaults, so entries built this way have a zero-vector
        /// localScale.
        /// </summary>
        PARTICLE_DATA Proto2Local(SkillParticleProto.PARTICLE_DATA pd)
        {
            return new PARTICLE_DATA
            {
                particle = pd.partile,
                time = pd.time,
                duration = pd.duration,
                socketName = pd.socketName,
                offset = new Vector3(pd.offset_x, pd.offset_y, pd.offset_z),
                rotation = new Vector3(pd.rotation_x, pd.rotation_y, pd.rotation_z),
                attach = pd.attach
                
            };
        }
        /// <summary>
        /// Turns each non-null HIT_POINT into one sublist of its values and drops null entries and
        /// empty sublists. For example [[2,3], null, [], [5]] becomes [[2,3], [5]].
        /// </summary>
        List<List<int>> HitPointParse(List<SkillParticleProto.HIT_POINT> list)
        {
            List<List<int>> re = new List<List<int>>();
            for (int i = 0; i < list.Count; i++)
            {
                SkillParticleProto.HIT_POINT hp = list[i];
                if (hp != null)
                {
                    List<int> temp = new List<int>();
                    for (int j = 0; j < hp.HitPint.Count; j++)
                    {
                        temp.Add(hp.HitPint[j]);
                    }
                    if (temp.Count>0)
                    {
                        re.Add(temp);
                    }
                }
            }
            return re;
        }

    }
    #endregion

    public static Dictionary<int, PARTICLE_DATA> particleDataDict = new Dictionary<int, PARTICLE_DATA>();
    public static Dictionary<int, SKILL_PARTICLE> SkillParticleDict = new Dictionary<int, SKILL_PARTICLE>();

    #region 函数定义
    /// <summary>
    /// The order matters. ReadSingleParticleData must fill particleDataDict before ReadDataNew
    /// resolves particle ids through LoadParticleData. ReadData runs first, so protobuf skills win
    /// over same-ID rows from the newer table.
    /// </summary>
    public static void Init()
    {

        ReadData();

        ReadSingleParticleData();

        ReadDataNew();
    }

    /// <summary>
    /// Reads the file from the persistent data path in asset-bundle mode and from Resources
    /// otherwise. If the Resources asset is absent, spList keeps its freshly constructed value.
    /// Skill IDs are inserted with Add, so a repeated ID inside this file throws.
    /// </summary>
    static void ReadData()
    {
        SkillParticleProto.SKILL_PARTICLES spList = new SkillParticleProto.SKILL_PARTICLES();
        if (GameDefine.assetbundleMode)
        {
            byte[] b = IOManager.Instance.ReadFileFromPersistentDataPath("Config/SkillParticleConfig/SkillParticleConfig.bytes");
            MemoryStream ms = new MemoryStream(b);
            spList = Serializer.Deserialize<SkillParticleProto.SKILL_PARTICLES>(ms);
        }
        else
        {
            TextAsset ta = (TextAsset)Resources.Load("Config/SkillParticleConfig/SkillParticleConfig");
            if (ta!=null)
            {
                MemoryStream ms = new MemoryStream(ta.bytes);
                spList = Serializer.Deserialize<SkillParticleProto.SKILL_PARTICLES>(ms);
            }
        }
        for (int i = 0; i < spList.ParticleList.Count; i++)
        {
            SKILL_PARTICLE sp = new SKILL_PARTICLE(spList.ParticleList[i]);
            SkillParticleDict.Add(sp.skillID, sp);
        }
    }

    static void ReadSingleParticleData()
    {
        List<m.SingleParticleConfig> singleParticleList = LoadPoto<m.SingleParticleConfig>("SingleParticleConfig");
        for (int i = 0; i < singleParticleList.Count; i++)
        {
            m.SingleParticleConfig spc = singleParticleList[i];
            PARTICLE_DATA pd = new PARTICLE_DATA(spc);
            particleDataDict.Add(pd.id, pd);
        }
    }

    static void ReadDataNew()
    {
        List<m.SkillParticlesConfig> skillParticleLit = LoadPoto<m.SkillParticlesConfig>("SkillParticlesConfig");
        for (int i = 0; i < skillParticleLit.Count; i++)
        {
            m.SkillParticlesConfig sc = skillParticleLit[i];
            SKILL_PARTICLE sp = BuildSkill_Particle(sc);
            // A skill already loaded by ReadData is kept, and the table row is only logged, so the
            // first source wins.
            if (SkillParticleDict.ContainsKey(sp.skillID))
            {
                Debug.LogError("读取技能特效时，出现重复的技能 id =" + sp.skillID);
            }
            else
            {
                SkillParticleDict.Add(sp.skillID, sp);
            }
        }
    }

    /// <summary>
    /// Assembles a skill from a table row whose particle columns hold ids into particleDataDict.
    /// The text "-1" means no particles; any other value is split on ';', so "101;102" yields two
    /// entries. int.Parse throws on a non-numeric piece, while an id missing from particleDataDict
    /// quietly yields an empty PARTICLE_DATA.
    /// </summary>
    static SKILL_PARTICLE BuildSkill_Particle(m.SkillParticlesConfig sc)
    {
        SKILL_PARTICLE sp = new SKILL_PARTICLE();
        sp.skillID = sc.ID;
        sp.ActionParticleList=new List<PARTICLE_DATA>();
        if (sc.ActionParticles!="-1")
        {
            string[] ids = sc.ActionParticles.Split(';');
            foreach (var id in ids)
            {
                sp.ActionParticleList.Add(LoadParticleData(int.Parse(id)));
            }
        }
        sp.HitParticleList = new List<PARTICLE_DATA>();
        if (sc.HitParticles != "-1")
        {
            string[] ids = sc.HitParticles.Split(';');
            foreach (var id in ids)
            {
                sp.HitParticleList.Add(LoadParticleData(int.Parse(id)));
            }
        }
        // An Orbs value of -1 leaves sp.Orbs null.
        if (sc.Orbs!=-1)
        {
            sp.Orbs = LoadParticleData(sc.Orbs);
        }
        sp.OrbsHitSocket = GetSocketName(sc.OrbsHitSocket);
        sp.InitVelocity = sc.InitVelocity;
        sp.Acceleration = sc.acceleration;
        sp.MaxVelocity = sc.MaxVelocity;
        sp.cameraShake = sc.CameraShake;
        sp.cameraShakeTime = sc.ShakeTime;
        sp.cameraShakePixelDelta = sc.ShakePixelDelta;
        return sp;
    }

    /// <summary>
    /// Maps a numeric socket code to a socket name: 0 gives "None" and 1 to 7 give the listed names
    /// (for example 2 gives "FX_Mid"). Any other code returns an empty string.
    /// </summary>
    static string GetSocketName(int id)
    {
        string SocketName = string.Empty;
        switch (id)
        {
            case 0:
                SocketName = "None";
                break;

            case 1:
                SocketName = "FX_Feet";
                break;
            case 2:
                SocketName = "FX_Mid";
                break;
            case 3:
                SocketName = "FX_Top";
                break;
            case 4:
                SocketName = "MainCameraEffectTargetLow";
                break;
            case 5:
                SocketName = "MainCameraEffectTargetMid";
                break;
            case 6:
                SocketName = "MainCameraEffectTargetHigh";
                break;
            case 7:
                SocketName = "Fx_Weapon";
                break;
            default:
                break;
        }
        return SocketName;
    }

    #endregion

    /// <summary>
    /// A miss returns a new placeholder with skillID -1 and null lists, without logging, so callers
    /// should check skillID before reading the lists.
    /// </summary>
    public static SKILL_PARTICLE LoadSkillParticle(int skillParticleID)
    {
        if (SkillParticleDict.ContainsKey(skillParticleID))
        {
            return SkillParticleDict[skillParticleID];
        }
        return new SKILL_PARTICLE();
    }

    /// <summary>
    /// A miss returns a new empty PARTICLE_DATA, with id 0 and a null particle name, without
    /// logging anything.
    /// </summary>
    public static PARTICLE_DATA LoadParticleData(int particleDataID)
    {
        if (particleDataDict.ContainsKey(particleDataID))
        {
            return particleDataDict[particleDataID];
        }
        return new PARTICLE_DATA();
    }

}
