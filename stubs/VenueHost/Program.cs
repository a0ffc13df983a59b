// Stand-in for the venue server's part in loading a headset plug-in: the server is not here.
// It loads the plug-in assembly, finds PelroTra.Pelrotra_Glasses and calls, as the server does,
// Pelrotra_GetInfo, Pelrotra_Init, Pelrotra_Reset and Pelrotra_Close, printing what each returns.
// Usage: VenueHost.exe <plug-in.dll> [argument] [equipmentConfig] [customConfig]
using System;
using System.Reflection;

namespace VenueHost
{
    static class Program
    {
        static void Main(string[] args)
        {
            Type glasses = Assembly.LoadFrom(args[0]).GetType("PelroTra.Pelrotra_Glasses", true);
            string Arg(int i) => args.Length > i ? args[i] : "";

            // argument, equipmentArgument, config, equipmentConfig, customConfig, data
            Call(glasses, "Pelrotra_GetInfo", new object[] { null });
            Call(glasses, "Pelrotra_Init", new object[] { Arg(1), "", "", Arg(2), Arg(3), null });
            Call(glasses, "Pelrotra_Reset", new object[] { null });
            Call(glasses, "Pelrotra_Close", new object[] { null });
        }

        static void Call(Type glasses, string name, object[] parameters)
        {
            try
            {
                var result = (int[])glasses.GetMethod(name).Invoke(null, parameters);
                Console.WriteLine("{0}: {1}", name, result == null ? "null" : "{" + string.Join(", ", result) + "}");
            }
            catch (TargetInvocationException ex)
            {
                Console.WriteLine("{0}: {1}: {2}", name, ex.InnerException.GetType().Name, ex.InnerException.Message);
            }
        }
    }
}
