/**
 * Automatically generated file.
 * It is not recommended to manually edit this file.
 */

using System.ComponentModel;
using ProtoBuf;

namespace lanmetia {
    //商店购买物品请求
[System.Serializable]
[ProtoContract(Name = @"StoreBuyItemRequestProto")]
public class StoreBuyItemRequestProto : IExtensible
{
    /// <summary>
    /// storeId and id are both required in the request, so each is written even when 0.
    /// </summary>
    private int _storeId;
    [ProtoMember(1, IsRequired = true, Name = @"storeId", DataFormat = DataFormat.TwosComplement)]
    public int storeId
    {
        get { return _storeId; }
        set { _storeId = value; }
    }
    private int _id;
    [ProtoMember(2, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
    public int id
    {
        get { return _id; }
        set { _id = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

//商店购买物品响应
[System.Serializable]
[ProtoContract(Name = @"StoreBuyItemResponseProto")]
public class StoreBuyItemResponseProto : IExtensible
{
    /// <summary>
    /// result is required and always written.
    /// </summary>
    private int _result;
    [ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
        get { return _result; }
        set { _result = value; }
    }
    /// <summary>
    /// storeId is required in the response as well, but id at tag 3 is optional.
    /// </summary>
    private int _storeId;
    [ProtoMember(2, IsRequired = true, Name = @"storeId", DataFormat = DataFormat.TwosComplement)]
    public int storeId
    {
        get { return _storeId; }
        set { _storeId = value; }
    }
    /// <summary>
    /// id defaults to 0. A response with an id of 0 omits tag 3, and a missing tag 3 reads back as
    /// 0.
    /// </summary>
    private int _id;
    [DefaultValue(default(int))]
    [ProtoMember(3, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
    public int id
    {
        get { return _id; }
        set { _id = value; }
    }
    /// <summary>
    /// getRelicId is optional with a default of 0. A value of 0 and an absent field deserialize the
    /// same way.
    /// </summary>
    private int _getRelicId;
    [DefaultValue(default(int))]
    [ProtoMember(4, IsRequired = false, Name = @"getRelicId", DataFormat = DataFormat.TwosComplement)]
    public int getRelicId
    {
        get { return _getRelicId; }
        set { _getRelicId = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
    

/// <summary>
/// Only id at tag 1 is required. The other eleven members, tags 2 to 12, are optional and left off
/// the wire when they equal their defaults.
/// </summary>
[System.Serializable]
[ProtoContract(Name = @"RefreshItemProto")]
public class RefreshItemProto : IExtensible
{
    private int _id;
    [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
    public int id
    {
        get { return _id; }
        set { _id = value; }
    }
    /// <summary>
    /// num, itemId, type and costType default to 0. A value of 0 is not written and reads back as
    /// 0.
    /// </summary>
    private int _num;
    [DefaultValue(default(int))]
    [ProtoMember(2, IsRequired = false, Name = @"num", DataFormat = DataFormat.TwosComplement)]
    public int num
    {
        get { return _num; }
        set { _num = value; }
    }
    private int _itemId;
    [DefaultValue(default(int))]
    [ProtoMember(3, IsRequired = false, Name = @"itemId", DataFormat = DataFormat.TwosComplement)]
    public int itemId
    {
        get { return _itemId; }
        set { _itemId = value; }
    }
    private int _type;
    [DefaultValue(default(int))]
    [ProtoMember(4, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
    public int type
    {
        get { return _type; }
        set { _type = value; }
    }
    private int _costType;
    [DefaultValue(default(int))]
    [ProtoMember(5, IsRequired = false, Name = @"costType", DataFormat = DataFormat.TwosComplement)]
    public int costType
    {
        get { return _costType; }
        set { _costType = value; }
    }
    /// <summary>
    /// isSold defaults to false, so only a true value is written. A missing tag 6 reads back as
    /// false.
    /// </summary>
    private bool _isSold;
    [DefaultValue(default(bool))]
    [ProtoMember(6, IsRequired = false, Name = @"isSold", DataFormat = DataFormat.Default)]
    public bool isSold
    {
        get { return _isSold; }
        set { _isSold = value; }
    }
    /// <summary>
    /// cost is a long at tag 7, while relicPrice at tag 11 is an int. Values outside the int range
    /// can only travel in cost.
    /// </summary>
    private long _cost;
    [DefaultValue(default(long))]
    [ProtoMember(7, IsRequired = false, Name = @"cost", DataFormat = DataFormat.TwosComplement)]
    public long cost
    {
        get { return _cost; }
        set { _cost = value; }
    }
    /// <summary>
    /// relicPos, relicStar, relicType, relicPrice and relicRank, at tags 8 to 12, are optional ints
    /// with a default of 0. Each one is omitted at 0.
    /// </summary>
    private int _relicPos;
    [DefaultValue(default(int))]
    [ProtoMember(8, IsRequired = false, Name = @"relicPos", DataFormat = DataFormat.TwosComplement)]
    public int relicPos
    {
        get { return _relicPos; }
        set { _relicPos = value; }
    }
    private int _relicStar;
    [DefaultValue(default(int))]
    [ProtoMember(9, IsRequired = false, Name = @"relicStar", DataFormat = DataFormat.TwosComplement)]
    public int relicStar
    {
        get { return _relicStar; }
        set { _relicStar = value; }
    }
    private int _relicType;
    [DefaultValue(default(int))]
    [ProtoMember(10, IsRequired = false, Name = @"relicType", DataFormat = DataFormat.TwosComplement)]
    public int relicType
    {
        get { return _relicType; }
        set { _relicType = value; }
    }
    private int _relicPrice;
    [DefaultValue(default(int))]
    [ProtoMember(11, IsRequired = false, Name = @"relicPrice", DataFormat = DataFormat.TwosComplement)]
    public int relicPrice
    {
        get { return _relicPrice; }
        set { _relicPrice = value; }
    }
    private int _relicRank;
    [DefaultValue(default(int))]
    [ProtoMember(12, IsRequired = false, Name = @"relicRank", DataFormat = DataFormat.TwosComplement)]
    public int relicRank
    {
        get { return _relicRank; }
        set { _relicRank = value; }
    }
    /// <summary>
    /// Keeps any tags above 12, or other undeclared tags, that arrive from a peer, so they are
    /// written again if this object is re-serialized.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
    

/// <summary>
/// The first four flags, tags 1 to 4, are required and always written, even when false. The last
/// two, tags 5 and 6, are optional.
/// </summary>
[System.Serializable]
[ProtoContract(Name = @"StoreRefreshAlertProto")]
public class StoreRefreshAlertProto : IExtensible
{
    /// <summary>
    /// As required bools, the four flags at tags 1 to 4 are written as false rather than omitted.
    /// </summary>
    private bool _refreshArenaShop;
    [ProtoMember(1, IsRequired = true, Name = @"refreshArenaShop", DataFormat = DataFormat.Default)]
    public bool refreshArenaShop
    {
        get { return _refreshArenaShop; }
        set { _refreshArenaShop = value; }
    }
    private bool _refreshSecretShop;
    [ProtoMember(2, IsRequired = true, Name = @"refreshSecretShop", DataFormat = DataFormat.Default)]
    public bool refreshSecretShop
    {
        get { return _refreshSecretShop; }
        set { _refreshSecretShop = value; }
    }
    private bool _refreshDamageShop;
    [ProtoMember(3, IsRequired = true, Name = @"refreshDamageShop", DataFormat = DataFormat.Default)]
    public bool refreshDamageShop
    {
        get { return _refreshDamageShop; }
        set { _refreshDamageShop = value; }
    }
    private bool _refreshDeathShop;
    [ProtoMember(4, IsRequired = true, Name = @"refreshDeathShop", DataFormat = DataFormat.Default)]
    public bool refreshDeathShop
    {
        get { return _refreshDeathShop; }
        set { _refreshDeathShop = value; }
    }
    /// <summary>
    /// refreshRelicShop and refreshGoddessShop are optional with a default of false. They are
    /// written only when true, and a message without tags 5 and 6 reads both as false.
    /// </summary>
    private bool _refreshRelicShop;
    [DefaultValue(default(bool))]
    [ProtoMember(5, IsRequired = false, Name = @"refreshRelicShop", DataFormat = DataFormat.Default)]
    public bool refreshRelicShop
    {
        get { return _refreshRelicShop; }
        set { _refreshRelicShop = value; }
    }
    private bool _refreshGoddessShop;
    [DefaultValue(default(bool))]
    [ProtoMember(6, IsRequired = false, Name = @"refreshGoddessShop", DataFormat = DataFormat.Default)]
    public bool refreshGoddessShop
    {
        get { return _refreshGoddessShop; }
        set { _refreshGoddessShop = value; }
    }
    /// <summary>
    /// Holds undeclared tags from the wire, created only when GetExtensionObject is called with
    /// createIfMissing true.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}




}
