// Stand-in for the ArcLanguageTranslator COM server (see README). The language files it reads (webadmin.lan,
// found through the registry) are not installed here, so every text is handed back unchanged.
namespace ArcLanguageTranslator
{
    public class ArcTranslatorClass : ArcTranslator
    {
        public string LanguageFile { get; set; }
        public string MissingWordsFile { get; set; }
        public string RegistryKey { get; set; }
        public string RegistryPath { get; set; }
        public bool DebugMessages { get; set; }
        public bool UpperCaseUntranslated { get; set; }

        public void InitializeEnvironment()
        {
        }

        public string TranslateText(string iSection, string iText)
        {
            return iText;
        }
    }
}
