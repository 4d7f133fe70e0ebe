/*
 * Marks a class as a MEF export of IEnumWrapper, publishing the wrapped enum type as TargetType
 * metadata so importers can select the wrapper per enum.
 */
using System;
using System.ComponentModel.Composition;

namespace Common
{
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class EnumWrapperAttribute : ExportAttribute, IEnumWrapperExportMetadata
    {
        public EnumWrapperAttribute(Type targetType)
            : base(typeof(IEnumWrapper))
        {
            this.TargetType = targetType;
        }

        public Type TargetType { get; private set; }
    }
}
