/*
 * Pairs an enum value with a display caption; IsFirst and IsLast check by reference whether this
 * item is the first or last of the list passed in.
 */
using System.Linq;
using System.Collections.Generic;

namespace Common
{
    public class BindableEnum
    {
        private IEnumerable<BindableEnum> _parentList;

        public BindableEnum(object value, string caption, IEnumerable<BindableEnum> parentList)
        {
            this._parentList = parentList;
            this.EnumValue = value;
            this.Caption = caption;
        }
        public object EnumValue { get; private set; }
        public string Caption { get; private set; }
        public bool IsFirst
        {
            // Read on each call, so items added to that list after construction count.
            get { return this == this._parentList.First(); }
        }
        public bool IsLast
        {
            get { return this == this._parentList.Last(); }
        }

        public override string ToString()
        {
            return this.Caption;
        }
    }
}
