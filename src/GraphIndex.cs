/*
 * Groups seven keyed indexes for a graph, each kept as a list of keys beside a lookup map from
 * that same key type to a small value struct. Empty gives the all-default index, which
 * IndexExtensions.ClearIndex assigns to reset one in place, and GraphState embeds an index as its
 * Index field. Several values point into other structures: Cursor and Region hold a boxed
 * Frame.Key, and Binding holds a Pair of symbol chains and a boxed Reference.
 */
using System;
using Il2CppDummyDll;

[Token(Token = "0x2000002")]
public partial struct GraphIndex
{
	/// <summary>
	/// NameKey is also the key type boxed by Frame.Link inputs and outputs and by
	/// OperandSet.Origin, which ties those structures to this list and NameMap.
	/// </summary>
	[FieldOffset(Offset = "0x0")]
	[Token(Token = "0x4000001")]
	internal ItemList<GraphIndex.NameKey> Names;

	[Token(Token = "0x4000002")]
	[FieldOffset(Offset = "0x10")]
	internal LookupMap<GraphIndex.NameKey, GraphIndex.Binding> NameMap;

	[Token(Token = "0x4000003")]
	[FieldOffset(Offset = "0x20")]
	internal ItemList<GraphIndex.TokenKey> Tokens;

	[FieldOffset(Offset = "0x30")]
	[Token(Token = "0x4000004")]
	internal LookupMap<GraphIndex.TokenKey, GraphIndex.Ordinal> TokenMap;

	[Token(Token = "0x4000005")]
	[FieldOffset(Offset = "0x40")]
	internal ItemList<GraphIndex.Label> Labels;

	/// <summary>
	/// Each label maps to an Index plus an IsActive flag, so a default entry reads as index 0 and
	/// not active.
	/// </summary>
	[Token(Token = "0x4000006")]
	[FieldOffset(Offset = "0x50")]
	internal LookupMap<GraphIndex.Label, GraphIndex.FlaggedValue> LabelMap;

	[Token(Token = "0x4000007")]
	[FieldOffset(Offset = "0x60")]
	internal ItemList<GraphIndex.Path> Paths;

	/// <summary>
	/// A path resolves to a Region, a Start and a Length tied to the boxed Frame.Key in its Anchor.
	/// </summary>
	[FieldOffset(Offset = "0x70")]
	[Token(Token = "0x4000008")]
	internal LookupMap<GraphIndex.Path, GraphIndex.Region> PathMap;

	[Token(Token = "0x4000009")]
	[FieldOffset(Offset = "0x80")]
	internal ItemList<GraphIndex.Rule> Rules;

	/// <summary>
	/// A rule resolves to a Cursor, a Line and a Column tied to the boxed Frame.Key in its Anchor.
	/// </summary>
	[FieldOffset(Offset = "0x90")]
	[Token(Token = "0x400000A")]
	internal LookupMap<GraphIndex.Rule, GraphIndex.Cursor> RuleMap;

	[FieldOffset(Offset = "0xA0")]
	[Token(Token = "0x400000B")]
	internal ItemList<GraphIndex.Term> Terms;

	[Token(Token = "0x400000C")]
	[FieldOffset(Offset = "0xB0")]
	internal LookupMap<GraphIndex.Term, GraphIndex.Tag> TermMap;

	[FieldOffset(Offset = "0xC0")]
	[Token(Token = "0x400000D")]
	internal ItemList<GraphIndex.Edge> Edges;

	[FieldOffset(Offset = "0xD0")]
	[Token(Token = "0x400000E")]
	internal LookupMap<GraphIndex.Edge, GraphIndex.Handle> EdgeMap;

	/// <summary>
	/// Stores each passed list and map in the field of the same name.
	/// </summary>
	[Address(RVA = "0x6FDABC0", Offset = "0x6FD99C0", VA = "0x186FDABC0")]
	[Token(Token = "0x6000001")]
	private GraphIndex(in ItemList<GraphIndex.NameKey> names, in LookupMap<GraphIndex.NameKey, GraphIndex.Binding> nameMap, in ItemList<GraphIndex.TokenKey> tokens, in LookupMap<GraphIndex.TokenKey, GraphIndex.Ordinal> tokenMap, in ItemList<GraphIndex.Label> labels, in LookupMap<GraphIndex.Label, GraphIndex.FlaggedValue> labelMap, in ItemList<GraphIndex.Path> paths, in LookupMap<GraphIndex.Path, GraphIndex.Region> pathMap, in ItemList<GraphIndex.Rule> rules, in LookupMap<GraphIndex.Rule, GraphIndex.Cursor> ruleMap, in ItemList<GraphIndex.Term> terms, in LookupMap<GraphIndex.Term, GraphIndex.Tag> termMap, in ItemList<GraphIndex.Edge> edges, in LookupMap<GraphIndex.Edge, GraphIndex.Handle> edgeMap)
	{
		Names = names;
		NameMap = nameMap;
		Tokens = tokens;
		TokenMap = tokenMap;
		Labels = labels;
		LabelMap = labelMap;
		Paths = paths;
		PathMap = pathMap;
		Rules = rules;
		RuleMap = ruleMap;
		Terms = terms;
		TermMap = termMap;
		Edges = edges;
		EdgeMap = edgeMap;
	}

