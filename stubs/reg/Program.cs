// Stand-in for Windows' reg.exe, which can't be had here: does "reg import FILE" and nothing else.
// Writes the keys and values of a .reg file (version 5.00; HKEY_CURRENT_USER or HKEY_LOCAL_MACHINE;
// "name"="text", "name"=dword:hex, @="text") with Microsoft.Win32.Registry, which Mono keeps under ~/.mono/registry.
using System;
using System.IO;
using System.Text.RegularExpressions;
using Microsoft.Win32;

/// <summary>
/// Reads lines in order, writing each value under the latest [section]'s key; the first bad line
/// exits with 1.
/// </summary>
static class Program
{
    static readonly Regex Value = new Regex(@"^(?:""(?<name>(?:[^""\\]|\\.)*)""|@)=(?:""(?<text>(?:[^""\\]|\\.)*)""|dword:(?<dword>[0-9a-fA-F]{1,8}))$");

    static int Main(string[] args)
    {
        if (args.Length != 2 || !args[0].Equals("import", StringComparison.OrdinalIgnoreCase))
            return Fail("Uso: reg import FILE");
        if (!File.Exists(args[1]))
            return Fail("File non trovato: " + args[1]);

        string[] lines = File.ReadAllLines(args[1]);
        if (lines.Length == 0 || lines[0].Trim() != "Windows Registry Editor Version 5.00")
            return Fail("Il file non è un file di registro: " + args[1]);

        RegistryKey key = null;
        for (int i = 1; i < lines.Length; i++)
        {
            string line = lines[i].Trim();
            if (line == "" || line.StartsWith(";")) continue;
            if (line.StartsWith("[") && line.EndsWith("]"))
            {
                key?.Close();
                // A [-key] line, which the real reg.exe reads as deleting that key, fails here as
                // an unknown hive.
                key = OpenKey(line.Substring(1, line.Length - 2));
                if (key == null) return Fail("Chiave non valida: " + line);
                continue;
            }
            Match m = Value.Match(line);
            if (key == null || !m.Success) return Fail("Riga " + (i + 1) + " non valida: " + line);
            string name = Unescape(m.Groups["name"].Value);
            if (m.Groups["dword"].Success)
                key.SetValue(name, Convert.ToInt32(m.Groups["dword"].Value, 16), RegistryValueKind.DWord);
            else
                key.SetValue(name, Unescape(m.Groups["text"].Value), RegistryValueKind.String);
        }
        key?.Close();
        Console.WriteLine("Operazione completata.");
        return 0;
    }

    static RegistryKey OpenKey(string path)
    {
        int slash = path.IndexOf('\\');
        string hive = slash < 0 ? path : path.Substring(0, slash);
        string sub = slash < 0 ? "" : path.Substring(slash + 1);
        RegistryKey root = hive == "HKEY_CURRENT_USER" ? Registry.CurrentUser
            : hive == "HKEY_LOCAL_MACHINE" ? Registry.LocalMachine : null;
        return root?.CreateSubKey(sub);
    }

    static string Unescape(string text)
    {
        return Regex.Replace(text, @"\\(.)", "$1");
    }

    static int Fail(string reason)
    {
        Console.Error.WriteLine(reason);
        return 1;
    }
}
