// Build step: Retarget <assembly> <stand-in.dll>...
// Moves every type reference whose full name a stand-in declares (System.Data.OleDb.*, the WebBrowser
// types) from the framework assembly to that stand-in, then checks that every member the assembly uses
// on a moved type resolves in the stand-in. Exits 1 listing what is missing.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Mono.Cecil;

static class Program
{
    static int Main(string[] args)
    {
        var resolver = new DefaultAssemblyResolver();
        foreach (string dir in args.Skip(1).Select(Path.GetDirectoryName).Append(Path.GetDirectoryName(args[0])).Append("/usr/lib/mono/4.5").Distinct())
        {
            resolver.AddSearchDirectory(dir);
        }
        var standIns = new Dictionary<string, AssemblyNameReference>();
        var coveredNamespaces = new HashSet<string> { "System.Data.OleDb" };
        foreach (string path in args.Skip(1))
        {
            AssemblyDefinition standIn = AssemblyDefinition.ReadAssembly(path);
            var name = AssemblyNameReference.Parse(standIn.FullName);
            foreach (TypeDefinition type in standIn.MainModule.Types.Where(t => t.IsPublic))
            {
                standIns[type.FullName] = name;
            }
        }

        bool changed = false;
        var missing = new List<string>();
        var moved = new HashSet<string>();
        byte[] image = File.ReadAllBytes(args[0]);
        using (var module = ModuleDefinition.ReadModule(new MemoryStream(image), new ReaderParameters { AssemblyResolver = resolver }))
        {
            foreach (TypeReference type in module.GetTypeReferences().Where(t => t.DeclaringType == null))
            {
                AssemblyNameReference target;
                if (standIns.TryGetValue(type.FullName, out target))
                {
                    moved.Add(type.FullName);
                    if (type.Scope.Name == target.Name)
                    {
                        continue;
                    }
                    AssemblyNameReference reference = module.AssemblyReferences.FirstOrDefault(a => a.Name == target.Name);
                    if (reference == null)
                    {
                        reference = new AssemblyNameReference(target.Name, target.Version);
                        module.AssemblyReferences.Add(reference);
                    }
                    type.Scope = reference;
                    changed = true;
                }
                else if (coveredNamespaces.Contains(type.Namespace))
                {
                    missing.Add("type " + type.FullName);
                }
            }
            foreach (MemberReference member in module.GetMemberReferences())
            {
                if (!moved.Contains(member.DeclaringType.GetElementType().FullName))
                {
                    continue;
                }
                IMemberDefinition found = null;
                try
                {
                    found = member is MethodReference ? (IMemberDefinition)((MethodReference)member).Resolve() : ((FieldReference)member).Resolve();
                }
                catch (AssemblyResolutionException)
                {
                }
                if (found == null)
                {
                    missing.Add("member " + member.FullName);
                }
            }
            if (missing.Count > 0)
            {
                foreach (string item in missing.Distinct())
                {
                    Console.Error.WriteLine("Retarget: error: " + args[0] + ": the stand-in lacks " + item);
                }
                return 1;
            }
            if (changed)
            {
                module.Write(args[0]);
            }
        }
        return 0;
    }
}