	[Address(RVA = "0x6FDA8D0", Offset = "0x6FD96D0", VA = "0x186FDA8D0")]
	[Token(Token = "0x6000002")]
	public static GraphIndex Empty()
	{
		// All fourteen lists and maps take their default values, so the result matches what
		// ClearIndex leaves behind.
		return default(GraphIndex);
	}

	[Token(Token = "0x2000004")]
	public struct Handle
	{
		[Token(Token = "0x400000F")]
		[FieldOffset(Offset = "0x0")]
		public int Value;
	}

	[Token(Token = "0x2000012")]
	public struct Cursor
	{
		[Token(Token = "0x4000021")]
		[FieldOffset(Offset = "0x0")]
		public Boxed<Frame.Key> Anchor;

		[Token(Token = "0x4000022")]
		[FieldOffset(Offset = "0x4")]
		public int Line;

		[FieldOffset(Offset = "0x8")]
		[Token(Token = "0x4000023")]
		public int Column;
	}

	/// <summary>
	/// Source is a Pair of symbol chains, Storage is one of the StorageKind values and Origin boxes
	/// a Reference.
	/// </summary>
	[Token(Token = "0x2000010")]
	public struct Binding
	{
		[FieldOffset(Offset = "0x0")]
		[Token(Token = "0x400001E")]
		public Pair Source;

		[FieldOffset(Offset = "0x8")]
		[Token(Token = "0x400001F")]
		public GraphIndex.StorageKind Storage;

		[Token(Token = "0x4000020")]
		[FieldOffset(Offset = "0xC")]
		public Boxed<GraphIndex.Reference> Origin;
	}

	[Token(Token = "0x200000A")]
	public struct FlaggedValue
	{
		[Token(Token = "0x4000014")]
		[FieldOffset(Offset = "0x0")]
		public int Index;

		[Token(Token = "0x4000015")]
		[FieldOffset(Offset = "0x4")]
		public bool IsActive;
	}

	[Token(Token = "0x2000006")]
	public struct Region
	{
		[Token(Token = "0x4000010")]
		[FieldOffset(Offset = "0x0")]
		public Boxed<Frame.Key> Anchor;

		[Token(Token = "0x4000011")]
		[FieldOffset(Offset = "0x4")]
		public int Start;

		[FieldOffset(Offset = "0x8")]
		[Token(Token = "0x4000012")]
		public int Length;
	}

	/// <summary>
	/// Members run from 0 to 5 in the order listed, so Temporary, at 0, is the Storage of any
	/// default Binding.
	/// </summary>
	[Token(Token = "0x200000D")]
	public enum StorageKind
	{
		[Token(Token = "0x4000018")]
		Temporary,
		[Token(Token = "0x4000019")]
		Named,
		[Token(Token = "0x400001A")]
		Argument,
		[Token(Token = "0x400001B")]
		CallerReturnValue,
		[Token(Token = "0x400001C")]
		Parameter,
		[Token(Token = "0x400001D")]
		CalleeReturnValue
	}

	[Token(Token = "0x2000008")]
	public struct Ordinal
	{
		[Token(Token = "0x4000013")]
		[FieldOffset(Offset = "0x0")]
		public int Position;
	}

	[Token(Token = "0x200000C")]
	public struct Tag
	{
		[FieldOffset(Offset = "0x0")]
		[Token(Token = "0x4000016")]
		public int Value;
	}

	public struct NameKey
	{
	}

	public struct TokenKey
	{
	}

	public struct Label
	{
	}

	public struct Path
	{
	}

	public struct Rule
	{
	}

	public struct Term
	{
	}

	public struct Edge
	{
	}

	public struct Reference
	{
	}
}
