/*
 * Supplies a fixed example for each text conversion. Every static method fills one StringBuilder
 * with sample input and another with the expected result, then returns both as the input and
 * output of a new ConvertResult. No method reads or changes shared state, so each can be called in
 * any order and always gives the same strings. The samples show each conversion's rules by
 * example: which whitespace collapses, how names are capitalized and what the minifiers shorten.
 */
using System.Text;

namespace ProgrammingTools.Classes
{
    public class DemoMode
    {
        /// <summary>
        /// Sample for swapping the two sides of each assignment. A leading type stays in front, so
        /// "string var1 = var1a;" becomes "string var1a = var1;", and a line without a type, "var3
        /// = var3a;", simply swaps.
        /// </summary>
        public static ConvertResult ReverseVarAssign()
        {
            var sb = new StringBuilder();
            var sbr = new StringBuilder();

            sb.AppendLine("string var1 = var1a;");
            sb.AppendLine("int var2 = var2a;");
            // The last line uses Append rather than AppendLine, so the sample ends without a line
            // break; most samples below end the same way.
            sb.Append("var3 = var3a;");

            sbr.AppendLine("string var1a = var1;");
            sbr.AppendLine("int var2a = var2;");
            sbr.Append("var3a = var3;");

            return new ConvertResult { input = sb.ToString(), output = sbr.ToString() };
        }

        /// <summary>
        /// Sample for joining lines. The line break with the space before it, and the runs of
        /// spaces in "ORDER   BY     column", each shrink to one space, which gives a single line.
        /// </summary>
        public static ConvertResult ToSingleLine()
        {
            var sb = new StringBuilder();
            var sbr = new StringBuilder();

            sb.AppendLine("SELECT * FROM database ");
            sb.Append("ORDER   BY     column;");

            sbr.Append("SELECT * FROM database ORDER BY column;");

            return new ConvertResult { input = sb.ToString(), output = sbr.ToString() };
        }

        /// <summary>
        /// Sample for turning string concatenation into string.Format. Each variable joined with +
        /// becomes a numbered placeholder in order of appearance, so var1, var2 and var3 map to
        /// {0}, {1} and {2} and follow the format string as arguments.
        /// </summary>
        public static ConvertResult ToStringFormat()
        {
            var sb = new StringBuilder();
            var sbr = new StringBuilder();

            sb.AppendLine("string s = \"Part 1 \" + var1 + \" Part 2 \" + var2 + \" Part 3 \" + var3 + \".\";");
            sb.Append("sb.AppendLine(\"Part 1 \" + var1 + \" Part 2 \" + var2 + \".\");");

            sbr.AppendLine("string s = string.Format(\"Part 1 {0} Part 2 {1} Part 3 {2}.\", var1, var2, var3);");
            sbr.Append("sb.AppendLine(string.Format(\"Part 1 {0} Part 2 {1}.\", var1, var2));");

            return new ConvertResult { input = sb.ToString(), output = sbr.ToString() };
        }

        /// <summary>
        /// Sample for folding property assignments into an object initializer. The "class1." prefix
        /// and the semicolons go, each assignment is indented inside braces, and every line but the
        /// last gets a comma, so "class1.var3 = 4.5m;" ends as "var3 = 4.5m".
        /// </summary>
        public static ConvertResult ToInitializerVariables()
        {
            var sb = new StringBuilder();
            var sbr = new StringBuilder();

            sb.AppendLine("var class1 = new ClassType();");
            sb.AppendLine("class1.var1 = \"String 1\";");
            sb.AppendLine("class1.var2 = 45;");
            sb.Append("class1.var3 = 4.5m;");

            sbr.AppendLine("var class1 = new ClassType() {");
            sbr.AppendLine("    var1 = \"String 1\",");
            sbr.AppendLine("    var2 = 45,");
            sbr.AppendLine("    var3 = 4.5m");
            sbr.Append("};");

            return new ConvertResult { input = sb.ToString(), output = sbr.ToString() };
        }

