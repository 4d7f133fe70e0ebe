/*
 * Loads the enum wrapper exported for ComparisonOperator from a MEF catalog of the library
 * assembly. It prints every bindable entry with its first and last flags, maps each command-line
 * argument from caption to value and back, and ends with the version string.
 */
using System;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using Common;
using Utilities;

namespace Example
{
    public class Program
    {
        public static void Main(string[] args)
        {
            var container = new CompositionContainer(new AssemblyCatalog(typeof(IEnumWrapper).Assembly));
            // Single throws unless exactly one export has ComparisonOperator as its target type.
            var wrapper = container.GetExports<IEnumWrapper, IEnumWrapperExportMetadata>()
                .Single(x => x.Metadata.TargetType == typeof(ComparisonOperator)).Value;

            foreach (var entry in wrapper.BindableEnums)
            {
                Console.WriteLine("{0} (first: {1}, last: {2})", entry.Caption, entry.IsFirst, entry.IsLast);
            }

            foreach (var caption in args)
            {
                var value = wrapper.StringToEnum(caption);
                // StringToEnum gives null for an argument that matches no caption, so that case is
                // reported instead of converted back.
                Console.WriteLine(value == null
                    ? string.Format("\"{0}\" matches no caption", caption)
                    : string.Format("\"{0}\" -> {1} -> \"{2}\"", caption, value, wrapper.EnumToString(value)));
            }

            Console.WriteLine("Version: " + AssemblyInformation.Version);
        }
    }
}
