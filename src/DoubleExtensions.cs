using System;

public static class DoubleExtensions
{
    // private constant - epsilon used in IsNull()
    private const double Epsilon = 0.00000153;

    // the extension method - for any instance of T
    public static double ToDouble(this object value)
    {
        if (value == null) return 0.0;
        return value.ToString().ToDouble();
    }

    // the extension method -- for parameters of type T
    public static double ToDouble(this string value)
    {
        double myValue = 0.0;
        // Text that is null, empty or unparsable yields 0.0, the same as a parsed zero; parsing
        // follows the current culture.
        if (Double.TryParse(value, out myValue))
        {
            return myValue;
        }
        else return 0.0;
    }

    /// <summary>
    /// True when the difference lies strictly inside (-cmpValue, cmpValue); e.g. AreClose(1.0,
    /// 1.000001) is true with the default tolerance.
    /// </summary>
    public static bool AreClose(double value1, double value2, double cmpValue = Epsilon)
    {
        //equality (Remarks: DBNull, null) ex: AreClose(0.0, Math.Round(0.0 ,2, MidpointRounding.AwayFromZero)) = true
        if (value1 == value2) { return true; }
        double eps = value1 - value2;
        return (eps < cmpValue) && (eps > -cmpValue);
    }

    public static bool IsSame(this double value, double value2)
    {
        return AreClose(value, value2, DoubleExtensions.Epsilon);
    }

    /// <summary>
    /// True for any value whose magnitude is below Epsilon, not only an exact zero.
    /// </summary>
    public static bool IsNull(this double value)
    {
        // Double.Epsilon fails for Math.Round calcs
        return value == 0.0 || Math.Abs(value) < DoubleExtensions.Epsilon;
    }
}