        /// <summary>
        /// is_shorthand picks between two samples: true gives auto-properties, and false gives full
        /// properties with a private backing field; every generated property is typed string.
        /// </summary>
        public static ConvertResult CreateProperties(bool is_shorthand)
        {
            var sb = new StringBuilder();
            var sbr = new StringBuilder();

            if (is_shorthand == true)
            {
                // Names may be separated by spaces, commas or both, and repeated spaces are
                // allowed. Each name gets an upper-case first letter, and the hyphen in "Var-3"
                // becomes an underscore, giving Var_3.
                sb.Append("var1 var2,    Var-3");

                sbr.AppendLine("public string Var1 { get; set; }");
                sbr.AppendLine("public string Var2 { get; set; }");
                sbr.Append("public string Var_3 { get; set; }");
            }
            else
            {
                // In the full form the field gets a lower-case first letter and the property an
                // upper-case one, so both "var1" and "Var2" give fields var1/var2 and properties
                // Var1/Var2.
                sb.Append("var1, Var2");

                sbr.AppendLine("private string var1;");
                sbr.AppendLine("public string Var1");
                sbr.AppendLine("{");
                sbr.AppendLine("   get");
                sbr.AppendLine("   {");
                sbr.AppendLine("      return var1;");
                sbr.AppendLine("   }");
                sbr.AppendLine("   set");
                sbr.AppendLine("   {");
                sbr.AppendLine("      var1 = value;");
                sbr.AppendLine("   }");
                sbr.AppendLine("}");

                sbr.AppendLine("private string var2;");
                sbr.AppendLine("public string Var2");
                sbr.AppendLine("{");
                sbr.AppendLine("   get");
                sbr.AppendLine("   {");
                sbr.AppendLine("      return var2;");
                sbr.AppendLine("   }");
                sbr.AppendLine("   set");
                sbr.AppendLine("   {");
                sbr.AppendLine("      var2 = value;");
                sbr.AppendLine("   }");
                sbr.Append("}");
            }

            return new ConvertResult { input = sb.ToString(), output = sbr.ToString() };
        }

        /// <summary>
        /// Sample for a CRUD class template. The result implements CrudInterface, with a property
        /// carrying Display and Required attributes that reads and writes through a private data
        /// object, a parameterless constructor, a constructor taking item and user ids that calls
        /// Load, and an empty Load.
        /// </summary>
        public static ConvertResult CreateCrudClass()
        {
            var sb = new StringBuilder();
            var sbr = new StringBuilder();

            sb.AppendLine("var1 - var2");

            sbr.AppendLine("public class MyClass1 : CrudInterface");
            sbr.AppendLine("{");
            sbr.AppendLine("    [Display(Name = \"Var1\")]");
            sbr.AppendLine("    [Required(ErrorMessage = \"De var1 is verplicht.\")]");
            sbr.AppendLine("    public string var1 { get { return data.var1; } set { data.var1 = value; } }");
            sbr.AppendLine("");
            sbr.AppendLine("    //data");
            sbr.AppendLine("    private DataClasses.myclass data = new DataClasses.myclass();");
            sbr.AppendLine("");
            sbr.AppendLine("    //constructor, moet parameterloos zijn in mvc");
            sbr.AppendLine("    public MyClass()");
            sbr.AppendLine("    {");
            sbr.AppendLine("    }");
            sbr.AppendLine("    public MyClass(int itemid, int userid)");
            sbr.AppendLine("    {");
            sbr.AppendLine("        itemID = itemid;");
            sbr.AppendLine("        userID = userid;");
            sbr.AppendLine("        Load();");
            sbr.AppendLine("    }");
            sbr.AppendLine("");
            sbr.AppendLine("    //item laden");
            sbr.AppendLine("    public void Load()");
            sbr.AppendLine("    {");
            sbr.AppendLine("");
            sbr.AppendLine("    }");
            // Unlike most samples, both strings here end with a line break because the last call
            // is AppendLine.
            sbr.AppendLine("}");

            return new ConvertResult { input = sb.ToString(), output = sbr.ToString() };
        }

        /// <summary>
        /// Sample for wrapping lines as StringBuilder calls. Each input line becomes
        /// sb.AppendLine("..."), and the last becomes sb.Append("..."), matching the input's last
        /// line, which has no trailing line break.
        /// </summary>
        public static ConvertResult ToSbAppendLine()
        {
            var sb = new StringBuilder();
            var sbr = new StringBuilder();

            sb.AppendLine("String 1");
            sb.AppendLine("String 2 A");
            sb.Append("This is string 3.");

            sbr.AppendLine("sb.AppendLine(\"String 1\");");
            sbr.AppendLine("sb.AppendLine(\"String 2 A\");");
            sbr.Append("sb.Append(\"This is string 3.\");");

            return new ConvertResult { input = sb.ToString(), output = sbr.ToString() };
        }

