// Example for the BIOS alias library (com.hp.dfm.biosalias): loads an alias file and a BIOS settings file, prints the
// settings as the settings document CollectionOf.ToString() writes, then what Comparer gives for the
// settings against the aliases, and for the settings against that written copy of them.
using System;
using System.IO;
using com.hp.dfm.biosalias;

class Program
{
    static int Main(string[] args)
    {
        string dir = AppDomain.CurrentDomain.BaseDirectory;
        string aliasFile = args.Length > 0 ? args[0] : Path.Combine(dir, "aliases.xml");
        string settingsFile = args.Length > 1 ? args[1] : Path.Combine(dir, "settings.xml");

        Builder aliasBuilder = new Builder("aliases");
        aliasBuilder.OnParserMessage += Report;
        CollectionOf<AliasSetting> aliases = aliasBuilder.FromAliasFile(aliasFile, true);

        Builder settingsBuilder = new Builder("settings");
        settingsBuilder.OnParserMessage += Report;
        CollectionOf<BiosSetting> settings = settingsBuilder.FromSettingsFile(settingsFile, true);
        if (aliases == null || settings == null)
            return 1;

        Console.WriteLine("{0} aliases from {1}", aliases.Count, aliases.SourceName);
        Console.WriteLine("{0} settings from {1}", settings.Count, settings.SourceName);
        Console.WriteLine();
        Console.WriteLine(settings.ToString());

        Console.WriteLine("Comparer, settings against aliases:");
        foreach (var r in new Comparer().Compare(settings, aliases))
            Console.WriteLine("  {0,-13} {1}: {2}", r.Item4, r.Item1.Name, r.Item3.TrimEnd().Replace("\r\n", "\r\n" + new string(' ', 16)));

        string copy = Path.GetTempFileName();
        File.WriteAllText(copy, settings.ToString());
        CollectionOf<BiosSetting> reread = new Builder("copy").FromSettingsFile(copy, true);
        File.Delete(copy);

        Console.WriteLine("Comparer, settings against the copy written by ToString():");
        foreach (var r in new Comparer().Compare(settings, reread))
            Console.WriteLine("  {0,-13} {1}", r.Item3, (r.Item1 ?? r.Item2).Name);
        return 0;
    }

    static void Report(object sender, ParserEventArgs e)
    {
        if (e.Severity != MessageType.Debug)
            Console.Error.WriteLine(e.Message);
    }
}
