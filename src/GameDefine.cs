/*
 * Holds the game's global settings as static fields and has no methods: build and channel
 * identity, server URLs built from one host and port, scene names, resource folder prefixes,
 * stamina and time constants, slot-unlock tables and battle-power thresholds. Other code reads
 * these fields directly, and the non-const ones (such as SERVER_ID, SERVER_NAME and ZBState) can
 * be reassigned at runtime. Static initializers run in declaration order, so each derived field
 * depends on the fields declared above it.
 */
using UnityEngine;
using System.Collections.Generic;

public class GameDefine
{
	public static string EDITOR_CHANNEL_NAME = "ANDROID_HMBT(黑马变态)";
	public static int THIRD_PARTY_ID = 105; // 渠道号

	public static string GAME_NAME = "千姬覺醒";       // 游戏名字
	public static string BUNDLE_IDENTIFIER = "com.teldetra.google.wdj";   // 应用的唯一标示
	public static string VERSION = "3.4.18";   // 应用功能版本(決定客戶端相容）
	public static int VERSION_CODE = 3418; //热更资源包版本（決定資源相容）
	public static string HOST = "login.game.example";   // 登录验证主机 
	public static int PORT = 8088;  // 登录验证端口
	/// <summary>
	/// Built once, when the class is first initialized, from HOST and PORT as they stand then;
	/// reassigning HOST or PORT later does not update this or the other address strings.
	/// </summary>
	public static string LOGIN_ADDRESS = "http://" + HOST + ":" + PORT + "/projectg_login/pc";   // 登录认证服
	public static string COLLECT_ADDRESS = "http://" + HOST + ":" + PORT + "/projectg_info";  // 信息采集
	public static string REGISTER_ADDRESS = "https://" + HOST + ":" + PORT + "/register/tryRegister";  // 用户注册
	public static string BINDING_ADDRESS = "https://" + HOST + ":" + PORT + "/register/tryRegisterAndBind";  // 绑定注册
	public static string START_SCENE = "StartScene";  // 初始场景
	public static string LOADING_SCENE = "LoadingScene";   // 加载场景
	public static string TDGA_Prefix = "HMBT";   // 游戏简称
	public static int ClientTypeForAssetBundle = 307;	//客户端类型给Ｂｕｎｄｌｅ用，Ｉｏｓ３０１　安・３０２　安直包・３０３　ＭＡＣ編　　３０４　ＭＡＣＩＯＳ　３０５　地址转换　３０６　本地苹果编包　３０７　正式平台
	public static string ResVersion_ADDRESS = "http://" + HOST + ":" + PORT + "/ResVersion"; // 获取资源包版本
	public static string ResList_ADDRESS = "http://" + HOST + ":" + PORT + "/ResList";   // 获取资源清单
    public static string CHANGEPW_ADDRESS = "https://" + HOST + ":" + PORT + "/register/resetPwd"; // 密碼變更
    public static string IOS_ShuaBangStateADDRESS = "http://" + HOST + ":" + PORT + "/SBZB";  // 取得IOS審核包狀態

	public static int ZBID = 1; // 上架號
	public static int ZBState = -1; // 上架條件狀態
	/// <summary>
	/// A mutable list, so any code holding the class can add or remove scene entries.
	/// </summary>
	public static List<string> BUILD_SECENE_LIST = new List<string>{	   // 編包場景列表
		"MainScene/BattleScene",
		"MainScene/MainScene",
		"MainScene/MainScene_Empty",
		"MainScene/RestartScene",
		"MainScene/PeakScene"
	};
	#region debug use

	public static bool DEBUG_MODE = false;   // debug 模式(清除PlayerPrebs本地缓存)
	public static int SERVER_ID = 0;  //服务器ID
	public static string SERVER_NAME;  // 服务器名称
	public static bool assetbundleMode = false; // 資源載入模式 false->遠端bundle true->local bundle
	public static bool haveLocalAssets = true; // 本地是否有資源 需要另外載入
	#endregion
	#region Resource Path

