// Example of the host's part for the WMI providers (HP_BIOSConfig, HP_TPMFirmware): binds the
// provider class, sends the request document (a file, or "-" for standard input) to its static get,
// put or exec, and prints the return code and the response document. The device is the stand-in's
// (MIK_DEVICE_FILE, default ~/.mik-device/device.xml).
using System;
using System.IO;
using System.Reflection;

class Program
{
    static int Main(string[] args)
    {
        if (args.Length != 3 || Array.IndexOf(new[] { "get", "put", "exec" }, args[1]) < 0)
        {
            Console.Error.WriteLine("usage: SiamHostExample HP_BIOSConfig|HP_TPMFirmware get|put|exec REQUEST.xml|-");
            return 2;
        }

        Type provider = args[0] == "HP_TPMFirmware" ? typeof(com.hp.siam.tpm.HP_TPMFirmware)
                      : args[0] == "HP_BIOSConfig" ? typeof(com.hp.siam.biosconfig.HP_BIOSConfig) : null;
        if (provider == null)
        {
            Console.Error.WriteLine("unknown provider class " + args[0]);
            return 2;
        }
        string request = args[2] == "-" ? Console.In.ReadToEnd() : File.ReadAllText(args[2]);

        Activator.CreateInstance(provider);
        object[] parameters = { request, null };
        int code = (int)provider.GetMethod(args[1], BindingFlags.Public | BindingFlags.Static).Invoke(null, parameters);

        Console.WriteLine("{0}.{1} returned {2}", args[0], args[1], code);
        Console.WriteLine(parameters[1]);
        return 0;
    }
}
