/*
 * Checks that a node table returns the exact boxed id stored for each node object.
 */
using System.Collections.Generic;
using Xunit;

public class FindNodeTests
{
	[Fact]
	public void FindsTheIdHeldForEachNode()
	{
		object first = new object();
		object second = new object();
		Boxed<NodeTable.Id> firstId = new Boxed<NodeTable.Id>();
		Boxed<NodeTable.Id> secondId = new Boxed<NodeTable.Id>();
		NodeTable table = NodeTable.Empty();
		// Before any map is set, lookups yield null rather than failing, as a node never stored
		// does at the end.
		Assert.Null(table.FindNode(first));
		table.Lookup = new Dictionary<object, Boxed<NodeTable.Id>> { [first] = firstId, [second] = secondId };
		Assert.Same(firstId, table.FindNode(first));
		Assert.Same(secondId, table.FindNode(second));
		Assert.Null(table.FindNode(new object()));
	}
}
