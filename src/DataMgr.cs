/// <summary>
/// Declares an empty internal class that has no fields or methods.
/// </summary>
internal class DataMgr
{
}
