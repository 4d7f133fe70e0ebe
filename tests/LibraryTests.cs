/*
 * Tests the enum wrapper library. They find the ComparisonOperator wrapper through a MEF catalog
 * of the library assembly, and check the order, captions and first and last flags of its bindable
 * entries. They also cover conversion between captions and values in both directions, and check
 * that an override returning an empty caption drops that value from the list.
 */
using System;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using Common;
using Utilities;
using Xunit;

namespace Tests
{
    public enum Shade
    {
        Light,
        Hidden,
        Dark,
    }

    public class ShadeWrapper : EnumWrapper<Shade>
    {
        protected override string GetCaption(string fieldName)
        {
            // The empty caption for Hidden is what the last test relies on to remove it from
            // BindableEnums, while every other field keeps the base caption.
            return fieldName == "Hidden" ? string.Empty : base.GetCaption(fieldName);
        }
    }

    public class LibraryTests
    {
        private static IEnumWrapper FindWrapper()
        {
            var container = new CompositionContainer(new AssemblyCatalog(typeof(IEnumWrapper).Assembly));
            return container.GetExports<IEnumWrapper, IEnumWrapperExportMetadata>()
                .Single(x => x.Metadata.TargetType == typeof(ComparisonOperator)).Value;
        }

        [Fact]
        public void VersionIsTheCallingAssemblys()
        {
            // The version is expected to match this test assembly's version, not the library
            // assembly's.
            Assert.Equal(typeof(LibraryTests).Assembly.GetName().Version.ToString(), AssemblyInformation.Version);
        }

        [Fact]
        public void ContainerFindsTheWrapperByTargetType()
        {
            Assert.IsType<ComparisonOperatorWrapper>(FindWrapper());
        }

        [Fact]
        public void BindableEnumsListTheValuesInOrder()
        {
            var entries = FindWrapper().BindableEnums.ToList();
            Assert.Equal(Enum.GetValues(typeof(ComparisonOperator)).Cast<object>(), entries.Select(x => x.EnumValue));
            Assert.Equal(
                new[] { "equal (=)", "greater than (>)", "greater than or equal (>=)", "less than or equal (<=)", "less than (<)", "not equal (<>, !=)" },
                entries.Select(x => x.Caption));
            // Of the six entries, only the first is flagged first and only the sixth is flagged
            // last.
            Assert.Equal(new[] { true, false, false, false, false, false }, entries.Select(x => x.IsFirst));
            Assert.Equal(new[] { false, false, false, false, false, true }, entries.Select(x => x.IsLast));
        }

        [Fact]
        public void EnumToStringGivesTheCaption()
        {
            var wrapper = new ComparisonOperatorWrapper();
            Assert.Equal("less than (<)", wrapper.EnumToString(ComparisonOperator.LessThan));
            // A value of a different enum type is rejected with InvalidOperationException instead
            // of being given a caption.
            Assert.Throws<InvalidOperationException>(() => wrapper.EnumToString(DayOfWeek.Monday));
        }

        [Fact]
        public void StringToEnumGivesTheValueOfACaption()
        {
            Assert.Equal(ComparisonOperator.NotEqual, new ComparisonOperatorWrapper().StringToEnum("not equal (<>, !=)"));
            // Lookup is by caption only, so the member name NotEqual yields null.
            Assert.Null(new ComparisonOperatorWrapper().StringToEnum("NotEqual"));
        }

        [Fact]
        public void EmptyCaptionsAreLeftOutAndOthersDefaultToTheName()
        {
            // Light and Dark have no caption override, so their captions are their field names,
            // and Hidden is left out.
            Assert.Equal(new[] { "Light", "Dark" }, new ShadeWrapper().BindableEnums.Select(x => x.Caption));
        }
    }
}
