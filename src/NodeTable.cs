/*
 * Keeps node ids in a Head list, maps each id to a node object in Links, and maps objects back to
 * boxed ids in the Lookup dictionary. Empty leaves all three fields at their defaults, which
 * leaves Lookup null.
 */
using System.Collections.Generic;
using Il2CppDummyDll;

[Token(Token = "0x2000017")]
public partial struct NodeTable
{
	[FieldOffset(Offset = "0x0")]
	[Token(Token = "0x400002F")]
	internal ItemList<NodeTable.Id> Head;

	[Token(Token = "0x4000030")]
	[FieldOffset(Offset = "0x10")]
	internal LookupMap<NodeTable.Id, object> Links;

	/// <summary>
	/// FindNode checks this for null first, so an empty or cleared table answers every lookup with
	/// the default id.
	/// </summary>
	[Token(Token = "0x4000031")]
	[FieldOffset(Offset = "0x20")]
	internal Dictionary<object, Boxed<NodeTable.Id>> Lookup;

	[Address(RVA = "0x6FDB100", Offset = "0x6FD9F00", VA = "0x186FDB100")]
	[Token(Token = "0x6000007")]
	private NodeTable(in ItemList<NodeTable.Id> head, in LookupMap<NodeTable.Id, object> links, Dictionary<object, Boxed<NodeTable.Id>> lookup)
	{
		Head = head;
		Links = links;
		Lookup = lookup;
	}

	[Token(Token = "0x6000008")]
	[Address(RVA = "0x6FDAEF0", Offset = "0x6FD9CF0", VA = "0x186FDAEF0")]
	public static NodeTable Empty()
	{
		return default(NodeTable);
	}

	public struct Id
	{
	}
}
