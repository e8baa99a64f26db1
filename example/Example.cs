/*
 * Builds an empty graph state and fills its node table and frame by hand. It then clears each part
 * and prints whether the lookups, entries and outputs became unset. Last, it compares operand
 * references whose byte arrays are separate but hold the same content.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// Runs each call of the library once and prints what came back.
/// </summary>
public static class Example
{
	public static void Main()
	{
		GraphState<string, string, object, object> state = GraphState<string, string, object, object>.Empty();
		Console.WriteLine("empty state, node lookup unset: " + (state.Table.Lookup == null));

		object first = new object();
		object second = new object();
		Boxed<NodeTable.Id> firstId = new Boxed<NodeTable.Id>();
		Boxed<NodeTable.Id> secondId = new Boxed<NodeTable.Id>();
		state.Table.Head = new ItemList<NodeTable.Id> { firstId.Value, secondId.Value };
		// FindNode is checked against this map, whose keys are the node objects themselves. So
		// only these two instances match, and a fresh object gives the default id.
		state.Table.Lookup = new Dictionary<object, Boxed<NodeTable.Id>> { [first] = firstId, [second] = secondId };
		Console.WriteLine("first node found with its id: " + (state.Table.FindNode(first) == firstId));
		Console.WriteLine("second node found with its id: " + (state.Table.FindNode(second) == secondId));
		Console.WriteLine("node not held gives the default id: " + (state.Table.FindNode(new object()) == null));

		// Link is a value type, since a field is set on its default. So the map entry below holds
		// a copy, and the later ClearLink call changes only this local.
		Frame.Link link = default(Frame.Link);
		link.Scope = Frame.LinkScope.External;
		link.Inputs = new Holder<Boxed<GraphIndex.NameKey>> { new Boxed<GraphIndex.NameKey>() };
		state.Frame.Entries = new ItemList<Frame.Key> { default(Frame.Key) };
		state.Frame.EntryMap = new LookupMap<Frame.Key, Frame.Link> { [default(Frame.Key)] = link };
		Console.WriteLine("frame entries: " + state.Frame.Entries.Count + ", link scope: " + link.Scope);

		link.ClearLink();
		Console.WriteLine("cleared link scope: " + link.Scope + ", inputs unset: " + (link.Inputs == null));
		state.Frame.ClearFrame();
		Console.WriteLine("cleared frame, entries unset: " + (state.Frame.Entries == null));
		state.Table.ClearNodeTable();
		Console.WriteLine("cleared node table, first node gives the default id: " + (state.Table.FindNode(first) == null));
		// Outputs get a value first, so the next print shows ClearState unsetting them.
		state.Outputs = new LookupMap<string, Set<OperandSet>> { ["out"] = new Set<OperandSet>() };
		state.ClearState();
		Console.WriteLine("cleared state, outputs unset: " + (state.Outputs == null));

		Signature layout = new Signature();
		OperandSet.OperandRef operand = default(OperandSet.OperandRef);
		operand.Bytes = new byte[] { 0x2A, 0x00, 0xFF };
		operand.Layout = layout;
		OperandSet.OperandRef same = operand;
		// A new array with equal bytes makes the equality below depend on content, not on sharing
		// one array.
		same.Bytes = new byte[] { 0x2A, 0x00, 0xFF };
		OperandSet.OperandRef other = operand;
		other.Bytes = new byte[] { 0x2B };
		Console.WriteLine("same content equal: " + operand.Equals(same) + ", same hash: " + (operand.GetHashCode() == same.GetHashCode()));
		Console.WriteLine("other bytes equal: " + operand.Equals(other));
		Console.WriteLine("operand: " + operand);
	}
}
