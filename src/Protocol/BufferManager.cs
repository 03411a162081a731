namespace Tortabex.Protocol
{
    /// <summary>
    /// Named by CommManagement for buffered transfers; no member of it is used yet.
    /// </summary>
    public class BufferManager
    {
    }
}
