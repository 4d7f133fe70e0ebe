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
            var _container = new CompositionContainer(new AssemblyCatalog(typeof(IEnumWrapper).Assembly));
            var _wrapper = _container.GetExports<IEnumWrapper, IEnumWrapperExportMetadata>()
                .Single(x => x.Metadata.TargetType == typeof(ComparisonOperator)).Value;

            foreach (var _entry in _wrapper.BindableEnums)
            {
                Console.WriteLine("{0} (first: {1}, last: {2})", _entry.Caption, _entry.IsFirst, _entry.IsLast);
            }

            foreach (var _caption in args)
            {
                var _value = _wrapper.StringToEnum(_caption);
                Console.WriteLine(_value == null
                    ? string.Format("\"{0}\" matches no caption", _caption)
                    : string.Format("\"{0}\" -> {1} -> \"{2}\"", _caption, _value, _wrapper.EnumToString(_value)));
            }

            Console.WriteLine("Version: " + AssemblyInformation.Version);
        }
    }
}
