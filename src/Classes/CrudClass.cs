/*
 * Builds C# source text for a class with a fixed body. Each non-blank input line adds one
 * property, named by the line's first word, with Display and Required attributes. Its getter and
 * setter forward to the member of the same name on the generated data field.
 */
using System.Linq;
using System.Text;

namespace ProgrammingTools.Classes
{
    public static class CrudClass
    {
        /// <summary>
        /// A CRUD class with one property for the first word of each line; the rest is a fixed
        /// template, emitted verbatim as generated code.
        /// </summary>
        public static string CreateCrudClass(string[] lines)
        {
            var sb = new StringBuilder();

            sb.AppendLine("public class MyClass1 : CrudInterface");
            sb.AppendLine("{");
            // Only spaces split the trimmed line, so a word followed by a tab keeps the tab in its
            // name. Blank lines give an empty name and are skipped.
            foreach (string name in lines.Select(line => line.Trim().Split(' ')[0]).Where(name => name != ""))
            {
                // The display name starts with a capital, while the property and its data member
                // keep the word as it was typed.
                sb.AppendLine($"    [Display(Name = \"{Converter.FirstUpper(name)}\")]");
                sb.AppendLine($"    [Required(ErrorMessage = \"De {name} is verplicht.\")]");
                sb.AppendLine($"    public string {name} {{ get {{ return data.{name}; }} set {{ data.{name} = value; }} }}");
            }
            sb.AppendLine("");
            sb.AppendLine("    //data");
            sb.AppendLine("    private DataClasses.myclass data = new DataClasses.myclass();");
            sb.AppendLine("");
            sb.AppendLine("    //constructor, moet parameterloos zijn in mvc");
            sb.AppendLine("    public MyClass()");
            sb.AppendLine("    {");
            sb.AppendLine("    }");
            sb.AppendLine("    public MyClass(int itemid, int userid)");
            sb.AppendLine("    {");
            sb.AppendLine("        itemID = itemid;");
            sb.AppendLine("        userID = userid;");
            sb.AppendLine("        Load();");
            sb.AppendLine("    }");
            sb.AppendLine("");
            sb.AppendLine("    //item laden");
            sb.AppendLine("    public void Load()");
            sb.AppendLine("    {");
            sb.AppendLine("");
            sb.AppendLine("    }");
            sb.AppendLine("}");

            // Every line goes through AppendLine, so the result ends with a line break.
            return sb.ToString();
        }
    }
}