        /// <summary>
        /// Sample for tabifying. Each run of spaces becomes one tab, so the two spaces between var2
        /// and var3 give a single \t, while the comma stays attached to var1.
        /// </summary>
        public static ConvertResult TabifyString()
        {
            var sb = new StringBuilder();
            var sbr = new StringBuilder();

            sb.AppendLine("var1, var2  var3");
            sb.Append("var 4 & 5");

            sbr.AppendLine("var1,\tvar2\tvar3");
            sbr.Append("var\t4\t&\t5");

            return new ConvertResult { input = sb.ToString(), output = sbr.ToString() };
        }

        /// <summary>
        /// Sample for splitting on whitespace. Each token goes on its own line, the four spaces
        /// before "var-3" count as one separator, and the comma stays with var2.
        /// </summary>
        public static ConvertResult ToMultiLine()
        {
            var sb = new StringBuilder();
            var sbr = new StringBuilder();

            sb.Append("var1 var2,    var-3");

            sbr.AppendLine("var1");
            sbr.AppendLine("var2,");
            sbr.Append("var-3");

            return new ConvertResult { input = sb.ToString(), output = sbr.ToString() };
        }

        /// <summary>
        /// Sample for pretty-printing JSON: one member per line, two-space indentation and a space
        /// after each colon, with the values unchanged.
        /// </summary>
        public static ConvertResult FormatJson()
        {
            var sb = new StringBuilder();
            var sbr = new StringBuilder();

            sb.Append("{ \"name\":\"John\", \"age\":30, \"car\":null }");

            sbr.AppendLine("{");
            sbr.AppendLine("  \"name\": \"John\",");
            sbr.AppendLine("  \"age\": 30,");
            sbr.AppendLine("  \"car\": null");
            sbr.Append("}");

            return new ConvertResult { input = sb.ToString(), output = sbr.ToString() };
        }

        /// <summary>
        /// Sample for indenting XML. The declaration gets its own line and each nesting level adds
        /// two spaces, so cd sits at two spaces and its children at four.
        /// </summary>
        public static ConvertResult FormatXml()
        {
            var sb = new StringBuilder();
            var sbr = new StringBuilder();

            sb.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?><catalog><cd><title>Empire Burlesque</title><artist>Bob Dylan</artist><country>USA</country><year>1985</year></cd><cd><title>Hide your heart</title><artist>Bonnie Tyler</artist><country>UK</country><year>1988</year></cd></catalog>");

            sbr.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            sbr.AppendLine("<catalog>");
            sbr.AppendLine("  <cd>");
            sbr.AppendLine("    <title>Empire Burlesque</title>");
            sbr.AppendLine("    <artist>Bob Dylan</artist>");
            sbr.AppendLine("    <country>USA</country>");
            sbr.AppendLine("    <year>1985</year>");
            sbr.AppendLine("  </cd>");
            sbr.AppendLine("  <cd>");
            sbr.AppendLine("    <title>Hide your heart</title>");
            sbr.AppendLine("    <artist>Bonnie Tyler</artist>");
            sbr.AppendLine("    <country>UK</country>");
            sbr.AppendLine("    <year>1988</year>");
            sbr.AppendLine("  </cd>");
            sbr.Append("</catalog>");

            return new ConvertResult { input = sb.ToString(), output = sbr.ToString() };
        }

        /// <summary>
        /// Sample for CSS minification. Whitespace goes and so does the last semicolon in each
        /// block; 0px becomes 0, six-digit colours shrink to three (#666666 to #666, #FFFFFF to
        /// #fff), and #FF0000 becomes the shorter name red.
        /// </summary>
        public static ConvertResult MinifyCss()
        {
            var sb = new StringBuilder();
            var sbr = new StringBuilder();

            sb.AppendLine("body {");
            sb.AppendLine("    margin: 20px 0px;");
            sb.AppendLine("    background-color: #666666;");
            sb.AppendLine("}");
            sb.AppendLine("");
            sb.AppendLine(".button {");
            sb.AppendLine("    font-size: 12px;");
            sb.AppendLine("    font-weight: bold;");
            sb.AppendLine("    color: #FF0000;");
            sb.AppendLine("    background-color: #FFFFFF");
            sb.Append("}");

            sbr.Append("body{margin:20px 0;background-color:#666}.button{font-size:12px;font-weight:bold;color:red;background-color:#fff}");

            return new ConvertResult { input = sb.ToString(), output = sbr.ToString() };
        }

