// Stand-in for the login server and the game server: the player that the game server keeps, read from a JSON file.
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Text.Json;
using ProtoBuf;
using lanmetia;

namespace GameServer
{
    /// <summary>
    /// Turns the player file into the enter-game snapshot. The file names the player's own values (cid, name,
    /// isMale, lv, exp, gold, diamond, crystal, stamina, energy, viplevel, soulLevel, soulPoint), the weapons
    /// ({id, lv, equipped, rank, raise}, ids of the equipment table) and retinues ({id, lv, exp, rank, star}, ids
    /// of the retinue table) that the player owns, and the day's challenge counters ({id, battleTimes, buyTimes,
    /// totalTimes}, by the client's counter ids: 1 boss, 2 arena, 3 secret place, 4 ladder, 5 goblin, 6 mine ...). Everything else the player has not got yet: those parts of the
    /// snapshot are sent empty.
    /// </summary>
    public static class PlayerFile
    {
        public static EnterGameCharProto Load(string path)
        {
            using (JsonDocument doc = JsonDocument.Parse(File.ReadAllText(path)))
            {
                JsonElement root = doc.RootElement;
                EnterGameCharProto proto = new EnterGameCharProto();
                proto.cid = Int(root, "cid", 1);
                proto.name = Str(root, "name", "Player");
                proto.isMale = Bool(root, "isMale", true);
                proto.lv = Int(root, "lv", 1);
                proto.exp = Int(root, "exp", 0);
                proto.gold = Num(root, "gold", 0);
                proto.diamond = Int(root, "diamond", 0);
                proto.crystal = Int(root, "crystal", 0);
                proto.stamina = Int(root, "stamina", 0);
                proto.energy = Int(root, "energy", 0);
                proto.viplevel = Int(root, "viplevel", 0);
                // The soul path starts at level 1 with no point lit.
                proto.fixsoul = new FixSoulProto();
                proto.fixsoul.soulLevel = Int(root, "soulLevel", 1);
                proto.fixsoul.soulPoint = Int(root, "soulPoint", 0);

                proto.weapons = new WeaponsProto();
                proto.weapons.equippedIds = new IntValuesProto();
                JsonElement list;
                if (root.TryGetProperty("weapons", out list))
                {
                    foreach (JsonElement w in list.EnumerateArray())
                    {
                        WeaponProto weapon = new WeaponProto();
                        weapon.id = Int(w, "id", 0);
                        weapon.lv = Int(w, "lv", 1);
                        weapon.equipped = Bool(w, "equipped", false);
                        weapon.rank = Int(w, "rank", 1);
                        weapon.raise = Int(w, "raise", 1);
                        proto.weapons.weapons.Add(weapon);
                        if (weapon.equipped)
                            proto.weapons.equippedIds.values.Add(weapon.id);
                    }
                }
                if (root.TryGetProperty("retinues", out list))
                {
                    foreach (JsonElement r in list.EnumerateArray())
                    {
                        RetinueProto retinue = new RetinueProto();
                        retinue.id = Int(r, "id", 0);
                        retinue.lv = Int(r, "lv", 1);
                        retinue.exp = Int(r, "exp", 0);
                        retinue.rank = Int(r, "rank", 1);
                        retinue.star = Int(r, "star", 1);
                        proto.retinues.Add(retinue);
                    }
                }
                if (root.TryGetProperty("challenges", out list))
                {
                    foreach (JsonElement c in list.EnumerateArray())
                    {
                        ChallengeInfoProto challenge = new ChallengeInfoProto();
                        challenge.id = Int(c, "id", 0);
                        challenge.battleTimes = Int(c, "battleTimes", 0);
                        challenge.buyTimes = Int(c, "buyTimes", 0);
                        challenge.totalTimes = Int(c, "totalTimes", 0);
                        proto.challenges.Add(challenge);
                    }
                }
                proto.currentTime = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
                FillEmpty(proto, 0);
                return proto;
            }
        }

        /// <summary>
        /// Gives every part of a message that is still missing an empty message of its type, and every missing
        /// byte field an empty one (the client reads them without checking for null), down to a few levels.
        /// </summary>
        public static void FillEmpty(object message, int depth)
        {
            if (depth > 4)
                return;
            foreach (PropertyInfo p in message.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (p.GetIndexParameters().Length > 0)
                    continue;
                if (typeof(IExtensible).IsAssignableFrom(p.PropertyType) && p.CanWrite)
                {
                    object part = p.GetValue(message);
                    if (part == null)
                    {
                        part = Activator.CreateInstance(p.PropertyType);
                        p.SetValue(message, part);
                    }
                    FillEmpty(part, depth + 1);
                }
                else if (p.PropertyType == typeof(byte[]) && p.CanWrite && p.GetValue(message) == null)
                {
                    // Bit sets and nested data go out as present and empty.
                    p.SetValue(message, new byte[0]);
                }
                else if (typeof(IList).IsAssignableFrom(p.PropertyType) && p.PropertyType.IsGenericType)
                {
                    IList items = p.GetValue(message) as IList;
                    if (items == null)
                        continue;
                    foreach (object item in items)
                    {
                        if (item is IExtensible)
                            FillEmpty(item, depth + 1);
                    }
                }
            }
        }

        static int Int(JsonElement e, string name, int fallback)
        {
            JsonElement v;
            return e.TryGetProperty(name, out v) ? v.GetInt32() : fallback;
        }

        static double Num(JsonElement e, string name, double fallback)
        {
            JsonElement v;
            return e.TryGetProperty(name, out v) ? v.GetDouble() : fallback;
        }

        static bool Bool(JsonElement e, string name, bool fallback)
        {
            JsonElement v;
            return e.TryGetProperty(name, out v) ? v.GetBoolean() : fallback;
        }

        static string Str(JsonElement e, string name, string fallback)
        {
            JsonElement v;
            return e.TryGetProperty(name, out v) ? v.GetString() : fallback;
        }
    }
}
