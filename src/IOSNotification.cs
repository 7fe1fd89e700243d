/*
 * Declares CNotice, a notice record with an id, a time, a text and a loop flag, and
 * IOSNotification, a component whose static Instance holds the most recently awoken instance. cmp
 * orders two notices by their DateTime, earliest first.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class CNotice
{
	public int unique;
	public System.DateTime dt;
	public string msg;
	public bool isLoop;
}

public class IOSNotification : MonoBehaviour 
{

	private List<CNotice> cnlist = new List<CNotice>();
	private static IOSNotification sInstance;
	
	public static IOSNotification Instance {
		get{
			return sInstance;
		}
	}
	
	private void Awake(){
		sInstance = this;
	}

	public void NoticeInit()
	{
		
	}
	
	public void PushNotice(int unique, int sec, string msg , bool isLoop)
	{
		
	}
	
	public void CancelNotice(int unique)
	{

	}
	
	public void CancelAllNotice()
	{
		
	}

	IEnumerator ClearAllLocalNotifications()
	{
		yield return new WaitForSeconds(0.1f);
	}
	
	private void RecalculateAllBadgeNum()
	{

	}
	
	private int cmp(CNotice a, CNotice b){
		return a.dt.CompareTo( b.dt );
	}
}
