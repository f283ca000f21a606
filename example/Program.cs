/*
 * Applies command-line name=value pairs to the public static string fields of GlobalLangVar
 * through reflection. It then sets the load flag from LangDllFile and prints the handshaking
 * labels and the load state, so the output shows every assignment made.
 */
using System;
using System.Reflection;

namespace BRITETO.Printer
{
    /// <summary>
    /// A caller's part: fills text fields by name, as a language loader does, and reads them back.
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            foreach (string arg in args)
            {
                // The split is at the first '=', so "A=b=c" gives name "A" and value "b=c". An
                // argument without '=' keeps its whole text as the name, for the message.
                int eq = arg.IndexOf('=');
                string name = eq < 0 ? arg : arg.Substring(0, eq);
                FieldInfo field = typeof(GlobalLangVar).GetField(name, BindingFlags.Public | BindingFlags.Static);
                if (eq < 0 || field == null || field.FieldType != typeof(string))
                {
                    Console.WriteLine(name + ": no such text field");
                    continue;
                }
                field.SetValue(null, arg.Substring(eq + 1));
                Console.WriteLine(name + " = " + field.GetValue(null));
            }

            // This runs after the loop, so it is true only when an argument set LangDllFile to a
            // non-empty value.
            GlobalLangVar.LangDllHLoadIs = GlobalLangVar.LangDllFile != "";

            Console.WriteLine("Handshaking: " + string.Join(", ", new string[] {
                GlobalLangVar.SLang_Handshaking_CTS, GlobalLangVar.SLang_Handshaking_XOFF,
                GlobalLangVar.SLang_Handshaking_RTS, GlobalLangVar.SLang_Handshaking_CTS_2,
                GlobalLangVar.SLang_Handshaking_RTS_CTS, GlobalLangVar.SLang_Handshaking_DTR_DSR,
                GlobalLangVar.SLang_Handshaking_XON_XOFF }));
            Console.WriteLine("LangDllFile = " + GlobalLangVar.LangDllFile + ", LangDllHLoadIs = " + GlobalLangVar.LangDllHLoadIs);
        }
    }
}
