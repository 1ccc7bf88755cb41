/*
 * Tests that the seek index structs marshal to fixed byte sizes and that their values, including a
 * long file name, survive a write to unmanaged memory and a read back.
 */
using System;
using System.Runtime.InteropServices;
using Xunit;

public class FilelistTests
{
    [Fact]
    public void SeekIndex_MarshalsAsFixedBlocks()
    {
        // 8989 is 101 × 89, one fixed-size element for each of the array's 101 entries.
        Assert.Equal(89, Marshal.SizeOf(typeof(RSeekIndex)));
        Assert.Equal(8989, Marshal.SizeOf(typeof(RSeekIndexAy)));

        RSeekIndexAy block = new RSeekIndexAy { m = new RSeekIndex[101] };
        block.m[0] = new RSeekIndex { first = 0, endOver = 120, fileName = "data\\a.pak" };
        // The last element with a 79-character name checks that the far end of the block and a
        // long name both round-trip.
        block.m[100] = new RSeekIndex { first = 9000, endOver = 9999, fileName = new string('z', 79) };
        IntPtr ptr = Marshal.AllocHGlobal(8989);
        try
        {
            // The fresh buffer holds no earlier structure, so none is freed first.
            Marshal.StructureToPtr(block, ptr, false);
            RSeekIndexAy read = (RSeekIndexAy)Marshal.PtrToStructure(ptr, typeof(RSeekIndexAy));

            Assert.Equal(120, read.m[0].endOver);
            Assert.Equal("data\\a.pak", read.m[0].fileName);
            Assert.Equal(9000, read.m[100].first);
            Assert.Equal(new string('z', 79), read.m[100].fileName);
        }
        finally
        {
            Marshal.FreeHGlobal(ptr);
        }
    }
}
