/*
 * xUnit checks of GlobalLangVar's starting state: the handshaking labels hold fixed text, the
 * other public static string fields start empty, and the load flag is false.
 */
using System.Reflection;
using Xunit;

namespace BRITETO.Printer
{
    public class GlobalLangVarTests
    {
        [Fact]
        public void HandshakingLabelsHoldTheirFixedValuesBeforeLoading()
        {
            Assert.Equal("RTS_CTS", GlobalLangVar.SLang_Handshaking_CTS);
            Assert.Equal("XON_XOFF", GlobalLangVar.SLang_Handshaking_XOFF);
            Assert.Equal("MODE_RTS", GlobalLangVar.SLang_Handshaking_RTS);
            Assert.Equal("MODE_CTS", GlobalLangVar.SLang_Handshaking_CTS_2);
            Assert.Equal("MODE_RTS_CTS", GlobalLangVar.SLang_Handshaking_RTS_CTS);
            Assert.Equal("DTR/DSR", GlobalLangVar.SLang_Handshaking_DTR_DSR);
            Assert.Equal("XON/XOFF", GlobalLangVar.SLang_Handshaking_XON_XOFF);
        }

        [Fact]
        public void TextFieldsStartEmptyAndTheLangDllIsNotLoaded()
        {
            int count = 0;
            bool langDllFileFound = false;
            foreach (FieldInfo field in typeof(GlobalLangVar).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                // Handshaking labels are skipped because they are not empty, and non-string fields
                // are skipped so that only text fields are counted.
                if (field.FieldType != typeof(string) || field.Name.StartsWith("SLang_Handshaking_"))
                {
                    continue;
                }
                Assert.Equal("", (string)field.GetValue(null));
                count++;
                langDllFileFound |= field.Name == "LangDllFile";
            }
            // Exactly 1100 empty text fields are expected, one of them LangDllFile, so adding or
            // removing a text field means changing this count.
            Assert.Equal(1100, count);
            Assert.True(langDllFileFound);
            Assert.False(GlobalLangVar.LangDllHLoadIs);
        }
    }
}
