/// <summary>
/// Holds a byte buffer with checksum, position and total length, a readonly header, block size and
/// sync object, and nested record types.
/// </summary>
public class SecureBuffer
{
    private readonly object syncRoot;

    private byte[] buffer;

    private uint checksum;

    private ChunkReader reader;

    private readonly int blockSize;

    private int position;

    private long totalLength;

    private readonly byte[] header;

    /// <summary>
    /// Inherits id and value, and adds a name.
    /// </summary>
    public class DerivedRecord : SecureBuffer.RecordBase
    {
        private string name;
    }

    public class RecordBase
    {
        private string id;

        private string value;
    }
}
