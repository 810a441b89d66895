using System;
using System.IO;

namespace Core.Message
{
    // MemoryStream 위에서 동작하는 패킷 직렬화기. 버퍼는 스트림 자신의 버퍼를 그대로 쓴다.
    public class PacketSerializer : PacketSerializerBase
    {
        public PacketSerializer(Data data)
            : base(data)
        {
        }

        protected override void GetBuffers(Stream stream, int pos, int length, out ArraySegment<byte> segment0, out ArraySegment<byte> segment1)
        {
            var buffer = ((MemoryStream)stream).GetBuffer();
            segment0 = new ArraySegment<byte>(buffer, pos, length);
            segment1 = new ArraySegment<byte>(buffer, pos + length, 0);
        }
    }
}
