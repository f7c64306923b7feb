/*
 * Pins down what the number, comparison and list extension methods are expected to do. Unreadable
 * or null input gives zero, division by zero returns the dividend, and the list helpers throw
 * ArgumentException on a null list or an empty separator.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Xunit;

public class ExtensionTests
{
    [Fact]
    public void TextAndObjectsBecomeNumbersOrZero()
    {
        Assert.Equal(2.5, ((object)2.5).ToDouble());
        Assert.Equal(0.0, ((object)null).ToDouble());
        Assert.Equal(0.0, "abc".ToDouble());

        Assert.Equal(-42, ((object)"-42").ToInteger());
        Assert.Equal(0, ((object)null).ToInteger());
        // 3000000000 is above int.MaxValue, so it is expected to give 0 as an integer but to
        // convert as an unsigned one.
        Assert.Equal(0, "3000000000".ToInteger());
        Assert.Equal(3000000000u, ((object)"3000000000").ToUnsignedInteger());
        Assert.Equal(0u, ((object)null).ToUnsignedInteger());
        Assert.Equal(0u, "-1".ToUnsignedInteger());
    }

    [Fact]
    public void DoublesCompareWithinTheTolerance()
    {
        Assert.True(DoubleExtensions.AreClose(1.0, 1.000001));
        // A difference of 0.000001 passes and 0.00001 fails, in either order, so the default
        // tolerance lies between them.
        Assert.False(DoubleExtensions.AreClose(1.0, 1.00001));
        Assert.False(DoubleExtensions.AreClose(1.00001, 1.0));
        Assert.True(DoubleExtensions.AreClose(1.0, 1.4, 0.5));
        Assert.True(0.3.IsSame(0.1 + 0.2));
        Assert.True(0.000001.IsNull());
        Assert.False((-0.00001).IsNull());
    }

    [Fact]
    public void IntegerArithmeticKeepsItsZeroRules()
    {
        Assert.Equal(68, 'D'.ToAscii());
        Assert.Equal(21, 7.MultiplyBy(3));
        Assert.Equal(21L, 7L.MultiplyBy(3L));
        Assert.Equal(3, 7.DividedBy(2));
        Assert.Equal(7, 7.DividedBy(0));
        Assert.Equal(3L, 7L.DividedBy(2L));
        Assert.Equal(7L, 7L.DividedBy(0L));
        Assert.True(12.IsMultipleOf(4));
        Assert.False(13.IsMultipleOf(4));
        Assert.Equal(900, IntegerExtensions.DsxGetRangeSlice(4, 60));
        Assert.Equal(0, IntegerExtensions.DsxGetRangeSlice(8, 60));
    }

    [Fact]
    public void MakeLongAndSplittLongAreInverse()
    {
        long merged = IntegerExtensions.MakeLong(-1, 1);
        // The low 32 bits hold -1 as 0xFFFFFFFF and the high 32 bits hold 1, which gives
        // 0x1FFFFFFFF.
        Assert.Equal(0x1FFFFFFFFL, merged);
        Assert.Equal(new[] { -1, 1 }, merged.SplittLong());
        Assert.Equal(new[] { 5, -7 }, IntegerExtensions.MakeLong(5, -7).SplittLong());
    }

    [Fact]
    public void FirstUnusedIndexIsTheFirstGap()
    {
        Assert.Equal(3, new[] { 2, 0, 1, 4 }.GetFirstUnusedIndex());
        // With no gap below the largest value, the result is one past it.
        Assert.Equal(3, new[] { 2, 0, 1 }.GetFirstUnusedIndex());
        Assert.Equal(0, ((int[])null).GetFirstUnusedIndex());
    }

    [Fact]
    public void ListHelpers()
    {
        Assert.True(((IList)null).IsEmpty());
        Assert.True(new List<int>().IsEmpty());
        Assert.False(new List<int>().IsUsed());
        Assert.True(new[] { 1 }.IsUsed());

        // The null element is skipped, not written as an empty field.
        Assert.Equal("1,3", new object[] { 1, null, 3 }.ToString(","));
        Assert.Equal("", new string[0].ToString(","));
        Assert.Throws<ArgumentException>(() => ((int[])null).ToString(","));
        Assert.Throws<ArgumentException>(() => new[] { 1 }.ToString(""));

        Assert.Equal(new List<int> { 1, 2 }, new[] { 1, 2 }.ArrayToList());
        Assert.Equal(new List<string> { "a", "b" }, new ArrayList { "a", "b" }.ArrayToList<string>());
        // A single non-string element makes the whole conversion throw rather than being skipped.
        Assert.Throws<InvalidCastException>(() => new ArrayList { "a", 1 }.ArrayToList<string>());
    }
}
