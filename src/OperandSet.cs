/*
 * Describes one operand: its successor symbols, its raw bytes with a layout signature, the name it
 * came from, and whether it is a dead end, an immediate or a register. In OperandRef every
 * equality method funnels into AreEqual, which compares byte contents and Layout, and GetHashCode
 * mixes those same two parts, so equal refs group together as dictionary or set keys.
 */
using System;
using Il2CppDummyDll;

[Token(Token = "0x200001A")]
public readonly struct OperandSet
{
	[FieldOffset(Offset = "0x0")]
	[Token(Token = "0x4000032")]
	public readonly OperandSet.Successors Targets;

	[Token(Token = "0x4000033")]
	[FieldOffset(Offset = "0x8")]
	public readonly OperandSet.OperandRef Operand;

	[FieldOffset(Offset = "0x20")]
	[Token(Token = "0x4000034")]
	public readonly OperandSet.Origin Source;

	[Token(Token = "0x4000035")]
	[FieldOffset(Offset = "0x24")]
	public readonly OperandSet.OperandKind Kind;

	[Token(Token = "0x200001D")]
	public struct OperandRef : IEquatable<OperandSet.OperandRef>, IValueComparable<OperandSet.OperandRef>
	{
		[Token(Token = "0x400003B")]
		[FieldOffset(Offset = "0x0")]
		public ReadOnlyMemory<byte> Bytes;

		[FieldOffset(Offset = "0x10")]
		[Token(Token = "0x400003C")]
		public Signature Layout;

		[Address(RVA = "0x6FDB160", Offset = "0x6FD9F60", VA = "0x186FDB160")]
		[Token(Token = "0x600000B")]
		public static bool AreEqual(in OperandSet.OperandRef left, in OperandSet.OperandRef right)
		{
			// SequenceEqual compares contents, so refs over different buffers holding the same
			// bytes are equal and two empty spans match; object.Equals treats two null Layouts as
			// equal and a single null as unequal.
			return left.Bytes.Span.SequenceEqual(right.Bytes.Span) && object.Equals(left.Layout, right.Layout);
		}

		[Address(RVA = "0x6FDB160", Offset = "0x6FD9F60", VA = "0x186FDB160", Slot = "4")]
		[Token(Token = "0x600000C")]
		public bool Equals(OperandSet.OperandRef other)
		{
			return AreEqual(in this, in other);
		}

		[Address(RVA = "0x6FDB160", Offset = "0x6FD9F60", VA = "0x186FDB160")]
		[Token(Token = "0x600000D")]
		public bool IsSameAs(in OperandSet.OperandRef other)
		{
			return AreEqual(in this, in other);
		}

		[Token(Token = "0x600000E")]
		[Address(RVA = "0x6FDB1D0", Offset = "0x6FD9FD0", VA = "0x186FDB1D0", Slot = "0")]
		public override bool Equals(object obj)
		{
			// A null obj, or a boxed value of another type, fails the pattern and gives false.
			return obj is OperandSet.OperandRef other && AreEqual(in this, in other);
		}

		[Address(RVA = "0x6FDB2B0", Offset = "0x6FDA0B0", VA = "0x186FDB2B0", Slot = "2")]
		[Token(Token = "0x600000F")]
		public override int GetHashCode()
		{
			// Hashes the same two parts AreEqual compares, so equal refs hash alike as long as
			// Layout's hash agrees with its Equals.
			HashCode hash = default(HashCode);
			hash.AddBytes(Bytes.Span);
			hash.Add(Layout);
			return hash.ToHashCode();
		}

		[Token(Token = "0x6000010")]
		[Address(RVA = "0x6FDB310", Offset = "0x6FDA110", VA = "0x186FDB310", Slot = "3")]
		public override string ToString()
		{
			// ToHexString writes two uppercase hex digits per byte with no separator, so bytes
			// 0x0A, 0xFF give "0AFF" followed by a space and Layout's text. Empty bytes give a
			// leading space, and a null Layout adds nothing after the space.
			return Convert.ToHexString(Bytes.Span) + " " + Layout;
		}

		[Address(RVA = "0x6FDB160", Offset = "0x6FD9F60", VA = "0x186FDB160", Slot = "5")]
		[Token(Token = "0x6000011")]
		private bool IsEqualTo(in OperandSet.OperandRef other)
		{
			return AreEqual(in this, in other);
		}
	}

	[Token(Token = "0x200001B")]
	public enum OperandKind
	{
		/// <summary>
		/// DeadEnd has the value 0, so a default OperandSet has Kind DeadEnd.
		/// </summary>
		[Token(Token = "0x4000037")]
		DeadEnd,
		[Token(Token = "0x4000038")]
		Immediate,
		[Token(Token = "0x4000039")]
		Register
	}

	[Token(Token = "0x200001C")]
	public readonly struct Successors
	{
		[FieldOffset(Offset = "0x0")]
		[Token(Token = "0x400003A")]
		public readonly Boxed<Chain<Symbol>> Items;
	}

	[Token(Token = "0x200001E")]
	public readonly struct Origin
	{
		[Token(Token = "0x400003D")]
		[FieldOffset(Offset = "0x0")]
		public readonly Boxed<GraphIndex.NameKey> Source;
	}
}
