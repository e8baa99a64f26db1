// Small working replacement for the outside library that the structs are built on: its lists,
// maps and sets hand on to the framework's collections.
using System.Collections.Generic;

public class ItemList<T> : List<T>
{
}

public class LookupMap<TKey, TValue> : Dictionary<TKey, TValue>
{
}

public class Holder<T> : List<T>
{
}

public class Chain<T> : List<T>
{
}

public class Group<T> : List<T>
{
}

public class Set<T> : HashSet<T>
{
}

/// <summary>
/// Holds one value by reference.
/// </summary>
public class Boxed<T>
{
	public T Value;
}

public class Symbol
{
}

public class Payload
{
}

public class Marker
{
}

public class Signature
{
}

public interface IValueComparable<T>
{
}
