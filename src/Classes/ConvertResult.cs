namespace ProgrammingTools.Classes
{
    /// <summary>
    /// The input and output of a converter, or its error. The online service answers JSON with
    /// these names.
    /// </summary>
    public class ConvertResult
    {
        public string input { get; set; } = "";
        public string output { get; set; } = "";
        public string error { get; set; } = "";
    }
}
