/*
 * Fills each part of the graph model, calls its clear method and checks the caller's own variable.
 * Its fields must be reset to null, or, for a link's scope, to Internal.
 */
using System.Collections.Generic;
using Xunit;

public class ClearTests
{
	[Fact]
	public void EachClearResetsTheCallersValue()
	{
		// The link starts with External scope and one input, so both fields differ from what
		// ClearLink must leave.
		Frame.Link link = default(Frame.Link);
		link.Scope = Frame.LinkScope.External;
		link.Inputs = new Holder<Boxed<GraphIndex.NameKey>> { new Boxed<GraphIndex.NameKey>() };
		link.ClearLink();
		Assert.Equal(Frame.LinkScope.Internal, link.Scope);
		Assert.Null(link.Inputs);

		Frame frame = Frame.Empty();
		frame.Entries = new ItemList<Frame.Key> { default(Frame.Key) };
		frame.EntryMap = new LookupMap<Frame.Key, Frame.Link>();
		frame.ClearFrame();
		Assert.Null(frame.Entries);
		Assert.Null(frame.EntryMap);

		GraphIndex index = GraphIndex.Empty();
		index.Names = new ItemList<GraphIndex.NameKey>();
		index.EdgeMap = new LookupMap<GraphIndex.Edge, GraphIndex.Handle>();
		index.ClearIndex();
		Assert.Null(index.Names);
		Assert.Null(index.EdgeMap);

		NodeTable table = NodeTable.Empty();
		table.Head = new ItemList<NodeTable.Id>();
		table.Lookup = new Dictionary<object, Boxed<NodeTable.Id>>();
		table.ClearNodeTable();
		Assert.Null(table.Head);
		Assert.Null(table.Lookup);

		// ClearState is expected to reset the nested frame and node table as well as its own
		// outputs.
		GraphState<string, string, object, object> state = GraphState<string, string, object, object>.Empty();
		state.Frame.Entries = new ItemList<Frame.Key>();
		state.Table.Lookup = new Dictionary<object, Boxed<NodeTable.Id>>();
		state.Outputs = new LookupMap<string, Set<OperandSet>>();
		state.ClearState();
		Assert.Null(state.Frame.Entries);
		Assert.Null(state.Table.Lookup);
		Assert.Null(state.Outputs);
	}
}
