// Der Start: übernimmt den Teil des Hostprogramms. Es registriert die Einstellungen unter einer neuen GUID
// und ruft das Modul auf, wie der Host ein Modul lädt: über den Typnamen.
using System;
using System.Data;
using Dorrinex.Framework.Base;

namespace Etiketten.Example
{
    internal static class Program
    {
        [STAThread]
        private static int Main(string[] args)
        {
            Type modul = Type.GetType("Common.App.Anl.Etiketten.EtikettenDruck, Common.App.Anl.Etiketten", true);
            object etikettenDruck = Activator.CreateInstance(modul);
            if (args.Length == 2 && args[0] == "druck")
            {
                DataSet settings = new DataSet();
                settings.ReadXml(args[1]);
                Guid guid = Guid.NewGuid();
                ApplicationFactory.Application.SetNamedObject(guid, settings);
                modul.GetMethod("StarteEtikettenDruck").Invoke(etikettenDruck, new object[] { guid.ToString() });
            }
            else if (args.Length == 3 && args[0] == "designer")
            {
                modul.GetMethod("StarteEtikettenDesigner").Invoke(etikettenDruck, new object[] { args[1], args[2] });
            }
            else
            {
                Console.Error.WriteLine("Aufruf: Example.exe druck <settings.xml> | designer <vorlage> <0|1>");
                return 1;
            }
            return 0;
        }
    }
}
