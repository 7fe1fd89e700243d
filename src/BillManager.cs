/*
 * Keeps purchase bills that have not yet reached the server in PlayerPrefs, so they survive
 * restarts and can be sent again. Init must run first: it builds the key for this server and user,
 * reloads the saved bills into memory, then sends each one again for receipt validation.
 * ReceiveBill stores a new bill and FinishBill drops one. Both rewrite the saved ID list, so
 * memory and PlayerPrefs stay matched.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// 订单管理
/// 维护客户端未发送到服务端的订单，
/// </summary>
public class BillManager
{
    /// <summary>
    /// Key under which the ID list is saved; for server 5 and user 42 it becomes "5|42".
    /// </summary>
    static string BILL_KEY = string.Empty;

    // 缓存数据
    // <BillID, BillData>
    static List<string> mBillIDList;
    static Dictionary<string, string> mBillDict;

    public BillManager()
    {
    }

    public static void Init(int serverID, int userID)
    {
        // <ServerID>|<UserID>
        BILL_KEY = serverID + "|" + userID;
        // Recovery must come first, because resending reads the collections that recovery fills.
        RecoverBill();
        ResendBill();
    }

    public static void ReceiveBill(string billID, string billData)
    {
        AddBill(billID, billData);
    }

    public static void FinishBill(string billID)
    {
        RemoveBill(billID);
    }

    // 恢复订单信息
    private static void RecoverBill()
    {
        mBillIDList = new List<string>();
        mBillDict = new Dictionary<string, string>();

        if (PlayerPrefs.HasKey(BILL_KEY))
        {
            string text = PlayerPrefs.GetString(BILL_KEY);
            string[] split = text.Split(';');
            foreach (string billID in split)
            {
                // An ID whose data entry is gone is skipped, so it drops out of memory and out of
                // the next saved list.
                if (PlayerPrefs.HasKey(billID))
                {
                    string billData = PlayerPrefs.GetString(billID);
                    mBillIDList.Add(billID);
                    mBillDict.Add(billID, billData);
                }
            }
        }
    }

    // 发送订单
    private static void ResendBill()
    {
        for (int i = 0; i < mBillIDList.Count; ++i)
        {
            string billID = mBillIDList[i];
            string billData = mBillDict[billID];
            // 提取 channelID 并且从原始数据中分离
            int last = billData.LastIndexOf('|');
            string channelID = billData.Substring(last + 1);
            billData = billData.Substring(0, last);
            NetSender.instance.SEND_RECEIPT_VALIDATING(1, billData, channelID, string.Empty);
        }
    }

    // 更新订单关键字
    private static void SetBillID()
    {
        // Joins the IDs with ';', so ["a","b"] is saved as "a;b".
        string text = mBillIDList.Count > 0 ? mBillIDList[0] : string.Empty;
        for (int i = 1; i < mBillIDList.Count; ++i)
            text += ";" + mBillIDList[i];
        PlayerPrefs.SetString(BILL_KEY, text);
    }

    private static void AddBill(string billID, string billData)
    {
        mBillIDList.Add(billID);
        // A repeated ID makes Dictionary.Add throw.
        mBillDict.Add(billID, billData);
        PlayerPrefs.SetString(billID, billData);
        SetBillID();
    }

    private static void RemoveBill(string billID)
    {
        // An unknown ID does nothing, so finishing the same bill twice leaves state unchanged.
        if (!mBillDict.ContainsKey(billID))
            return;

        mBillDict.Remove(billID);
        mBillIDList.Remove(billID);
        PlayerPrefs.DeleteKey(billID);
        SetBillID();
    }
}