	/// <summary>
	/// Each prefix ends with a slash so that an asset name can be appended directly.
	/// </summary>
	public const string HeroModelPath = "CharacterPrefab/"; // 角色図
	public const string MasterModelPath = "MasterPrefab/"; // 召喚図
	public const string SceneObjPath = "ScenePrefab/";  // 關卡図
	public const string EquipObjPath = "WeaponPrefab/";  // 武器図
	public const string SkillParticlePath = "SkillParticlePrefab/";  // 技能光效図
	public const string BuffParticlePath = "BuffParticle_new/"; // buff光效図
	public const string UIParticlePath = "UI_ParticlePrefab/"; // UI光效図
	public const string UIPrefabPath = "UIPrefab/UI/"; // UI prefab路徑
	public const string UIIconPath = "UIPrefab/Icon/"; // UI Icon路徑
	public const string UIChapterMapPath = "UIPrefab/ChapterUI/";  // 章節地圖路徑
	public const string UIGuidePath = "UIPrefab/GuideUI/";  // 新手引導
	public const string bgPath = "UITexture/BG/"; // 背景図路徑
	public const string cPath = "UITexture/Character/"; // Character図路徑
	public const string ProtoPath = "Config/ClientProto/";  // Proto路徑
	public const string SystemPath = "System/"; // system図路徑

	#endregion

	public static int FULL_STAMINA  = 200; // 体力上限
	/// <summary>
	/// 6 * 6 * 10000 = 360,000 ms, which is six minutes per stamina point.
	/// </summary>
	public static long STAMINA_TIME = 6 * 6 * 10000;  // 回复体力所需的时间  毫秒

	public const int MILSECOND_1SECOND = 1000; // 1 秒
	public const int MILSECOND_1MINITE = 60 * MILSECOND_1SECOND; // 1 分
	public const int MILSECOND_1HOUR = 60 * MILSECOND_1MINITE; // 1 小時
	public const int MILSECOND_ONE_DAY = 24 * MILSECOND_1HOUR;  // 1 天
	/// <summary>
	/// 7 * 24 * 60 * 60 * 1000 = 604,800,000, which fits in an int (max 2,147,483,647); a four-week
	/// constant built the same way would overflow int.
	/// </summary>
	public const int MILSECOND_ONE_WEEK = 7 * MILSECOND_ONE_DAY; // 一周

	public static int[] rebornTimesNeededToUnlockMainForceSlot = new int[] { 0, 0, 1, 4, 7 };//主力部隊 
	public static int[] rebornTimesNeededToUnlockAuxForceSlot = new int[] { 10, 12, 14, 17, 20 };//助戰部隊 
	/// <summary>
	/// Holds the main-force array followed by the aux-force array, giving ten entries indexed by
	/// slot; it is not derived from them, so all three must be edited together.
	/// </summary>
	public static int[] rebornTimesNeededToUnlockSlot = new int[] { 0, 0, 1, 4, 7, 10, 12, 14, 17, 20 };

	// 战力阈值
	public static double BP_10000 = 10000;
	public static double BP_1000K = 1000 * 1000;
	/// <summary>
	/// These int products (1,000,000 and 100,000,000) fit in an int before conversion to double.
	/// From here on, each step multiplies a double by 1000, so BP_100ll reaches 1e59, far beyond
	/// the range of long.
	/// </summary>
	public static double BP_100M = 10 * 10 * 1000 * 1000;
	public static double BP_100G = BP_100M * 1000;
	public static double BP_100T = BP_100G * 1000;
	public static double BP_100KT = BP_100T * 1000;
	public static double BP_100MT = BP_100KT * 1000;
	public static double BP_100GT = BP_100MT * 1000;
	public static double BP_100aa = BP_100GT * 1000;
	public static double BP_100bb = BP_100aa * 1000;
	public static double BP_100cc = BP_100bb * 1000;
	public static double BP_100dd = BP_100cc * 1000;
	public static double BP_100ee = BP_100dd * 1000;
	public static double BP_100ff = BP_100ee * 1000;
	public static double BP_100gg = BP_100ff * 1000;
	public static double BP_100hh = BP_100gg * 1000;
	public static double BP_100ii = BP_100hh * 1000;
	public static double BP_100jj = BP_100ii * 1000;
	public static double BP_100kk = BP_100jj * 1000;
	public static double BP_100ll = BP_100kk * 1000;
	/// <summary>
	/// Ascending thresholds: index 0 to 1 rises 100 times (10,000 to 1,000,000), and every later
	/// step rises 1000 times. The array copies the BP values at initialization, so reassigning a BP
	/// field afterwards does not change it.
	/// </summary>
	public static double[] battlePowerThreshold = new double[] {
				BP_10000, BP_1000K, BP_100M, BP_100G, BP_100T, BP_100KT, BP_100MT, BP_100GT
				, BP_100aa, BP_100bb, BP_100cc, BP_100dd, BP_100ee, BP_100ff, BP_100gg, BP_100hh, BP_100ii, BP_100jj, BP_100kk, BP_100ll
			};
}
