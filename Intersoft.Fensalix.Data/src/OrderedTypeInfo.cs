/*
 * Pairs a Type with a flag marking whether it is ordered.
 */
using System;

internal class OrderedTypeInfo
{
    internal Type Type { get; set; }

    internal bool Ordered { get; set; }
}
