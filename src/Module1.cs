internal partial class Module1
{
/// <summary>
/// Trims trailing whitespace in place and returns s itself. It first walks ptr forward to the
/// terminating zero. It then steps back from there, overwriting each byte that isspace accepts with
/// 0, and stops at the first byte that is not whitespace. For example, "ab  " becomes "ab" followed
/// by three zeros. An all-whitespace string is cleared down to s[0]. An empty string skips both
/// loops.
/// </summary>
internal static unsafe sbyte* anp(sbyte* s)
{
	sbyte* lastCharPtr;
	sbyte* ptr = s;
	if (*s != 0)
	{
		do
		{
			ptr = (sbyte*)((ulong)ptr + 1uL);
		}
		while (*ptr != 0);
	}
	// This evaluates to ptr again, the address of the terminator, so the backward scan starts just
	// past the last character.
	lastCharPtr = (sbyte*)((ulong)((long)ptr - (long)s) + (ulong)s);
	if ((ulong)lastCharPtr > (ulong)s)
	{
		do
		{
			lastCharPtr = (sbyte*)((ulong)lastCharPtr - 1uL);
			// The scan stops without clearing at the first non-whitespace byte, so whitespace
			// inside the string is kept.
			if (isspace((byte)(*lastCharPtr)) == 0)
			{
				break;
			}
			*lastCharPtr = 0;
		}
		while ((ulong)lastCharPtr > (ulong)s);
	}
	return s;
}
/// <summary>
/// Skips leading whitespace without changing the buffer. It returns a pointer into the same string:
/// for " \tx" the result points at 'x', and for an all-whitespace or empty string it points at the
/// terminator.
/// </summary>
internal static unsafe sbyte* anq(sbyte* s)
{
	sbyte current = *s;
	if (current != 0)
	{
		while (isspace((byte)current) != 0)
		{
			ulong num = (ulong)((ulong)s + 1uL);
			s = (sbyte*)num;
			current = *s;
			// A string made only of whitespace ends the loop here, at the terminator, so the scan
			// never reads past it.
			if (current == 0)
			{
				break;
			}
		}
	}
	return s;
}
/// <summary>
/// Copies at most size bytes with strncpy and then always writes 0 into the last of those bytes.
/// This keeps dest terminated even when src is as long as size or longer. With size 4 and src
/// "hello", dest becomes "hel". The caller must pass a size of at least 1 that covers dest's whole
/// capacity.
/// </summary>
internal static unsafe sbyte* ans(sbyte* dest, sbyte* src, uint size)
{
	strncpy(dest, src, size);
	*(sbyte*)((ulong)dest + size - 1uL) = 0;
	return dest;
}
/// <summary>
/// Reads one line from an in-memory stream, in the manner of fgets. The stream's first int holds
/// the current read address and the int at offset 4 holds the bytes remaining. The copy stops after
/// a newline, which is kept in the output, or after num - 1 bytes, or when no bytes remain. The
/// result is then terminated and the advanced address and count are written back. It returns null,
/// and leaves the stream unchanged, when nothing remains or num is below 2.
/// </summary>
internal static unsafe sbyte* ant(sbyte* str, int num, void* stream)
{
	uint posBufVar = (uint)(*(int*)((ulong)stream + 4uL));
	sbyte* buffer = (sbyte*)(*(int*)stream);
	sbyte* currPtr = str;
	if (posBufVar != 0 && num >= 2)
	{
		do
		{
			// The remaining count is reduced before each byte is taken, so the loop condition
			// never reads past the stored count.
			posBufVar--;
			sbyte buff = *buffer;
			buffer = (sbyte*)((ulong)buffer + 1uL);
			*currPtr = buff;
			currPtr = (sbyte*)((ulong)currPtr + 1uL);
			if (buff == 10)
			{
				break;
			}
			// num is reduced only for bytes that are not newlines. For example, with num 3 and
			// input "abcd", 'a' leaves num at 2 and 'b' leaves it at 1, which ends the loop with
			// "ab" and 2 bytes still unread.
			num--;
		}
		while (posBufVar != 0 && num > 1);
		*currPtr = 0;
		*(int*)stream = (int)buffer;
		*(int*)((ulong)stream + 4uL) = (int)posBufVar;
		return str;
	}
	return null;
}
internal static unsafe void any(std.exception_ptr* ptr)
{
	// Forwards to the runtime helper __ExceptionPtrDestroy.
	__ExceptionPtrDestroy(ptr);
}
[System.Runtime.CompilerServices.SpecialName]
internal static unsafe std.exception_ptr* anz(std.exception_ptr* self, std.exception_ptr* other)
{
	// Copies other into self through __ExceptionPtrCopy and returns self so assignments can be
	// chained.
	__ExceptionPtrCopy(self, other);
	return self;
}
internal static unsafe void* @new(uint size, void* where)
{
	// Placement form: ignores size and returns the caller's storage unchanged, so it never
	// allocates.
	return where;
}
/// <summary>
/// Matching placement delete; it does nothing because the placement new above never allocates.
/// </summary>
internal static unsafe void delete(void* ptr, void* place)
{
}
/// <summary>
/// Compares count bytes as unsigned values and returns -1 or 1 at the first byte that differs, or 0
/// if all match. For example, "abc" against "abd" with count 3 gives -1. Because the bytes are
/// unsigned, 0x80 ranks above 0x7F. A count of 0 returns 0 without reading either pointer.
/// </summary>
internal static unsafe int aoa(sbyte* first1, sbyte* first2, uint count)
{
	int result;
	if (count == 0)
	{
		result = 0;
	}
	else
	{
		uint num = count;
		sbyte* second = first2;
		int num2 = 0;
		byte b = *(byte*)first1;
		byte b2 = *(byte*)first2;
		// Only second is advanced. The matching byte of first1 is found by adding this fixed
		// distance back onto second.
		long num3 = (long)first1 - (long)first2;
		while (true)
		{
			if (b < b2)
			{
				num2 = -1;
				break;
			}
			if (b > b2)
			{
				num2 = 1;
				break;
			}
			// Checking num == 1 before stepping means the loop reads exactly count bytes from each
			// side.
			if (num == 1)
			{
				break;
			}
			num -= 1u;
			second = (sbyte*)((ulong)second + 1uL);
			b = *(byte*)(num3 + (long)second);
			b2 = *(byte*)second;
		}
		result = num2;
	}
	return result;
}
/// <summary>
/// Returns the number of bytes before the terminating zero. "abc" gives 3, and an empty string
/// gives 0 without entering the loop.
/// </summary>
internal static unsafe uint aob(sbyte* first)
{
	uint result;
	if (*first == 0)
	{
		result = 0u;
	}
	else
	{
		sbyte* ptr = first;
		do
		{
			ulong num = (ulong)((ulong)ptr + 1uL);
			ptr = (sbyte*)num;
		}
		while (*ptr != 0);
		result = (uint)((int)ptr - (int)(uint)first);
	}
	return result;
}
/// <summary>
/// Forwards to memmove, which handles overlapping ranges. When count is 0 it returns first1 without
/// making the call.
/// </summary>
internal static unsafe sbyte* aod(sbyte* first1, sbyte* first2, uint count)
{
	sbyte* result;
	if (count == 0)
	{
		result = first1;
	}
	else
	{
		result = (sbyte*)memmove(first1, first2, count);
	}
	return result;
}
internal static unsafe void aoe(sbyte* left, sbyte* right)
{
	*left = *right;
}
/// <summary>
/// Sets the two ints at offsets 0 and 4 to zero.
/// </summary>
internal static unsafe std._Container_proxy* aof(std._Container_proxy* self)
{
	*(int*)self = 0;
	*(int*)((ulong)self + 4uL) = 0;
	return self;
}
/// <summary>
/// Sets the first int to zero. The overload that takes other also only zeroes self and reads
/// nothing from other.
/// </summary>
internal static unsafe std._Container_base12* aog(std._Container_base12* self)
{
	*(int*)self = 0;
	return self;
}
[System.Runtime.CompilerServices.SpecialName]
internal static unsafe std._Container_base12* aog(std._Container_base12* self, std._Container_base12* other)
{
	*(int*)self = 0;
	return self;
}
internal static unsafe void aoh(std._Container_base12* self)
{
	aor(self);
}
/// <summary>
/// Reads the first int as an address. It returns null when that address is zero, and otherwise
/// returns the address plus 4. A zero written there by aso or atc therefore makes this return null.
/// </summary>
internal static unsafe std._Iterator_base12** aoi(std._Container_base12* self)
{
	uint num = (uint)(*(int*)self);
	int result;
	if (num == 0)
	{
		result = 0;
	}
	else
	{
		result = (int)(num + 4);
	}
	return (std._Iterator_base12**)result;
}
/// <summary>
/// Zeroes both ints before handing the pair to aok. The overload that takes right does the same
/// zeroing first.
/// </summary>
internal static unsafe std._Iterator_base12* aoj(std._Iterator_base12* self)
{
	*(int*)self = 0;
	*(int*)((ulong)self + 4uL) = 0;
	return self;
}
[System.Runtime.CompilerServices.SpecialName]
internal static unsafe std._Iterator_base12* aoj(std._Iterator_base12* self, std._Iterator_base12* right)
{
	*(int*)self = 0;
	*(int*)((ulong)self + 4uL) = 0;
	aok(self, right);
	return self;
}
internal static unsafe void aon(std._Iterator_base12* self)
{
	*(int*)self = 0;
}
/// <summary>
/// Returns the address of the field at offset 4, without reading it.
/// </summary>
internal static unsafe std._Iterator_base12** aop(std._Iterator_base12* self)
{
	return (std._Iterator_base12**)((ulong)self + 4uL);
}
[System.Runtime.CompilerServices.SpecialName]
internal static unsafe std.di* aou(std.di* self, std.di* other)
{
	return self;
}
internal static unsafe std.dj* aov(std.dj* self)
{
	return self;
}
[System.Runtime.CompilerServices.SpecialName]
internal static unsafe std.dj* aov(std.dj* self, std.dj* other)
{
	return self;
}
/// <summary>
/// Returns the first int stored in the reader.
/// </summary>
internal static unsafe int apn(INIReader* reader)
{
	return *(int*)reader;
}
[System.Runtime.CompilerServices.SpecialName]
internal static unsafe std.ea* aqa(std.ea* self, std.ea* other)
{
	*(int*)self = 0;
	*(int*)((ulong)self + 4uL) = 0;
	aok((std._Iterator_base12*)self, (std._Iterator_base12*)other);
	return self;
}
internal static unsafe std.eb* aqd(std.dv* self)
{
	return arf(self);
}
/// <summary>
/// Chooses right's character data by the value at offset 24. When that value is 16 or more, the
/// data is the address stored at offset 4; when it is 15 or less, the data sits inline at offset 4.
/// It then passes that data and right's offset-20 length to the five-argument aqj, which compares
/// it against all of self, from 0 for self's own offset-20 length.
/// </summary>
internal static unsafe int aqj(std.dk* self, std.dk* right)
{
	uint num = (uint)(*(int*)((ulong)right + 20uL));
	sbyte* ptr;
	if (16u <= (uint)(*(int*)((ulong)right + 24uL)))
	{
		ptr = (sbyte*)(*(int*)((ulong)right + 4uL));
	}
	else
	{
		ptr = (sbyte*)((ulong)right + 4uL);
	}
	return aqj(self, 0u, (uint)(*(int*)((ulong)self + 20uL)), ptr, num);
}
internal static unsafe uint aqk(std.dk* self)
{
	return (uint)(*(int*)((ulong)self + 20uL));
}
/// <summary>
/// Uses the same offset-24 rule as aqj: a value of 16 or more means the data is the address stored
/// at offset 4, anything lower means the data starts at offset 4 itself. arw, cnl, asw and cnr
/// repeat this rule for other pointer types.
/// </summary>
internal static unsafe sbyte* aql(std.dk* self)
{
	ulong num;
	if (16u <= (uint)(*(int*)((ulong)self + 24uL)))
	{
		num = (ulong)(*(int*)((ulong)self + 4uL));
	}
	else
	{
		num = (ulong)self + 4uL;
	}
	return (sbyte*)num;
}
internal static unsafe std.dk* aqo(std.dk* self, std.dk* right)
{
	// Passes 0 and uint.MaxValue as the start and count arguments of the four-argument aqo.
	return aqo(self, right, 0u, uint.MaxValue);
}
internal static unsafe std.dk* aqp(std.dk* self, sbyte* ptr)
{
	return aqo(self, ptr);
}
/// <summary>
/// Passes the first two words to aok, then copies the int at offset 8 as well. aqx, aqz, cnc and
/// cne follow the same steps.
/// </summary>
internal static unsafe std.fe* aqv(std.fe* self, std.fe* other)
{
	aok((std._Iterator_base12*)self, (std._Iterator_base12*)other);
	*(int*)((ulong)self + 8uL) = *(int*)((ulong)other + 8uL);
	return self;
}
internal static unsafe std.dv* aqx(std.dv* self, std.dv* other)
{
	aok((std._Iterator_base12*)self, (std._Iterator_base12*)other);
	*(int*)((ulong)self + 8uL) = *(int*)((ulong)other + 8uL);
	return self;
}
/// <summary>
/// Unlike ara and cnf, this first zeroes both ints and only then calls aok.
/// </summary>
[System.Runtime.CompilerServices.SpecialName]
internal static unsafe std.dx* aqy(std.dx* self, std.dx* other)
{
	*(int*)self = 0;
	*(int*)((ulong)self + 4uL) = 0;
	aok((std._Iterator_base12*)self, (std._Iterator_base12*)other);
	return self;
}
internal static unsafe std.dx* cnd(std.dx* self, std.dx* other)
{
	*(int*)self = 0;
	*(int*)((ulong)self + 4uL) = 0;
	aok((std._Iterator_base12*)self, (std._Iterator_base12*)other);
	return self;
}
internal static unsafe std.dw* aqz(std.dw* self, std.dw* other)
{
	aok((std._Iterator_base12*)self, (std._Iterator_base12*)other);
	*(int*)((ulong)self + 8uL) = *(int*)((ulong)other + 8uL);
	return self;
}
internal static unsafe std.dx* ara(std.dx* self, std.dx* other)
{
	aok((std._Iterator_base12*)self, (std._Iterator_base12*)other);
	return self;
}
internal static unsafe std.eb* arb(std.eb* value)
{
	return value;
}
/// <summary>
/// Returns the int at offset 8, read as a node address.
/// </summary>
internal static unsafe std.fg* arc(std.dw* self)
{
	return (std.fg*)(*(int*)((ulong)self + 8uL));
}
internal static unsafe std.eb* ard(std.fe* self)
{
	return arf((std.dv*)self);
}
internal static unsafe std.bm* arg(std.fh* self)
{
	return (std.bm*)self;
}
internal static unsafe std.bm* cng(std.fh* self)
{
	return (std.bm*)self;
}
/// <summary>
/// Returns the node address plus 16, where each node's payload starts. ask, asq and awo use the
/// same payload address.
/// </summary>
internal static unsafe std.dk* ari(std.ec* self, std.fg* node)
{
	return (std.dk*)((ulong)node + 16uL);
}
internal static unsafe std.fi* aro(std.fi* self)
{
	return self;
}
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool arp(std.bm* self, std.dk* left, std.dk* right)
{
	// Returns true only when aqj(left, right) is negative; awa computes the same test.
	return (byte)(aqj(left, right) < 0 ? 1 : 0) != 0;
}
internal static unsafe std.fp* arq(std.fp* self, std.fp* other, std._Nil tag)
{
	return other;
}
internal static unsafe uint* arr(std.fs* self)
{
	return (uint*)((ulong)self + 20uL);
}
internal static unsafe uint* cnh(std.fs* self)
{
	return (uint*)((ulong)self + 20uL);
}
internal static unsafe std.ft* ars(std.fs* self)
{
	return (std.ft*)self;
}
internal static unsafe std.fp* art(std.fs* self)
{
	return (std.fp*)self;
}
internal static unsafe std.fp* cnj(std.fs* self)
{
	return (std.fp*)self;
}
internal static unsafe sbyte* arw(std.fs* self)
{
	ulong num;
	if (16u <= (uint)(*(int*)((ulong)self + 24uL)))
	{
		num = (ulong)(*(int*)((ulong)self + 4uL));
	}
	else
	{
		num = (ulong)self + 4uL;
	}
	return (sbyte*)num;
}
internal static unsafe sbyte* cnl(std.fs* self)
{
	ulong num;
	if (16u <= (uint)(*(int*)((ulong)self + 24uL)))
	{
		num = (ulong)(*(int*)((ulong)self + 4uL));
	}
	else
	{
		num = (ulong)self + 4uL;
	}
	return (sbyte*)num;
}
internal static unsafe std.dk* aqp(std.dk* self, std.dk* right)
{
	return aqo(self, right, 0u, uint.MaxValue);
}
/// <summary>
/// Moves right's contents into self. When right's offset-24 value is below 16, the inline bytes are
/// copied with memmove, counting length + 1 so the terminator comes too: a length of 5 copies 6
/// bytes. Otherwise the address at offset 4 is taken over by self and cleared in right, so only
/// self holds it afterwards. The length and the offset-24 value are copied in both cases, and right
/// is finally passed to arx with false and 0.
/// </summary>
internal static unsafe void arz(std.dk* self, std.dk* right)
{
	std.dk* ptr;
	if ((uint)(*(int*)((ulong)right + 24uL)) < 16u)
	{
		uint num = (uint)(*(int*)((ulong)right + 20uL) + 1);
		// num can be zero only if the stored length is 0xFFFFFFFF, because adding 1 then wraps to
		// zero.
		if (num != 0u)
		{
			ptr = (std.dk*)((ulong)self + 4uL);
			memmove(ptr, (void*)((ulong)right + 4uL), num);
		}
	}
	else
	{
		ptr = (std.dk*)((ulong)self + 4uL);
		if (ptr != null)
		{
			*(int*)ptr = *(int*)((ulong)right + 4uL);
		}
		*(int*)((ulong)right + 4uL) = 0;
	}
	*(int*)((ulong)self + 20uL) = *(int*)((ulong)right + 20uL);
	*(int*)((ulong)self + 24uL) = *(int*)((ulong)right + 24uL);
	arx(right, false, 0u);
}
internal static unsafe std.fu* asa(std.fu* self)
{
	return self;
}
internal static unsafe void asb(std.fw* self)
{
	aor((std._Container_base12*)self);
}
internal static unsafe void asc(std.ga* self)
{
	aor((std._Container_base12*)self);
}
internal static unsafe void asd(std.gb* self)
{
	aor((std._Container_base12*)self);
}
internal static unsafe void ase(std.ft* self)
{
	aor((std._Container_base12*)self);
}
internal static unsafe void asf(std.gf* self)
{
	aor((std._Container_base12*)self);
}
internal static unsafe std.eb* asg(std.eb* value)
{
	return value;
}
internal static unsafe std.bm* ash(std.fw* self)
{
	return (std.bm*)self;
}
internal static unsafe std.bm* cnm(std.fw* self)
{
	return (std.bm*)self;
}
internal static unsafe std.eb* asi(std.fe* self)
{
	return arf((std.dv*)self);
}
internal static unsafe std.eb* ask(std.fg* node)
{
	return (std.eb*)((ulong)node + 16uL);
}
internal static unsafe std.fg** asl(std.fh* self)
{
	return (std.fg**)((ulong)self + 4uL);
}
internal static unsafe std.fg** cnn(std.fh* self)
{
	return (std.fg**)((ulong)self + 4uL);
}
internal static unsafe std.gf* asm(std.fh* self)
{
	return (std.gf*)self;
}
internal static unsafe std.gf* cno(std.fh* self)
{
	return (std.gf*)self;
}
/// <summary>
/// Passes the node to aot with 1 and 72, the same block size that avh and avl pass to aos.
/// </summary>
internal static unsafe void asn(std.fh* self, std.fg* node)
{
	aot(node, 1u, 72u);
}
/// <summary>
/// Calls aor first, then passes the block whose address is in the first int to aot with 1 and 8.
/// Zeroing that int afterwards makes aoi and avi return null from then on. atc does the same.
/// </summary>
internal static unsafe void aso(std.fh* self)
{
	aor((std._Container_base12*)self);
	aot((void*)(*(int*)self), 1u, 8u);
	*(int*)self = 0;
}
internal static unsafe std.eb* asq(std.fg* node)
{
	return (std.eb*)((ulong)node + 16uL);
}
internal static unsafe std.dk* asr(std.ec* self, std.eb* value)
{
	return (std.dk*)value;
}
internal static unsafe std.ft* asu(std.ga* self)
{
	return (std.ft*)self;
}
internal static unsafe std.fp* asv(std.ga* self)
{
	return (std.fp*)self;
}
internal static unsafe std.fp* cnq(std.ga* self)
{
	return (std.fp*)self;
}
internal static unsafe sbyte* asw(std.ft* self)
{
	ulong num;
	if (16u <= (uint)(*(int*)((ulong)self + 24uL)))
	{
		num = (ulong)(*(int*)((ulong)self + 4uL));
	}
	else
	{
		num = (ulong)self + 4uL;
	}
	return (sbyte*)num;
}
internal static unsafe sbyte* cnr(std.ft* self)
{
	ulong num;
	if (16u <= (uint)(*(int*)((ulong)self + 24uL)))
	{
		num = (ulong)(*(int*)((ulong)self + 4uL));
	}
	else
	{
		num = (ulong)self + 4uL;
	}
	return (sbyte*)num;
}
internal static unsafe std.fu* asx(std.fu* self, std.fu* allocator)
{
	return self;
}
internal static unsafe void asy(std.fp* self, sbyte* ptr, uint count)
{
	aot(ptr, count, 1u);
}
internal static unsafe std.fp* asz(std.fp* self, std.fu* right)
{
	return self;
}
internal static unsafe uint* ata(std.fs* self)
{
	return (uint*)((ulong)self + 24uL);
}
internal static unsafe std.ft._Bxty* atb(std.fs* self)
{
	return (std.ft._Bxty*)((ulong)self + 4uL);
}
internal static unsafe std.ft* cni(std.fs* self)
{
	return (std.ft*)self;
}
internal static unsafe void atc(std.fs* self)
{
	aor((std._Container_base12*)self);
	aot((void*)(*(int*)self), 1u, 8u);
	*(int*)self = 0;
}
/// <summary>
/// Returns true only when ptr is non-null and lies within self's data, in the range from the data's
/// start up to but not including start plus length. For example, with data at 1000 and length 5,
/// 1004 gives true and 1005 gives false. The data address follows the same offset-24 rule as aql.
/// </summary>
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool atg(std.dk* self, sbyte* ptr)
{
	if (ptr != null)
	{
		uint num = (uint)(*(int*)((ulong)self + 24uL));
		std.dk* bufferPtr;
		sbyte* ptr2;
		if (16u <= num)
		{
			bufferPtr = (std.dk*)((ulong)self + 4uL);
			ptr2 = (sbyte*)(*(int*)bufferPtr);
		}
		else
		{
			bufferPtr = (std.dk*)((ulong)self + 4uL);
			ptr2 = (sbyte*)bufferPtr;
		}
		if ((ulong)ptr >= (ulong)ptr2)
		{
			sbyte* ptr3;
			if (16u <= num)
			{
				ptr3 = (sbyte*)(*(int*)bufferPtr);
			}
			else
			{
				ptr3 = (sbyte*)bufferPtr;
			}
			if ((ulong)(uint)(*(int*)((ulong)self + 20uL) + (int)ptr3) > (ulong)ptr)
			{
				return true;
			}
		}
	}
	return false;
}
internal static unsafe std.ea* aqa(std.ea* self)
{
	*(int*)self = 0;
	*(int*)((ulong)self + 4uL) = 0;
	return self;
}
/// <summary>
/// Passes 8 as the element size, matching atl and aug, which request blocks from aos with 8.
/// </summary>
internal static unsafe void atk(std.gt* self, std._Container_proxy* ptr, uint count)
{
	aot(ptr, count, 8u);
}
internal static unsafe std._Container_proxy* atl(std.gt* self, uint count)
{
	return (std._Container_proxy*)aos(count, 8u, true);
}
internal static unsafe std.gb* atm(std.fw* self)
{
	return (std.gb*)self;
}
internal static unsafe std.gb* cnt(std.fw* self)
{
	return (std.gb*)self;
}
internal static unsafe std.gf* atn(std.gb* self)
{
	return (std.gf*)self;
}
internal static unsafe std.gf* cnu(std.gb* self)
{
	return (std.gf*)self;
}
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool ato(std.dv* self, std.dv* right)
{
	// Returns the negation of are; awx does the same with axa.
	return (byte)(!are(self, right) ? 1 : 0) != 0;
}
internal static unsafe void atq(std.gu* self, std.fg* ptr, uint count)
{
	aot(ptr, count, 72u);
}
internal static unsafe std.gu* atr(std.fh* self)
{
	return (std.gu*)self;
}
internal static unsafe void ats(std.fh* self)
{
	aor((std._Container_base12*)self);
}
internal static unsafe std._Container_proxy** att(std.fh* self)
{
	return (std._Container_proxy**)self;
}
/// <summary>
/// Nodes hold addresses at offsets 0, 4 and 8 and bytes at offsets 12 and 13. atv, atw and atx
/// expose these, as do their twins auj, auk and aul.
/// </summary>
internal static unsafe std.fg** atv(std.fg* node)
{
	return (std.fg**)((ulong)node + 8uL);
}
internal static unsafe std.fg** atw(std.fg* node)
{
	return (std.fg**)((ulong)node + 4uL);
}
internal static unsafe std.fg** atx(std.fg* node)
{
	return (std.fg**)node;
}
/// <summary>
/// Reads the int at offset 4 as the address of the head node; auw and aux return that head plus 4
/// and plus 8.
/// </summary>
internal static unsafe std.fg** aty(std.ec* self)
{
	return (std.fg**)(*(int*)((ulong)self + 4uL));
}
internal static unsafe std.ft* cnp(std.ga* self)
{
	return (std.ft*)self;
}
internal static unsafe void aua(std.fs* self)
{
	aor((std._Container_base12*)self);
}
internal static unsafe std._Container_proxy** aub(std.fs* self)
{
	return (std._Container_proxy**)self;
}
/// <summary>
/// Returns the constant uint.MaxValue - 1, whatever self holds. ava, avj and avm return
/// uint.MaxValue.
/// </summary>
internal static unsafe uint aud(std.dk* self)
{
	return uint.MaxValue - 1;
}
[System.Runtime.CompilerServices.SpecialName]
internal static unsafe std.fo* aue(std.fo* self, std.fo* other)
{
	return self;
}
internal static unsafe void auf(std.fu* self, sbyte* ptr, uint count)
{
	aot(ptr, count, 1u);
}
[System.Runtime.CompilerServices.SpecialName]
internal static unsafe std.fu* asa(std.fu* self, std.fu* other)
{
	return self;
}
internal static unsafe std.dx* aqy(std.dx* self)
{
	*(int*)self = 0;
	*(int*)((ulong)self + 4uL) = 0;
	return self;
}
internal static unsafe std._Container_proxy* aug(std.gw* self, uint count)
{
	return (std._Container_proxy*)aos(count, 8u, true);
}
internal static unsafe void auh(std.gw* self, std._Container_proxy* ptr, uint count)
{
	aot(ptr, count, 8u);
}
internal static unsafe std.gu* aui(std.gb* self)
{
	return (std.gu*)self;
}
internal static unsafe std.fg** auj(std.fg* node)
{
	return (std.fg**)((ulong)node + 8uL);
}
internal static unsafe std.fg** auk(std.fg* node)
{
	return (std.fg**)((ulong)node + 4uL);
}
internal static unsafe std.fg** aul(std.fg* node)
{
	return (std.fg**)node;
}
internal static unsafe void aum(std.gx* self, std.fg* ptr, uint count)
{
	aot(ptr, count, 72u);
}
internal static unsafe uint* aun(std.fh* self)
{
	return (uint*)((ulong)self + 8uL);
}
internal static unsafe sbyte* aus(std.fg* node)
{
	return (sbyte*)((ulong)node + 13uL);
}
internal static unsafe sbyte* aut(std.fg* node)
{
	return (sbyte*)((ulong)node + 12uL);
}
internal static unsafe std.fg** auw(std.ec* self)
{
	return (std.fg**)((int)((uint)(*(int*)((ulong)self + 4uL))) + 4);
}
internal static unsafe std.fg** aux(std.ec* self)
{
	return (std.fg**)((int)((uint)(*(int*)((ulong)self + 4uL))) + 8);
}
/// <summary>
/// Walks a node tree and hands each node to azr and aot. A nonzero byte at offset 13 marks a node
/// where the walk stops. For each ordinary node it first recurses into the subtree at offset 8,
/// then saves the offset-0 address, passes the payload at offset 16 to azr and the 72-byte node to
/// aot, and moves on to the saved node. So the offset-8 side uses recursion and the offset-0 side
/// uses the loop.
/// </summary>
internal static unsafe void auz(std.ec* self, std.fg* rootNode)
{
	std.fg* node = rootNode;
	if (*(sbyte*)((ulong)rootNode + 13uL) == 0)
	{
		do
		{
			auz(self, (std.fg*)(*(int*)((ulong)node + 8uL)));
			// The offset-0 address must be read before the node is passed to aot, because the next
			// step continues from it.
			std.fg* parNode = (std.fg*)(*(int*)node);
			azr((std.eb*)((ulong)rootNode + 16uL));
			aot(rootNode, 1u, 72u);
			node = parNode;
			rootNode = parNode;
		}
		while (*(sbyte*)((ulong)node + 13uL) == 0);
	}
}
internal static unsafe uint ava(std.fp* self, std._Nil tag)
{
	return uint.MaxValue;
}
/// <summary>
/// Requests count elements of size 1 from aos; avk does the same, and asy and auf pass the same
/// size 1 to aot.
/// </summary>
internal static unsafe sbyte* avb(std.fp* self, uint count)
{
	return (sbyte*)aos(count, 1u, true);
}
internal static unsafe sbyte* avf(std.fg* node)
{
	return (sbyte*)((ulong)node + 13uL);
}
internal static unsafe sbyte* avg(std.fg* node)
{
	return (sbyte*)((ulong)node + 12uL);
}
/// <summary>
/// Requests count blocks of size 72, the node size that aot receives in asn, ayv, ayx, atq and aum.
/// </summary>
internal static unsafe std.fg* avh(std.gu* self, uint count)
{
	return (std.fg*)aos(count, 72u, true);
}
internal static unsafe std._Iterator_base12** avi(std.fh* self)
{
	uint num = (uint)(*(int*)self);
	int result;
	if (num == 0)
	{
		result = 0;
	}
	else
	{
		result = (int)(num + 4);
	}
	return (std._Iterator_base12**)result;
}
internal static unsafe uint avj(std.fu* allocator)
{
	return uint.MaxValue;
}
internal static unsafe sbyte* avk(std.fu* self, uint count)
{
	return (sbyte*)aos(count, 1u, true);
}
internal static unsafe std.fg* avl(std.gx* self, uint count)
{
	return (std.fg*)aos(count, 72u, true);
}
internal static unsafe uint avm(std.fu* self)
{
	return uint.MaxValue;
}
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool avo(std.dk* left, sbyte* right)
{
	return (byte)(aqj(left, right) == 0 ? 1 : 0) != 0;
}
/// <summary>
/// Stores the address of str in self's first int; awv and ayr do the same.
/// </summary>
internal static unsafe std.hb* avs(std.hb* self, std.dk* str)
{
	*(int*)self = (int)str;
	return self;
}
internal static unsafe std.fp* avv(std.fp* arg)
{
	return arg;
}
internal static unsafe std.dk* avw(std.dk* arg)
{
	return arg;
}
internal static unsafe std.eb* avx(std.eb* value)
{
	return value;
}
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool awa(std.dk* left, std.dk* right)
{
	return (byte)(aqj(left, right) < 0 ? 1 : 0) != 0;
}
internal static unsafe std.fu* awb(std.fu* arg)
{
	return arg;
}
internal static unsafe void awe(std.fp* self, sbyte** ptr)
{
}
internal static unsafe sbyte* awf(sbyte* value)
{
	return value;
}
/// <summary>
/// Copies the int at source into ptr, and does nothing when ptr is null. awt, ayc and ayq behave
/// the same way.
/// </summary>
internal static unsafe void awh(std.fp* self, sbyte** ptr, sbyte** source)
{
	if (ptr != null)
	{
		*(int*)ptr = *(int*)source;
	}
}
internal static unsafe std.eb* awi(std.eb* value)
{
	return value;
}
internal static unsafe std.fg** awj(std.fg** value)
{
	return value;
}
internal static unsafe void awk(std.gu* self, std.fg** ptr)
{
}
internal static unsafe std.gt* awl(std.gt* self, std.gu* right)
{
	return self;
}
internal static unsafe void awm(std.gt* self, std._Container_proxy* ptr)
{
}
internal static unsafe std.dk* awo(std.eb* value)
{
	return (std.dk*)value;
}
internal static unsafe std.gt* awq(std.gt* self, std.fp* right)
{
	return self;
}
/// <summary>
/// Exchanges the bytes at left and right through a temporary.
/// </summary>
internal static unsafe void awr(sbyte* left, sbyte* right)
{
	sbyte value = *left;
	*left = *right;
	*right = value;
}
internal static unsafe void aws(std.gu* self, std.eb* ptr)
{
	azr(ptr);
}
internal static unsafe void awt(std.gu* self, std.fg** ptr, std.fg** source)
{
	if (ptr != null)
	{
		*(int*)ptr = *(int*)source;
	}
}
internal static unsafe std.hb* awv(std.hb* self, std.dk* thisArg)
{
	*(int*)self = (int)thisArg;
	return self;
}
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool awx(std.dz* self, std.dz* right)
{
	return (byte)(!axa(self, right) ? 1 : 0) != 0;
}
[System.Runtime.CompilerServices.SpecialName]
internal static unsafe std.fk* axb(std.fk* self, std.fk* other)
{
	return self;
}
[System.Runtime.CompilerServices.SpecialName]
internal static unsafe std.fm* axc(std.fm* self, std.fm* other)
{
	return self;
}
internal static unsafe std.gw* axe(std.gw* self, std.gx* other)
{
	return self;
}
internal static unsafe std.gw* axf(std.gw* self, std.fu* other)
{
	return self;
}
internal static unsafe std.random_access_iterator_tag* axg(std.random_access_iterator_tag* self, sbyte** other)
{
	return self;
}
internal static unsafe std.dk* axm(std.dk* arg)
{
	return arg;
}
internal static unsafe std.bidirectional_iterator_tag* axn(std.bidirectional_iterator_tag* self, std.dv* other)
{
	return self;
}
internal static unsafe std.dk* axp(std.dk* arg)
{
	return arg;
}
internal static unsafe std.piecewise_construct_t* axq(std.piecewise_construct_t* arg)
{
	return arg;
}
internal static unsafe std.hb* axr(std.hb* arg)
{
	return arg;
}
internal static unsafe std.dj* axs(std.dj* arg)
{
	return arg;
}
internal static unsafe std.eb* axv(std.eb* value, std.ch tag)
{
	return value;
}
internal static unsafe std.fu* axx(std.fu* arg)
{
	return arg;
}
internal static unsafe std.fu* axy(std.fu* arg)
{
	return arg;
}
internal static unsafe void axz(std.fu* allocator, sbyte** ptr)
{
}
internal static unsafe sbyte* aya(sbyte* value, std.ch tag)
{
	return value;
}
internal static unsafe sbyte** ayb(sbyte** arg)
{
	return arg;
}
internal static unsafe void ayc(std.fu* allocator, sbyte** ptr, sbyte** source)
{
	if (ptr != null)
	{
		*(int*)ptr = *(int*)source;
	}
}
internal static unsafe std.eb* ayd(std.eb* value, std.ch tag)
{
	return value;
}
internal static unsafe std.fg** aye(std.fg** value, std.ch tag)
{
	return value;
}
internal static unsafe void ayf(std.gx* allocator, std.fg** ptr)
{
}
internal static unsafe void ayg(std.gw* allocator, std._Container_proxy* ptr)
{
}
internal static unsafe std.bm* ayh(std.bm* arg)
{
	return arg;
}
internal static unsafe std._One_then_variadic_args_t* ayi(std._One_then_variadic_args_t* arg)
{
	return arg;
}
internal static unsafe std.fi* ayj(std.fi* arg)
{
	return arg;
}
internal static unsafe std._Container_proxy* ayl(std._Container_proxy* arg)
{
	return arg;
}
internal static unsafe sbyte* ayn(sbyte* arg)
{
	return arg;
}
internal static unsafe void ayo(std.gx* allocator, std.eb* ptr)
{
	azr(ptr);
}
internal static unsafe std.fg** ayp(std.fg** arg)
{
	return arg;
}
internal static unsafe void ayq(std.gx* allocator, std.fg** ptr, std.fg** source)
{
	if (ptr != null)
	{
		*(int*)ptr = *(int*)source;
	}
}
internal static unsafe std.hj* ayr(std.hj* self, std.dk* arg)
{
	*(int*)self = (int)arg;
	return self;
}
internal static unsafe std.dv* cnc(std.dv* self, std.dv* other)
{
	aok((std._Iterator_base12*)self, (std._Iterator_base12*)other);
	*(int*)((ulong)self + 8uL) = *(int*)((ulong)other + 8uL);
	return self;
}
internal static unsafe std.dw* cne(std.dw* self, std.dw* other)
{
	aok((std._Iterator_base12*)self, (std._Iterator_base12*)other);
	*(int*)((ulong)self + 8uL) = *(int*)((ulong)other + 8uL);
	return self;
}
internal static unsafe std.dx* cnf(std.dx* self, std.dx* other)
{
	aok((std._Iterator_base12*)self, (std._Iterator_base12*)other);
	return self;
}
internal static unsafe void ayv(std.fh* self, std.fg* node)
{
	aot(node, 1u, 72u);
}
internal static unsafe void ayx(std.ec* self, std.fg* newNode)
{
	// azr runs on the payload at offset 16 first, because the payload lies inside the 72-byte
	// block that is then handed to aot.
	azr((std.eb*)((ulong)newNode + 16uL));
	aot(newNode, 1u, 72u);
}
internal static unsafe uint ayy(std.ec* self)
{
	// Returns the count held in the int at offset 8; cnx and aun return the address of the
	// matching field in a different type.
	return (uint)(*(int*)((ulong)self + 8uL));
}
/// <summary>
/// Returns the int at offset 8, read as a character address.
/// </summary>
internal static unsafe sbyte* ayz(std.dy* self)
{
	return (sbyte*)(*(int*)((ulong)self + 8uL));
}
internal static unsafe uint* cnx(std.fh* self)
{
	return (uint*)((ulong)self + 8uL);
}
internal static unsafe std.random_access_iterator_tag* azb(std.random_access_iterator_tag* self, std.dy* other)
{
	return self;
}
internal static unsafe std.eb* aze(std.eb* arg)
{
	return arg;
}
internal static unsafe std.dv* azh(std.dv* arg)
{
	return arg;
}
internal static unsafe void azi(std.fu* self, sbyte** ptr)
{
}
}
