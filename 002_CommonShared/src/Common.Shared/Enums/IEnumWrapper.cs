/*
 * Declares the wrapper contract and the metadata view through which imports read an export's
 * TargetType.
 */
using System;
using System.Collections.Generic;

namespace Common
{
    public interface IEnumWrapper
    {
        IEnumerable<BindableEnum> BindableEnums { get; }
        string EnumToString(object value);
        object StringToEnum(string value);
    }

    public interface IEnumWrapperExportMetadata
    {
        Type TargetType { get; }
    }
}
