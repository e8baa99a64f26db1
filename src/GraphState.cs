/*
 * Bundles a frame, a graph index and a node table with maps and holders that tie TMInput and
 * TMOutput values to operand sets, symbol chains and name mappings. Empty returns the all-default
 * state, and StateExtensions.ClearState assigns it to reset a state in place.
 */
using System;
using Il2CppDummyDll;

[Token(Token = "0x2000015")]
public struct GraphState<TMInput, TMOutput, TMNode, TMGraph>
{
	[FieldOffset(Offset = "0x0")]
	[Token(Token = "0x4000026")]
	internal Holder<byte> Flags;

	[FieldOffset(Offset = "0x0")]
	[Token(Token = "0x4000027")]
	internal Frame Frame;

	[Token(Token = "0x4000028")]
	[FieldOffset(Offset = "0x0")]
	internal GraphIndex Index;

	[Token(Token = "0x4000029")]
	[FieldOffset(Offset = "0x0")]
	internal NodeTable Table;

	/// <summary>
	/// Each TMOutput maps to a set of OperandSet values, each carrying successors, operand bytes,
	/// an origin name and a kind.
	/// </summary>
	[FieldOffset(Offset = "0x0")]
	[Token(Token = "0x400002A")]
	internal LookupMap<TMOutput, Set<OperandSet>> Outputs;

	[FieldOffset(Offset = "0x0")]
	[Token(Token = "0x400002B")]
	internal Holder<Boxed<TMOutput>> Inputs;

	/// <summary>
	/// Each TMInput maps to a set of boxed symbol chains.
	/// </summary>
	[Token(Token = "0x400002C")]
	[FieldOffset(Offset = "0x0")]
	internal LookupMap<TMInput, Set<Boxed<Chain<Symbol>>>> Transitions;

	/// <summary>
	/// Each entry pairs a boxed NameKey with a boxed chain of Payload groups; the attribute records
	/// names for the two tuple elements.
	/// </summary>
	[Token(Token = "0x400002D")]
	[FieldOffset(Offset = "0x0")]
	[AttributeAttribute(Name = "TupleElementNamesAttribute", RVA = "0xC64B0", Offset = "0xC58B0")]
	internal Holder<ValueTuple<Boxed<GraphIndex.NameKey>, Boxed<Chain<Group<Payload>>>>> Mappings;

	/// <summary>
	/// Each entry pairs a boxed symbol chain with a boxed chain of symbol chains.
	/// </summary>
	[FieldOffset(Offset = "0x0")]
	[Token(Token = "0x400002E")]
	[AttributeAttribute(Name = "TupleElementNamesAttribute", RVA = "0xC6540", Offset = "0xC5940")]
	internal Holder<ValueTuple<Boxed<Chain<Symbol>>, Boxed<Chain<Chain<Symbol>>>>> Closures;

	/// <summary>
	/// Stores each argument in the field of the same name.
	/// </summary>
	[Token(Token = "0x6000004")]
	private GraphState(in Holder<byte> flags, in Frame frame, in GraphIndex index, in NodeTable table, in LookupMap<TMOutput, Set<OperandSet>> outputs, in Holder<Boxed<TMOutput>> inputs, in LookupMap<TMInput, Set<Boxed<Chain<Symbol>>>> transitions, [AttributeAttribute(Name = "TupleElementNamesAttribute", RVA = "0xC65D0", Offset = "0xC59D0")] in Holder<ValueTuple<Boxed<GraphIndex.NameKey>, Boxed<Chain<Group<Payload>>>>> mappings, [AttributeAttribute(Name = "TupleElementNamesAttribute", RVA = "0xC6670", Offset = "0xC5A70")] in Holder<ValueTuple<Boxed<Chain<Symbol>>, Boxed<Chain<Chain<Symbol>>>>> closures)
	{
		Flags = flags;
		Frame = frame;
		Index = index;
		Table = table;
		Outputs = outputs;
		Inputs = inputs;
		Transitions = transitions;
		Mappings = mappings;
		Closures = closures;
	}

	[Token(Token = "0x6000005")]
	public static GraphState<TMInput, TMOutput, TMNode, TMGraph> Empty()
	{
		// Every field takes its default value, so the embedded Frame, Index and Table equal what
		// Frame.Empty, GraphIndex.Empty and NodeTable.Empty return.
		return default(GraphState<TMInput, TMOutput, TMNode, TMGraph>);
	}
}