        /// <summary>
        /// Sample for JavaScript minification. Whitespace goes, single quotes become double, the
        /// local textboxValue is renamed n, and the if block becomes n&gt;100&amp;&amp;..., with
        /// semicolons dropped before closing braces.
        /// </summary>
        public static ConvertResult MinifyJavascript()
        {
            var sb = new StringBuilder();
            var sbr = new StringBuilder();

            sb.AppendLine("$(document).ready(function () {");
            sb.AppendLine("    $('.button').bind('click', function () {");
            sb.AppendLine("        var textboxValue = $('#TextBox1').val();");
            sb.AppendLine("");
            sb.AppendLine("        if (textboxValue > 100) {");
            sb.AppendLine("            $(this).closet('form').submit();");
            sb.AppendLine("        }");
            sb.AppendLine("    });");
            sb.Append("});");

            sbr.Append("$(document).ready(function(){$(\".button\").bind(\"click\",function(){var n=$(\"#TextBox1\").val();n>100&&$(this).closet(\"form\").submit()})})");

            return new ConvertResult { input = sb.ToString(), output = sbr.ToString() };
        }

        public static ConvertResult RemoveTabs()
        {
            var sb = new StringBuilder();
            var sbr = new StringBuilder();

            // Only the tabs between the var tokens disappear in the output. The space inside
            // "var 99" and "var 4" stays.
            sb.AppendLine("var1\tvar2\t\tvar 99");
            sb.Append("var 3\tvar 4");

            sbr.AppendLine("var1var2var 99");
            sbr.Append("var 3var 4");

            return new ConvertResult { input = sb.ToString(), output = sbr.ToString() };
        }

        /// <summary>
        /// Sample for compiling and minifying Sass. The $c-red variable is substituted and its
        /// declaration dropped, nested svg becomes ".sass svg", and &amp;button joins its parent as
        /// ".sassbutton"; colours and zero units shorten as in the CSS sample.
        /// </summary>
        public static ConvertResult MinifySass()
        {
            var sb = new StringBuilder();
            var sbr = new StringBuilder();

            sb.AppendLine("$c-red: #ff0000;");
            sb.AppendLine("");
            sb.AppendLine(".sass {");
            sb.AppendLine("    margin-top: 10px;");
            sb.AppendLine("");
            sb.AppendLine("    svg {");
            sb.AppendLine("        stroke: #ffffff;");
            sb.AppendLine("        padding: 0px;");
            sb.AppendLine("    }");
            sb.AppendLine("    ");
            sb.AppendLine("    &button {");
            sb.AppendLine("        color: $c-red;");
            sb.AppendLine("    }");
            sb.Append("}");

            sbr.Append(".sass{margin-top:10px}.sass svg{stroke:#fff;padding:0}.sassbutton{color:red}");

            return new ConvertResult { input = sb.ToString(), output = sbr.ToString() };
        }

        /// <summary>
        /// Sample for escaping quotes. Each double quote gets a backslash in front; the C# literal
        /// \\\" writes exactly that backslash-quote pair, and the double space is kept.
        /// </summary>
        public static ConvertResult EscapeQuotes()
        {
            var sb = new StringBuilder();
            var sbr = new StringBuilder();

            sb.AppendLine("var1 \"var2\"  var 99");

            sbr.AppendLine("var1 \\\"var2\\\"  var 99");

            return new ConvertResult { input = sb.ToString(), output = sbr.ToString() };
        }

        /// <summary>
        /// Reverse of EscapeQuotes on the same text: each backslash-quote pair becomes a bare
        /// quote.
        /// </summary>
        public static ConvertResult UnEscapeQuotes()
        {
            var sb = new StringBuilder();
            var sbr = new StringBuilder();

            sb.AppendLine("var1 \\\"var2\\\"  var 99");

            sbr.AppendLine("var1 \"var2\"  var 99");

            return new ConvertResult { input = sb.ToString(), output = sbr.ToString() };
        }
    }
}
