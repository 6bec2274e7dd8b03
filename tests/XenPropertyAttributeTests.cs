/*
 * Checks that values given to XenPropertyAttribute on a nested Options class come back through
 * reflection, from both the four- and three-argument constructors and from named settings, and
 * that Label falls back to the unique name when empty or unset.
 */
using System.Reflection;
using Xunit;

namespace XenAPI.Tests
{
    public class XenPropertyAttributeTests
    {
        class Options
        {
            [XenProperty("Name", "The name", false, true, Label = "Name label", Suffix = "chars",
                Category = "General", UseMultilineTextBox = true)]
            public string Name { get; set; }

            [XenProperty("Kind", true, false, Label = "", UseDropDown = true, Show = true)]
            public XenRefKind Kind { get; set; }

            [XenProperty("Size", false, false)]
            public int Size { get; set; }
        }

        /// <summary>
        /// A misspelt property name makes GetProperty return null, so the test fails with an
        /// exception rather than an assertion.
        /// </summary>
        static XenPropertyAttribute Read(string property)
        {
            return typeof(Options).GetProperty(property).GetCustomAttribute<XenPropertyAttribute>();
        }

        [Fact]
        public void ValuesAreReadBack()
        {
            var name = Read("Name");
            Assert.Equal("The name", name.Description);
            Assert.False(name.IsReadOnly);
            Assert.True(name.IsStaticReadOnly);
            Assert.Equal("chars", name.Suffix);
            Assert.Equal("General", name.Category);
            Assert.False(name.UseDropDown);
            Assert.True(name.UseMultilineTextBox);
            Assert.False(name.Show);

            // Kind used the three-argument form, so no description was passed and null is
            // expected; its two booleans give IsReadOnly true and IsStaticReadOnly false.
            var kind = Read("Kind");
            Assert.Null(kind.Description);
            Assert.True(kind.IsReadOnly);
            Assert.False(kind.IsStaticReadOnly);
            Assert.True(kind.UseDropDown);
            Assert.True(kind.Show);
        }

        [Fact]
        public void LabelFallsBackToUniqueName()
        {
            Assert.Equal("Name label", Read("Name").Label);
            // Kind set Label to an empty string and Size set none; both are expected to report
            // their unique name.
            Assert.Equal("Kind", Read("Kind").Label);
            Assert.Equal("Size", Read("Size").Label);
        }
    }
}
