/*
 * Checks that operand references compare and hash by byte content together with layout, and print
 * as hex followed by the layout.
 */
using System.Collections.Generic;
using Xunit;

public class OperandRefTests
{
	/// <summary>
	/// Each call passes its own array, so equal operands never share storage.
	/// </summary>
	private static OperandSet.OperandRef Operand(Signature layout, params byte[] bytes)
	{
		OperandSet.OperandRef operand = default(OperandSet.OperandRef);
		operand.Bytes = bytes;
		operand.Layout = layout;
		return operand;
	}

	[Fact]
	public void EqualByContentAndLayout()
	{
		Signature layout = new Signature();
		OperandSet.OperandRef left = Operand(layout, 1, 2, 3);
		OperandSet.OperandRef right = Operand(layout, 1, 2, 3);
		Assert.True(left.Equals(right));
		Assert.True(left.IsSameAs(right));
		Assert.True(left.Equals((object)right));
		Assert.Equal(left.GetHashCode(), right.GetHashCode());
		// Looking up with right finds left's entry, which needs Equals and GetHashCode to agree.
		Dictionary<OperandSet.OperandRef, string> map = new Dictionary<OperandSet.OperandRef, string> { [left] = "found" };
		Assert.Equal("found", map[right]);

		Assert.False(OperandSet.OperandRef.AreEqual(left, Operand(layout, 1, 2, 4)));
		// Equal bytes are not enough: a different Signature instance makes the operands unequal.
		Assert.False(OperandSet.OperandRef.AreEqual(left, Operand(new Signature(), 1, 2, 3)));
		Assert.False(left.Equals("010203"));
	}

	[Fact]
	public void PrintsTheBytesInHexAndTheLayout()
	{
		Assert.Equal("0A1BFF Signature", Operand(new Signature(), 0x0A, 0x1B, 0xFF).ToString());
	}
}
