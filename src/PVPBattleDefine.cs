/*
 * Holds the timing, rotation, move-distance and scale values for PVP battle animations and exposes
 * them through a static Instance. Awake stores the instance and then calls SetBattleDefine, which
 * overwrites every public field, so the field initializers and any Inspector values are replaced
 * at startup. Instance stays null until some Awake has run, and if several components exist the
 * one whose Awake runs last is returned.
 */
using UnityEngine;

public class PVPBattleDefine : MonoBehaviour 
{

	
	private static PVPBattleDefine instance;

	public float rotationTime1 = 0.3f;
	/// <summary>
	/// 动作1 攻击者旋转角度
	/// </summary>
	public Vector3 rotation1 = new Vector3(0, 0, 16);

	public float rotationTime2 = 0.2f;
	/// <summary>
	/// //普通攻击初始镜头换位时的角度
	/// </summary>
	public Vector3 rotation2 = new Vector3(0, 0, 30);

	public float rotationTime3 = 0.3f;

	public float positonTime1 = 0.4f;
	/// <summary>
	/// 攻击者移动到中间点的距离
	/// </summary>
	public float postionMoveDetal = 40f;
	/// <summary>
	/// 攻击者返回到初始点的时间
	/// </summary>
	public float positonTime2 = 0.2f;

	/// <summary>
	/// 技能攻击旋转
	/// </summary>
	public float skillRotationTime1 = 0;
	public Vector3 skillRatation1 = new Vector3(0, 0, 0);

	public int skillRotationCount;
	/// <summary>
	/// 每次示旋转导致被攻击者的缩放
	/// </summary>
	public float skillRotationTime2;
	/// <summary>
	/// 每次旋转恢复被攻击者的时间
	/// </summary>
	public float skillRotationTime3;

	/// <summary>
	/// 技能攻击时，被攻击者的缩小动画
	/// </summary>
	public float hitScaleTime1;

	public Vector3 hitScale1 = new Vector3(0, 0, 16);
	/// <summary>
	/// 技能攻击时，被攻击者的放大动画
	/// </summary>
	public float hitScaleTime2;
	public Vector3 hitScale2 = new Vector3(0, 0, 16);
	/// <summary>
	/// 技能攻击时，被攻击者的还原动画动画
	/// </summary>
	public float hitScaleTime3;
	public static PVPBattleDefine Instance
	{
		get { return instance; }
	}
	
	void Awake()
	{
		// Assigned before the values are set, so Instance is readable while SetBattleDefine runs.
		instance = this;
		// Runs on every Awake, so edits made in the Inspector are lost when the component wakes.
		SetBattleDefine();
	}
	
	void SetBattleDefine()
	{
		//快速战斗的定义

		rotationTime1 = 0.3f;
		rotation1 = new Vector3(0, 0, 40);
		
		rotationTime2 = 0.1f;
		rotation2 = new Vector3(0, 0, -75);
		
		rotationTime3 = 0.1f;

		positonTime1 = 0.15f;
		postionMoveDetal = 40f;
		positonTime2 = 0.1f;

		skillRotationTime1 = 0;
		skillRatation1 = new Vector3(0, 0, 0);

		// Three skill rotations, each paired with the 0.5 and 0.1 times below.
		skillRotationCount = 3;
		skillRotationTime2 = 0.5f;
		skillRotationTime3 = 0.1f;

		hitScaleTime1 = 0.1f;
		// The first scale is below 1 and the second (1.05) is above it.
		hitScale1 = new Vector3(0.95f, 0.95f, 0.95f);

		hitScaleTime2 = 0.1f;
		hitScale2 = new Vector3(1.05f, 1.05f, 1.05f);

		hitScaleTime3 = 0.1f;
	}
}
