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
            // pos 는 스트림 위치이므로 스트림이 배열에서 시작하는 위치를 더한다
            var memory = stream as MemoryStream;
            ArraySegment<byte> buffer;
            if (memory == null || !memory.TryGetBuffer(out buffer))
                throw new NotSupportedException("PacketSerializer needs a MemoryStream whose buffer is exposable");
            segment0 = new ArraySegment<byte>(buffer.Array, buffer.Offset + pos, length);
            segment1 = new ArraySegment<byte>(buffer.Array, buffer.Offset + pos + length, 0);
        }
    }
}
