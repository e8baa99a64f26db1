using Il2CppDummyDll;

[Token(Token = "0x2000019")]
public static class NodeTableExtensions
{
	/// <summary>
	/// Takes the table by ref so the caller's copy is cleared.
	/// </summary>
	[Token(Token = "0x6000009")]
	[Address(RVA = "0x6FDA720", Offset = "0x6FD9520", VA = "0x186FDA720")]
	public static void ClearNodeTable(this ref NodeTable table)
	{
		table = NodeTable.Empty();
	}

	/// <summary>
	/// Looks up the id held for a node object; a node not held, or a table with no Lookup, gives the
	/// default id.
	/// </summary>
	[Token(Token = "0x600000A")]
	[Address(RVA = "0x6FDA760", Offset = "0x6FD9560", VA = "0x186FDA760")]
	public static Boxed<NodeTable.Id> FindNode(this ref NodeTable table, object node)
	{
		if (table.Lookup != null && table.Lookup.TryGetValue(node, out Boxed<NodeTable.Id> id))
		{
			return id;
		}
		return default(Boxed<NodeTable.Id>);
	}
}
