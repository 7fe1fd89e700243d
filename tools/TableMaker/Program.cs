// Writes the table files that the game loads (Assets/Resources/Config/ClientProto/<Table>.bytes) from their
// readable source rows (Assets/TableSource/<Table>.json: an array of objects named by the m.<Table> properties).
// SkillParticleConfig.json is one SkillParticleProto.SKILL_PARTICLES object, written to
// Config/SkillParticleConfig/SkillParticleConfig.bytes.
// usage: dotnet run --project tools/TableMaker [-- Table ...]   (no names: every source file)
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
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
                object particles = Read(Path.Combine(source, name + ".json"), typeof(SkillParticleProto.SKILL_PARTICLES));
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
            IList list = (IList)Read(Path.Combine(source, name + ".json"), typeof(List<>).MakeGenericType(row));
            using (FileStream stream = File.Create(Path.Combine(output, name + ".bytes")))
            {
                Serializer.NonGeneric.Serialize(stream, list);
            }
            Console.WriteLine(name + ": " + list.Count + " rows");
        }
        return 0;
    }

    // protogen lists have no setter: their rows go into the list the object holds; a column the row
    // lacks is an error.
    private static readonly JsonSerializerOptions Options = new JsonSerializerOptions
    {
        PreferredObjectCreationHandling = JsonObjectCreationHandling.Populate,
        UnmappedMemberHandling = JsonUnmappedMemberHandling.Disallow,
        NumberHandling = JsonNumberHandling.AllowReadingFromString,
    };

    private static object Read(string file, Type type)
    {
        return JsonSerializer.Deserialize(File.ReadAllText(file), type, Options);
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
