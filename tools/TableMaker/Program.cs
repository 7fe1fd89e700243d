// Writes the table files that the game loads (Assets/Resources/Config/ClientProto/<Table>.bytes) from their
// readable source rows (Assets/TableSource/<Table>.json: an array of objects named by the m.<Table> properties).
// SkillParticleConfig.json is one SkillParticleProto.SKILL_PARTICLES object, written to
// Config/SkillParticleConfig/SkillParticleConfig.bytes.
// usage: dotnet run --project tools/TableMaker [-- Table ...]   (no names: every source file)
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using LitJson;
using ProtoBuf;

public static class Program
{
    public static int Main(string[] args)
    {
        string root = FindRoot();
        string source = Path.Combine(root, "Assets", "TableSource");
        string output = Path.Combine(root, "Assets", "Resources", "Config", "ClientProto");
        Directory.CreateDirectory(output);
        List<string> names = new List<string>(args);
        if (names.Count == 0)
        {
            foreach (string file in Directory.GetFiles(source, "*.json"))
            {
                names.Add(Path.GetFileNameWithoutExtension(file));
            }
        }
        Assembly game = typeof(ProtoBase).Assembly;
        foreach (string name in names)
        {
            if (name == "SkillParticleConfig")
            {
                object particles = Fill(typeof(SkillParticleProto.SKILL_PARTICLES),
                    JsonMapper.ToObject(File.ReadAllText(Path.Combine(source, name + ".json"))));
                string folder = Path.Combine(root, "Assets", "Resources", "Config", "SkillParticleConfig");
                Directory.CreateDirectory(folder);
                using (FileStream stream = File.Create(Path.Combine(folder, name + ".bytes")))
                {
                    Serializer.NonGeneric.Serialize(stream, particles);
                }
                Console.WriteLine(name + " written");
                continue;
            }
            Type row = game.GetType("m." + name, true);
            IList list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(row));
            JsonData rows = JsonMapper.ToObject(File.ReadAllText(Path.Combine(source, name + ".json")));
            for (int i = 0; i < rows.Count; i++)
            {
                list.Add(Fill(row, rows[i]));
            }
            using (FileStream stream = File.Create(Path.Combine(output, name + ".bytes")))
            {
                Serializer.NonGeneric.Serialize(stream, list);
            }
            Console.WriteLine(name + ": " + list.Count + " rows");
        }
        return 0;
    }

    private static object Fill(Type type, JsonData data)
    {
        object obj = Activator.CreateInstance(type);
        foreach (string key in data.Keys)
        {
            PropertyInfo property = type.GetProperty(key);
            if (property == null)
            {
                throw new InvalidDataException(type.Name + " has no column " + key);
            }
            if (!property.CanWrite && typeof(IList).IsAssignableFrom(property.PropertyType))
            {
                // protogen lists have no setter: their rows are added to the list the object holds.
                IList list = (IList)property.GetValue(obj);
                Type item = property.PropertyType.GetGenericArguments()[0];
                for (int i = 0; i < data[key].Count; i++)
                {
                    list.Add(data[key][i].IsObject ? Fill(item, data[key][i]) : Value(item, data[key][i]));
                }
                continue;
            }
            property.SetValue(obj, data[key].IsObject ? Fill(property.PropertyType, data[key]) : Value(property.PropertyType, data[key]));
        }
        return obj;
    }

    private static object Value(Type type, JsonData data)
    {
        if (type == typeof(string))
        {
            return data.IsString ? (string)data : data.ToJson();
        }
        if (type == typeof(bool))
        {
            return (bool)data;
        }
        return Convert.ChangeType(data.ToJson(), type, CultureInfo.InvariantCulture);
    }

    private static string FindRoot()
    {
        for (DirectoryInfo dir = new DirectoryInfo(Directory.GetCurrentDirectory()); dir != null; dir = dir.Parent)
        {
            if (Directory.Exists(Path.Combine(dir.FullName, "Assets", "TableSource")))
            {
                return dir.FullName;
            }
        }
        throw new DirectoryNotFoundException("Assets/TableSource not found above the working folder");
    }
}
