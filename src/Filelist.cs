/*
 * Declares the data shapes for a loaded file list: a load result code, a byte-packed index record
 * with an inline 80-character name, a fixed 101-record array, and an index-string pair.
 */
using System;
using System.Runtime.InteropServices;

public enum LoadFileErrorCode
{
    NO_FILE,
    NO_CONTENT,
    NO_VAILD_CONTENT,
    OK
}
/// <summary>
/// Pack = 1 leaves no padding, so with the default ANSI string marshalling one record takes 4 + 4 +
/// 1 + 80 = 89 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct RSeekIndex
{
    public int first;
    public int endOver;
    public byte firstByteOfStringLength4DelphiString;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
    public string fileName;
}
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct RSeekIndexAy
{
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 101)]
    public RSeekIndex[] m;
}
public struct RTextData
{
    public UInt32 idx;
    public string str;
}
