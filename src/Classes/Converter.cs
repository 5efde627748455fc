/*
 * Turns pasted text into code or reformatted text for the main window's tools. Most methods take
 * the input already split into lines and rewrite each line with a regular expression or a plain
 * replace, joining the results with Environment.NewLine through PerLine. FormatJson and FormatXml
 * take the whole text and throw on malformed input. RandomStrings reads its text as a count.
 * FirstUpper is shared with CrudClass.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace ProgrammingTools.Classes
{
    /// <summary>
    /// The text tools of the main window. DemoMode holds a sample input and output of each.
    /// </summary>
    public static class Converter
    {
        /// <summary>
        /// A double-quoted literal in which a backslash escapes the next character, so "a \"b\""
        /// matches as one piece and an escaped quote does not end it.
        /// </summary>
        private const string Literal = @"""(?:[^""\\]|\\.)*""";
        /// <summary>
        /// A dotted name with at most one argument list that has no nested parentheses: obj.Name
        /// and item.Get(1) match whole, but f(g(x)) does not.
        /// </summary>
        private const string Variable = @"[\w.]+(?:\([^()]*\))?";

        /// <summary>
        /// Rewrites each line and joins the results with line breaks, so an empty array gives an
        /// empty string.
        /// </summary>
        private static string PerLine(IEnumerable<string> lines, Func<string, string> convert)
        {
            return string.Join(Environment.NewLine, lines.Select(convert));
        }

        /// <summary>
        /// Worked example: "int a = b;" becomes "int b = a;". A line without "=" does not match and
        /// stays unchanged.
        /// </summary>
        public static string ReverseVarAssign(string[] lines)
        {
            // "type name = value;" becomes "type value = name;"; the type is optional.
            return PerLine(lines, line => Regex.Replace(line, @"^(\s*(?:\S+\s+)?)(\S+)\s*=\s*(.*?);?$", "$1$3 = $2;"));
        }

        /// <summary>
        /// Tabs are left alone; only runs of spaces shrink. For example, ["a  b", "c"] gives "a b
        /// c".
        /// </summary>
        public static string ToSingleLine(string[] lines)
        {
            return Regex.Replace(string.Join(" ", lines), " +", " ");
        }

        /// <summary>
        /// Each chain is replaced by a string.Format call. The literals are merged into the format,
        /// and each variable gets a placeholder numbered in order of appearance: "Hi " + name + "!"
        /// becomes string.Format("Hi {0}!", name).
        /// </summary>
        public static string ToStringFormat(string[] lines)
        {
            // A concatenation that starts with a literal, such as "a " + x + " b " + y.
            string concatenation = $@"{Literal}(?:\s*\+\s*(?:{Literal}|{Variable}))*";
            return PerLine(lines, line => Regex.Replace(line, concatenation, match =>
            {
                string format = "";
                List<string> variables = new List<string>();
                // The literal alternative comes first, so the words inside quotes are not taken as
                // variables. The "+" signs and spaces match neither pattern and drop out.
                foreach (Match piece in Regex.Matches(match.Value, $"{Literal}|{Variable}"))
                {
                    if (piece.Value.StartsWith("\""))
                    {
                        // Only the surrounding quotes are cut off. Escapes inside the literal stay
                        // as written, so they are still valid inside the new format literal.
                        format += piece.Value.Substring(1, piece.Value.Length - 2);
                    }
                    else
                    {
                        // The count is read before the add, so the placeholders run 0, 1, 2 in the
                        // same order as the argument list.
                        format += "{" + variables.Count + "}";
                        variables.Add(piece.Value);
                    }
                }
                // A chain made only of literals is left as it was instead of becoming a format
                // call with no arguments.
                return variables.Count == 0 ? match.Value : $"string.Format(\"{format}\", {string.Join(", ", variables)})";
            }));
        }

        public static string ToInitializerVariables(string[] lines)
        {
            // "var o = new T();" opens the initializer; each "o.p = v;" under it becomes "p = v".
            string name = Regex.Match(lines[0], @"(\S+)\s*=").Groups[1].Value;
            // Regex.Escape keeps any dots in the name literal. For "o.A = 1;" the leading "o." and
            // the trailing ";" are removed, giving "    A = 1".
            IEnumerable<string> members = lines.Skip(1).Select(line => "    " + Regex.Replace(line.Trim(), $@"^{Regex.Escape(name)}\.|;$", ""));
            // Example: ["var o = new T();", "o.A = 1;", "o.B = 2;"] gives "var o = new T() {", "
            // A = 1,", "    B = 2", "};". An empty array throws at lines[0].
            return string.Join(Environment.NewLine, lines[0].Trim().TrimEnd(';') + " {", string.Join("," + Environment.NewLine, members), "};");
        }

        public static string CreateProperties(string[] lines, bool is_shorthand)
        {
            // Names are split on spaces and commas, empty pieces are dropped, and hyphens become
            // underscores, so "first-name, age" yields First_name and Age.
            IEnumerable<string> names = lines.SelectMany(line => Regex.Split(line, @"[\s,]+")).Where(name => name != "").Select(name => name.Replace('-', '_'));
            return PerLine(names, name =>
            {
                string property = FirstUpper(name);
                if (is_shorthand)
                {
                    return $"public string {property} {{ get; set; }}";
                }

                // The backing field is the name with a lower-case first letter, next to the
                // property's upper-case one.
                string field = char.ToLower(name[0]) + name.Substring(1);
                return string.Join(Environment.NewLine,
                    $"private string {field};",
                    $"public string {property}",
                    "{",
                    "   get",
                    "   {",
                    $"      return {field};",
                    "   }",
                    "   set",
                    "   {",
                    $"      {field} = value;",
                    "   }",
                    "}");
            });
        }

        public static string ToSbAppendLine(string[] lines)
        {
            // The last line is appended without a line break.
            return string.Join(Environment.NewLine, lines.Select((line, i) => $"sb.{(i < lines.Length - 1 ? "AppendLine" : "Append")}(\"{line}\");"));
        }

        public static string TabifyString(string[] lines)
        {
            // Each run of spaces becomes a single tab: "a   b c" gives "a\tb\tc".
            return PerLine(lines, line => Regex.Replace(line, " +", "\t"));
        }

        public static string ToMultiLine(string[] lines)
        {
            // A null separator splits on any whitespace, and RemoveEmptyEntries drops the gaps, so
            // every word gets its own line.
            return string.Join(Environment.NewLine, lines.SelectMany(line => line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries)));
        }

        public static string FormatJson(string text)
        {
            // Dates stay the text they are, instead of being read as dates and written anew.
            return JsonConvert.DeserializeObject<JToken>(text, new JsonSerializerSettings { DateParseHandling = DateParseHandling.None }).ToString(Formatting.Indented);
        }

        public static string FormatXml(string text)
        {
            XDocument document = XDocument.Parse(text);
            // XDocument.ToString leaves out the XML declaration, so it is put back in front when
            // the input had one.
            return document.Declaration == null ? document.ToString() : document.Declaration + Environment.NewLine + document;
        }

        public static string RemoveTabs(string[] lines)
        {
            return PerLine(lines, line => line.Replace("\t", ""));
        }

        public static string EscapeQuotes(string[] lines)
        {
            return PerLine(lines, line => line.Replace("\"", "\\\""));
        }

        public static string UnEscapeQuotes(string[] lines)
        {
            return PerLine(lines, line => line.Replace("\\\"", "\""));
        }

        public static string RandomStrings(string text)
        {
            // Demo mode passes null: then 5, the number that an empty input box is given.
            if (!int.TryParse(text, out int count))
            {
                count = 5;
            }
            // Each string has 12 characters drawn by the cryptographic generator from the 62
            // letters and digits.
            return string.Join(Environment.NewLine, Enumerable.Range(0, count).Select(i => RandomNumberGenerator.GetString("abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789", 12)));
        }

        internal static string FirstUpper(string name)
        {
            // Throws on an empty name. CreateProperties and CreateCrudClass filter empty names out
            // before calling it.
            return char.ToUpper(name[0]) + name.Substring(1);
        }
    }
}
