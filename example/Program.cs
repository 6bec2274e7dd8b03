/*
 * Prints, for each public property of Options, the settings read back from its XenProperty
 * attribute, showing how named arguments such as Label, Category and Suffix sit beside the
 * positional ones.
 */
using System;
using System.Reflection;

namespace XenAPI.Example
{
    class Options
    {
        [XenProperty("Name", "Name shown for the object", false, false, Category = "General", Show = true)]
        public string Name { get; set; }

        [XenProperty("Kind", "What the reference points at", false, true, Label = "Reference kind",
            Category = "General", UseDropDown = true, Show = true)]
        public XenRefKind Kind { get; set; }

        [XenProperty("Memory", true, false, Suffix = "MB")]
        public long Memory { get; set; }
    }

    static class Program
    {
        static void Main()
        {
            foreach (PropertyInfo property in typeof(Options).GetProperties())
            {
                // Every property of Options carries the attribute, so a is not null here; a
                // property added without it would make the next line throw.
                var a = property.GetCustomAttribute<XenPropertyAttribute>();
                Console.WriteLine($"{a.Label}: description={a.Description}, readOnly={a.IsReadOnly}, " +
                    $"staticReadOnly={a.IsStaticReadOnly}, suffix={a.Suffix}, category={a.Category}, " +
                    $"dropDown={a.UseDropDown}, multiline={a.UseMultilineTextBox}, show={a.Show}");
            }
        }
    }
}
