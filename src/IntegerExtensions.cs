using System;
using System.Windows;

/// <summary>
/// Extends integer helper methods
/// </summary>
[System.Runtime.InteropServices.ComVisible(false)]
public static class IntegerExtensions
{
    // the extension method - for any instance of T
    public static int ToInteger(this object value)
    {
        if (value == null) return 0;
        return value.ToString().ToInteger();
    }

    // the extension method -- for parameters of type T
    public static int ToInteger(this string value)
    {
        int myValue = 0;
        // Text that is null, unparsable or outside the Int32 range yields 0.
        if (Int32.TryParse(value, out myValue))
        {
            return myValue;
        }
        else return 0;
    }

    // the extension method - for any instance of T
    public static uint ToUnsignedInteger(this object value)
    {
        if (value == null) return 0;
        return value.ToString().ToUnsignedInteger();
    }

    // the extension method -- for parameters of type T
    public static uint ToUnsignedInteger(this string value)
    {
        uint myValue = 0;
        // Negative or unparsable text yields 0.
        if (uint.TryParse(value, out myValue))
        {
            return myValue;
        }
        else return 0;
    }

    /// <summary>
    /// Converts char into integer value (ascii)
    /// </summary>
    /// <remarks>
    /// ASCII code for 'D' = 68
    /// </remarks>
    /// <param name="value">char</param>
    /// <returns>integer i.e 68</returns>
    public static int ToAscii(this char value)
    {
        // Returns the UTF-16 code unit, which matches ASCII only for characters below 128.
        return System.Convert.ToInt32(value);
    }

    /// <summary>
    /// Multiplies
    /// </summary>
    /// <param name="value"></param>
    /// <param name="factor"></param>
    public static int MultiplyBy(this int value, int factor)
    {
        return value * factor;
    }

    /// <summary>
    /// Multiplies
    /// </summary>
    /// <param name="value"></param>
    /// <param name="factor"></param>
    public static long MultiplyBy(this long value, long factor)
    {
        return value * factor;
    }

    /// <summary>
    /// Divides ignore zero value's and zero-division; NOP = default(int)
    /// </summary>
    /// <param name="value"></param>
    /// <param name="divisor"></param>
    public static int DividedBy(this int value, int divisor)
    {
        // A zero value or zero divisor returns value unchanged rather than throwing; e.g.
        // 7.DividedBy(0) is 7.
        if (value == default(int) || divisor == default(int)) return value;
        return value / divisor;
    }

    /// <summary>
    ///  Divides ignore zero value's and zero-division; NOP = default(long)
    /// </summary>
    /// <param name="value"></param>
    /// <param name="divisor"></param>
    public static long DividedBy(this long value, long divisor)
    {
        if (value == default(long) || divisor == default(long)) return value;
        return value / divisor;
    }

    /// <summary>
    /// Merges 2 32-bit integers into 1 long number
    /// </summary>
    /// <param name="leftVal"></param>
    /// <param name="rightVal"></param>
    /// <returns></returns>
    public static long MakeLong(int leftVal, int rightVal)
    {
        // leftVal goes through uint so its sign bit does not fill the upper half; e.g.
        // MakeLong(-1, 1) = 0x1FFFFFFFF.
        return (long)rightVal << 32 | (uint)leftVal;
    }

    /// <summary>
    /// Inverse of MakeLong: returns {low, high}, so SplittLong(MakeLong(a, b)) gives {a, b}.
    /// </summary>
    public static int[] SplittLong(this long value)
    {
        int lowerNumber = (int)(value & uint.MaxValue);
        int higherNumber = (int)(value >> 32);
        return new int[] { lowerNumber, higherNumber };
    }

    public static bool IsMultipleOf(this int value, int numberToCompare)
    {
        // numberToCompare must not be zero, since % by zero throws DivideByZeroException.
        return value % numberToCompare == 0;
    }

    /// <summary>
    /// Fastcube rangeslice calculation: baseUnit "1 minute" depends on trading-hours VLH_TRAD_HOUR_ENTITY
    /// </summary>
    /// <param name="hrsEntity"></param>
    /// <param name="RangeBaseUnit"></param>
    /// <returns></returns>
    public static int DsxGetRangeSlice(int hrsEntity, int RangeBaseUnit)
    {
        int calculatedValue = default(int);

        // Any hrsEntity outside 1 to 7 yields 0; e.g. hrsEntity 4 with RangeBaseUnit 60 gives 900.
        switch (hrsEntity)
        {
            case 1: calculatedValue = RangeBaseUnit * 1; break;
            case 2: calculatedValue = RangeBaseUnit * 5; break;
            case 3: calculatedValue = RangeBaseUnit * 10; break;
            case 4: calculatedValue = RangeBaseUnit * 15; break;
            case 5: calculatedValue = RangeBaseUnit * 20; break;
            case 6: calculatedValue = RangeBaseUnit * 30; break;
            case 7: calculatedValue = RangeBaseUnit * 60; break;
        }

        return calculatedValue;
    }


    /// <summary>
    /// Returns the first not used lowest index during iteration [0...n], 
    /// n = Array.Length (sender) - domain: >= 0 {0 when emtpy}
    /// </summary>
    /// <param name="indexValues"></param>
    /// <returns></returns>
    public static int GetFirstUnusedIndex(this int[] indexValues)
    {
        // Returns the first gap in 0, 1, 2, ...; e.g. {2, 0, 1, 4} gives 3, and null or empty
        // gives 0.
        int index = 0;
        if (indexValues.IsUsed())
        {
            // Sorts the caller's array in place.
            Array.Sort(indexValues);
            foreach (int i in indexValues)
            {
                if (i > index) break;
                if (i == index) index++;
            }

        }
        return index;

    }
}
