/*
 * Builds a bindable list of an enum's members via reflection and converts values to captions and
 * back. The BindableEnums getter fills and caches the fields and the list once. StringToEnum calls
 * that getter first because it needs those fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Common
{
    public abstract class EnumWrapper<T> : IEnumWrapper
    {
        private IEnumerable<BindableEnum> _bindableEnums;

        private IEnumerable<FieldInfo> _fields;

        protected virtual string GetCaption(string fieldName)
        {
            return fieldName;
        }

        public IEnumerable<BindableEnum> BindableEnums
        {
            get
            {
                if (this._bindableEnums == null)
                {
                    // Enum types also expose the special instance field value__, which this filter
                    // drops so only members remain.
                    this._fields = typeof(T).GetFields().Where(x => !x.IsSpecialName).ToList();
                    var list = new List<BindableEnum>();
                    foreach (var field in this._fields)
                    {
                        var caption = this.GetCaption(field.Name);
                        // Fields with empty captions stay in _fields but are left out of the
                        // bindable list.
                        if (!string.IsNullOrEmpty(caption))
                        {
                            list.Add(new BindableEnum(field.GetValue(null), caption, list));
                        }
                    }
                    this._bindableEnums = list;
                }

                return this._bindableEnums;
            }
        }

        public string EnumToString(object value)
        {
            if (value.GetType() != typeof(T))
            {
                throw new InvalidOperationException();
            }

            return this.GetCaption(value.ToString());
        }

        public object StringToEnum(string value)
        {
            if (this._fields == null)
            {
                _ = this.BindableEnums;
            }

            // Matches the caption back to its field, e.g. "equal (=)" gives
            // ComparisonOperator.Equals; returns null when no caption matches.
            return this._fields.Where(x => this.GetCaption(x.Name) == value).Select(x => Enum.Parse(typeof(T), x.Name, true)).FirstOrDefault();
        }
    }
}
