/*
 * Checks each tool against its DemoMode sample, prepares input the way the main window does, and
 * tests the error and count paths. Tools pairs each name with a sample maker and a lambda that
 * adapts the tool's signature. Tools take either the whole text or the lines, so each lambda
 * ignores one of the two. RandomStrings is tested on its own.
 */
using ProgrammingTools.Classes;
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace ProgrammingTools.Tests
{
    public class ConverterTests
    {
        private static readonly Dictionary<string, (Func<ConvertResult> demo, Func<string, string[], string> convert)> Tools = new()
        {
            ["ReverseVarAssign"] = (DemoMode.ReverseVarAssign, (text, lines) => Converter.ReverseVarAssign(lines)),
            ["ToSingleLine"] = (DemoMode.ToSingleLine, (text, lines) => Converter.ToSingleLine(lines)),
            ["StringFormat"] = (DemoMode.ToStringFormat, (text, lines) => Converter.ToStringFormat(lines)),
            ["InitializerVars"] = (DemoMode.ToInitializerVariables, (text, lines) => Converter.ToInitializerVariables(lines)),
            ["CreateProperties"] = (() => DemoMode.CreateProperties(true), (text, lines) => Converter.CreateProperties(lines, true)),
            ["CreateCrudProps"] = (() => DemoMode.CreateProperties(false), (text, lines) => Converter.CreateProperties(lines, false)),
            ["SbAppendLine"] = (DemoMode.ToSbAppendLine, (text, lines) => Converter.ToSbAppendLine(lines)),
            ["TabifyString"] = (DemoMode.TabifyString, (text, lines) => Converter.TabifyString(lines)),
            ["ToMultiLine"] = (DemoMode.ToMultiLine, (text, lines) => Converter.ToMultiLine(lines)),
            ["FormatJson"] = (DemoMode.FormatJson, (text, lines) => Converter.FormatJson(text)),
            ["FormatXml"] = (DemoMode.FormatXml, (text, lines) => Converter.FormatXml(text)),
            ["RemoveTabs"] = (DemoMode.RemoveTabs, (text, lines) => Converter.RemoveTabs(lines)),
            ["EscapeQuotes"] = (DemoMode.EscapeQuotes, (text, lines) => Converter.EscapeQuotes(lines)),
            ["UnEscapeQuotes"] = (DemoMode.UnEscapeQuotes, (text, lines) => Converter.UnEscapeQuotes(lines)),
            ["CreateCrudClass"] = (DemoMode.CreateCrudClass, (text, lines) => CrudClass.CreateCrudClass(lines)),
        };

        /// <summary>
        /// One row per key, so MemberData runs the theory once for each tool.
        /// </summary>
        public static IEnumerable<object[]> ToolNames => Tools.Keys.Select(name => new object[] { name });

        [Theory]
        [MemberData(nameof(ToolNames))]
        public void Tool_MakesDemoOutputOfDemoInput(string tool)
        {
            ConvertResult sample = Tools[tool].demo();
            // As Button_Click: trim, then split on CRLF, CR or LF, blank lines kept.
            string text = sample.input.Trim();
            // CRLF and lone CR are turned into LF before the split, so any line-ending style gives
            // the same lines.
            string[] lines = text.Replace("\r\n", "\n").Replace("\r", "\n").Split('\n');

            string output = Tools[tool].convert(text, lines);

            char[] newLine = Environment.NewLine.ToCharArray();
            // Trailing line breaks are trimmed on both sides, so an output ending in a newline,
            // such as CreateCrudClass's, still equals a sample without one.
            Assert.Equal(sample.output.TrimEnd(newLine), output.TrimEnd(newLine));
        }

        [Theory]
        [InlineData("FormatJson", "{ \"name\": \"John\", ")]
        [InlineData("FormatXml", "<catalog><cd></catalog>")]
        public void Format_InvalidInput_Throws(string tool, string text)
        {
            // Any exception type passes; the test asks only that malformed JSON or XML is not
            // formatted.
            Assert.ThrowsAny<Exception>(() => Tools[tool].convert(text, new[] { text }));
        }

        [Theory]
        [InlineData("3", 3)]
        [InlineData(null, 5)]
        public void RandomStrings_MakesTheAskedNumberOfDifferentStrings(string text, int count)
        {
            string[] lines = Converter.RandomStrings(text).Split(Environment.NewLine);

            // A distinct count equal to the asked count proves both the number of lines and that
            // no two strings collide. Null falls back to 5.
            Assert.Equal(count, lines.Distinct().Count());
            Assert.All(lines, line => Assert.Matches("^[a-zA-Z0-9]+$", line));
        }
    }
}
