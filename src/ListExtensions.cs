/*
 * Provides null-tolerant count checks for non-generic lists, plus conversions of sequences into
 * joined strings and generic lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

[System.Runtime.InteropServices.ComVisible(false)]
public static class ListExtensions
{
    /// <summary>
    /// Null counts as empty, so IsEmpty and IsUsed give opposite answers for every input.
    /// </summary>
    public static bool IsEmpty(this IList value)
    {
        return value == null || value.Count == 0;
    }

    public static bool IsUsed(this IList value)
    {
        return value != null && value.Count > 0;
    }

    public static string ToString<T>(this IEnumerable<T> source, string separator)
    {
        if (source == null)
            throw new ArgumentException("Parameter source can not be null.");

        if (string.IsNullOrEmpty(separator))
            throw new ArgumentException("Parameter separator can not be null or empty.");

        // Null items are dropped before joining, so {1, null, 3} with ", " gives "1, 3" rather
        // than an empty slot.
        var arr = source.Where(it => it != null).Select(it => it.ToString()).ToArray();

        return string.Join(separator, arr);
    }

    /// <summary>
    /// Extension method - Converts IEnumerable -> List
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="source"></param>
    /// <returns></returns>
    public static List<T> ArrayToList<T>(this IEnumerable<T> source)
    {
        List<T> list = new List<T>();
        foreach (T obj in source) list.Add(obj);

        return list;
    }

    /// <summary>
    /// Extension method - Converts ArrayList -> List
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="source"></param>
    /// <returns></returns>
    public static List<T> ArrayToList<T>(this ArrayList source)
    {
        List<T> list = new List<T>();
        // Each element is cast to T as it is read, so an element of another type throws
        // InvalidCastException partway through the loop.
        foreach (T obj in source) list.Add(obj);

        return list;
    }
}
