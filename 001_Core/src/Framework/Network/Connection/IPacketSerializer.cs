/*
 * Framing contract: PeekLength gives a whole packet's byte count so a reader can wait for it
 * before calling Deserialize.
 */
using System.IO;

namespace Framework.Network.Connection {
public interface IPacketSerializer
{
    int EstimateLength(object packet);
    void Serialize(Stream stream, object packet);
    int PeekLength(Stream stream);
    object Deserialize(Stream stream);
}
}
