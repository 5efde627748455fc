/*
 * Holds the value sets the program shares (converter kinds, icons, interface languages, project
 * identifiers and string categories), nested in the Enums class so they are written as
 * Enums.Name.Value.
 */
namespace ProgrammingTools.Classes
{
    public class Enums
    {
        /// <summary>
        /// geen is the first member and has no explicit value, so it is 0 and is what an unset
        /// ConverterType holds.
        /// </summary>
        public enum ConverterType
        {
            geen,
            CreateCrudClass,
            CreateCrudProps,
            CreateFavicon,
            CreateProperties,
            FormatJson,
            FormatXml,
            InitializerVars,
            MinifyCss,
            MinifyJavascript,
            MinifySass,
            RemoveTabs,
            ReverseVarAssign,
            SbAppendLine,
            StringFormat,
            TabifyString,
            ToMultiLine,
            ToSingleLine,
            EscapeQuotes,
            UnEscapeQuotes,
            RandomStrings,
        }

        public enum Icon
        {
            None,
            About,
            Add,
            Browse,
            Check,
            Close,
            Colorpicker,
            Delete,
            Edit,
            Maximize,
            Pin,
            Questionmark,
            Save,
            Settings,
            Unpin,
            Validate
        }

        /// <summary>
        /// Globals.InitGlobals picks one of these from the current UI culture, with EN as the
        /// fallback.
        /// </summary>
        public enum Taal
        {
            NL, EN, DE
        }

        /// <summary>
        /// The values are explicit and not contiguous (1 to 6, then steps of 10), so reordering the
        /// members leaves them unchanged; Globals.IsCloseConfirm tests four of them.
        /// </summary>
        public enum projectID
        {
            TrainDB = 1,
            Boekhoud = 2,
            Norsalix = 3,
            DutchMarklin = 4,
            BrirolioCms = 5,
            HelpDesk = 6,
            TaskRunner = 10,
            Calculator = 20,
            ProgrammingTools = 30,
            DesktopTimer = 40,
            AdminPanel = 50,
            DesktopClock = 60,
            MarklinDownloader = 70,
            BRIROLIOApp = 80,
            TwoFactor = 90
        }

        public enum soort_string
        {
            Normaal, Capitalize, Decimal, Email, Integer, JavaScript, Lower, Nbsp, Postcode, ReplaceBR, Telefoon, Upper, UrlForController, UrlForHyperLink, Website, WeirdChars, Zoekterm
        }
    }
}
