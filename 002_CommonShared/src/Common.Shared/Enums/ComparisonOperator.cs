/*
 * Declares six comparison operators and a wrapper, exported for ComparisonOperator through
 * EnumWrapperAttribute, that gives each member a readable caption for EnumWrapper to show and
 * parse.
 */
namespace Common
{
    public enum ComparisonOperator
    {
        Equals,
        GreaterThan,
        GreaterThanOrEqual,
        LessThanOrEqual,
        LessThan,
        NotEqual,
    }

    [EnumWrapper(typeof(ComparisonOperator))]
    public class ComparisonOperatorWrapper : EnumWrapper<ComparisonOperator>
    {
        protected override string GetCaption(string fieldName)
        {
            switch (fieldName)
            {
                case "GreaterThan": return "greater than (>)";
                case "GreaterThanOrEqual": return "greater than or equal (>=)";
                case "LessThanOrEqual": return "less than or equal (<=)";
                case "LessThan": return "less than (<)";
                case "Equals": return "equal (=)";
                case "NotEqual": return "not equal (<>, !=)";
                // Unlisted names fall back to the field name; an empty caption here would hide the
                // member from BindableEnums.
                default: return base.GetCaption(fieldName);
            }
        }
    }
}
