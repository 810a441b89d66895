/*
 * Frames packets into a length-prefixed, checksummed binary layout and reads them back, handing
 * each message body to an IMessageSerializer and mapping message types to numeric aliases through
 * a TypeAliasTable. Serialize reserves the length and checksum fields, writes the body,
 * back-patches the length, then XORs the body in place while hashing the plaintext and puts that
 * hash in the checksum slot. Deserialize undoes the XOR, checks the hash, then parses header, ids
 * and messages inside the declared packet bounds. Send and receive keys are instance state that
 * advance once per packet, so both ends must handle the same packets in the same order.
 */
using System;
using System.IO;
using Core.Utility;
using Framework.Network.Connection;
using TypeAlias;

namespace Core.Message
{
    public abstract class PacketSerializerBase : IPacketSerializer
    {
        private readonly Data _data;
        /// <summary>
        /// A key of zero leaves bytes unchanged and is never advanced; any other key is incremented
        /// after every packet.
        /// </summary>
        private int _serializeWrapKey;
        /// <summary>
        /// Nonzero only between SetSerializeWrapKey(..., true) and the end of the next Serialize
        /// call.
        /// </summary>
        private int _serializeWrapPendingKey;
        private int _deserializeWrapKey;

        /// <summary>
        /// Bundles the message serializer and the alias table that maps message types to the
        /// numbers written on the wire.
        /// </summary>
        public class Data
        {
            public IMessageSerializer MessageSerializer;
            public TypeAliasTable TypeTable;

            public Data(IMessageSerializer serializer, TypeAliasTable typeTable)
            {
                MessageSerializer = serializer;
                TypeTable = typeTable;
            }

            public static int AutoAliasResolver(Type t)
            {
                // Masking keeps the low 21 bits, so results fall in 0 to 2097151.
                var hash = (int) Djb2Hash.GetHash(t.FullName) & 0x1FFFFF;
                // 예약 번호(0~127)을 제외하고 정수 연산이 확실히 오버플로우하지 않도록, 작은 수의 곱 연산(< 1<<15)만 허용 
                if (hash < 128)
                    hash *= 131;
                // Hashes 1 to 127 become 131 to 16637, e.g. 5 becomes 655, leaving that low range
                // free.
                return hash;
            }
        }

        /// <summary>
        /// Reserves a 4-byte length slot at a stream position and later fills it with the number of
        /// bytes written after the slot.
        /// </summary>
        struct StreamLengthMarker
        {
            private readonly Stream _stream;
            private readonly long _startPosition;
            private long _endPosition;

            public StreamLengthMarker(Stream stream, bool moveToNext)
            {
                _stream = stream;
                _startPosition = _stream.Position;
                _endPosition = 0;
                // Skipping the slot lets the caller write the body straight away; the outer packet
                // marker passes false and skips the length and checksum together instead.
                if (moveToNext)
                    _stream.Seek(sizeof(int), SeekOrigin.Current);
            }

            public long StartPosition
            {
                get { return _startPosition; }
            }

            public long EndPosition
            {
                get { return _endPosition; }
            }

            public int Length
            {
                // Excludes the 4-byte slot itself: start 0 and end 9 give 5.
                get { return (int)(_endPosition - _startPosition - sizeof(int)); }
            }

            public void WriteLength(bool recoverStreamPosition)
            {
                _endPosition = _stream.Position;
                int length = Length;
                // BitConverter writes the length in the machine's byte order.
                _stream.Seek(_startPosition, SeekOrigin.Begin);
                byte[] buf = BitConverter.GetBytes(length);
                _stream.Write(buf, 0, buf.Length);
                // With false the stream is left just after the length slot, which Serialize uses
                // to write the checksum next.
                if (recoverStreamPosition)
                    _stream.Seek(_endPosition, SeekOrigin.Begin);
            }
        }

        // 보내는 데이터를 암호화하기 위한 컨텍스트
        struct EncryptContext
        {
            /// <summary>
            /// Only the low 8 bits of Key change the data because the XOR is cast to byte; Hash
            /// collects plaintext bytes and Index picks which byte lane of Hash each one lands in.
            /// </summary>
            public int Key;
            public int Hash;
            public int Index;
        }

        // 받은 데이터의 암호를 복호화하기 위한 컨텍스트
        struct DecryptContext
        {
            /// <summary>
            /// Same roles as in EncryptContext, but Hash is built from the bytes after the key is
            /// removed, so it matches the sender's hash only when both keys agree.
            /// </summary>
            public int Key;
            public int Hash;
            public int Index;
        }

        protected PacketSerializerBase(Data data)
        {
            _data = data;
        }

        public void SetSerializeWrapKey(int wrapKey, bool pending = false)
        {
            // A pending key waits until the current Serialize call ends, so the packet being
            // written still uses the old key.
            if (pending)
                _serializeWrapPendingKey = wrapKey;
            else
                _serializeWrapKey = wrapKey;
        }

        public void SetDeserializeWrapKey(int wrapKey)
        {
            _deserializeWrapKey = wrapKey;
        }

        public int EstimateLength(object packet)
        {
            // 실제로 패킷에 대한 크기를 계산하기 위해서는 전체를 인코딩해야 한다.
            return 0;
        }

        // 데이터를 스트림에 출력한다. 출력하는 데이터의 포맷은 다음과 같다.
        //
        // int(4) : 패킷의 길이 (길이 필드 자체는 제외)
        // int(4) : 체크섬
        // byte(1) : 하위 2비트 = 타입, 0x80 = 메시지 존재, 0x40 = 추가 메시지 존재
        // reqId (Request, Reply)
        // replyCode (Reply)
        // 7bit int : 메시지 타입 별칭
        // int(4) : 메시지 바이트 수
        // byte[] : 메시지
        // 7bit int : 추가 메시지의 수
        //
        //     7bit int : 메시지 타입 별칭
        //     int(4) : 메시지 바이트 수
        //     byte[] : 메시지
        //     (추가 메시지의 수만큼 반복)
        //
        // 헤더 바이트부터의 데이터는 스트림 버퍼 위에서 바로 암호화되며, 체크섬은 암호화 전의 데이터로 계산된다.
        public void Serialize(Stream stream, object packet)
        {
            var typed = (Packet)packet;
            var lengthMarker = new StreamLengthMarker(stream, false);

            // Skips 8 bytes for the length and checksum, which are filled only after the body is
            // known.
            stream.Seek(sizeof(int) * 2, SeekOrigin.Current);
            // 패킷 타입 출력
            byte header =
                (byte)((byte)typed.Type |
                (typed.Message != null ? 128 : 0) |
                (typed.AdditionalMessages != null && typed.AdditionalMessages.Length > 0 ? 64 : 0));
            // Example: a Request (1) with a message and additional messages gives 1 | 128 | 64 =
            // 0xC1.
            stream.WriteByte(header);

            switch (typed.Type)
            {
                case PacketType.Simple:
                    break;
                case PacketType.Request:
                    BinaryEncodedInt.Write7BitEncodedInt(stream, typed.RequestId);
                    break;
                case PacketType.Reply:
                    BinaryEncodedInt.Write7BitEncodedInt(stream, typed.RequestId);
                    // ZigZag encoding keeps small negative reply codes short.
                    BinaryEncodedInt.WriteZigZag7BitEncodedInt(stream, typed.ReplyCode);
                    break;
            }

            if (typed.Message != null)
            {
                int alias = _data.TypeTable.GetAlias(typed.Message.GetType());
                BinaryEncodedInt.Write7BitEncodedInt(stream, alias);
                // The 4-byte length sits between the alias and the body; WriteLength(true) fills
                // it and returns to the end so writing can continue.
                var messageLengthMarker = new StreamLengthMarker(stream, true);
                _data.MessageSerializer.Serialize(stream, typed.Message);
                messageLengthMarker.WriteLength(true);
            }

            if (typed.AdditionalMessages != null && typed.AdditionalMessages.Length > 0)
            {
                // Written only when header bit 64 is set, so the reader's check of that bit stays
                // in step.
                BinaryEncodedInt.Write7BitEncodedInt(stream, typed.AdditionalMessages.Length);
                foreach (var message in typed.AdditionalMessages)
                {
                    var alias = _data.TypeTable.GetAlias(message.GetType());
                    BinaryEncodedInt.Write7BitEncodedInt(stream, alias);
                    var additionalMessageLengthMarker = new StreamLengthMarker(stream, true);
                    _data.MessageSerializer.Serialize(stream, message);
                    additionalMessageLengthMarker.WriteLength(true);
                }
            }
            // Length counts the checksum plus the body; the stream is left at the checksum slot.
            lengthMarker.WriteLength(false);

            ArraySegment<byte> segment0, segment1;
            // stream length가 포함 안됨
            GetBuffers(stream, (int)lengthMarker.StartPosition + sizeof(int) * 2, lengthMarker.Length - sizeof(int), out segment0, out segment1);

            // Hash and Index start at zero; sharing this context across both segments keeps the
            // byte lanes continuous across the split.
            var context = new EncryptContext { Key = _serializeWrapKey };

            // 암호화 버퍼
            Encrypt(segment0.Array, segment0.Offset, // 암호화 버퍼와 결과 버퍼가 같은 위치이기 때문에 같은 버퍼를 넘긴다
                    segment0.Array, segment0.Offset, segment0.Count, ref context);
            Encrypt(segment1.Array, segment1.Offset,
                    segment1.Array, segment1.Offset, segment1.Count, ref context);

            // 암호 키 진행
            if (_serializeWrapKey != 0)
            {
                // Advanced only after this packet is encrypted, so the receiver must advance at
                // the same point.
                _serializeWrapKey++;
                if (_serializeWrapKey == 0)
                    _serializeWrapKey = 1; // 0이되면 안되므로 1로 돌림
            }

            // 체크섬 추가
            byte[] hashBytes = BitConverter.GetBytes(context.Hash);
            // Fills the checksum slot right after the length field, where WriteLength(false) left
            // the stream.
            stream.Write(hashBytes, 0, hashBytes.Length);

            // Leaves the stream at the packet end, ready for the next packet.
            stream.Seek(lengthMarker.EndPosition, SeekOrigin.Begin);

            if (_serializeWrapPendingKey != 0)
            {
                // Applied after the increment, so the pending key is used unchanged for the next
                // packet.
                _serializeWrapKey = _serializeWrapPendingKey;
                _serializeWrapPendingKey = 0;
            }
        }

        // 스트림에서 길이 필드를 읽을 수 있으면 패킷 전체의 길이를 리턴하고 아니면 0을 리턴
        public int PeekLength(Stream stream)
        {
            int availableLength = (int)(stream.Length - stream.Position);
            if (availableLength < sizeof(int))
                return 0; // need more data
            byte[] buf = new byte[sizeof(int)];
            stream.Read(buf, 0, sizeof(int));
            stream.Seek(-sizeof(int), SeekOrigin.Current);
            // Adds the length field itself: a stored value of 5 gives 9 bytes in total.
            return BitConverter.ToInt32(buf, 0) + sizeof(int);
        }

        // 스트림에서 데이터를 읽어 object 형태로 리턴한다. 
        public object Deserialize(Stream stream)
        {
            var packet = new Packet();
            long startPosition = stream.Position;

            int packetLength = BinaryEncodedInt.Read32BitEncodedInt(stream);
            // At least 4 bytes are needed for the checksum, and the packet must fit in what
            // remains after the length field.
            if (packetLength < sizeof(int) || packetLength > stream.Length - startPosition - sizeof(int))
                throw new IOException("Illegal packet length: " + packetLength);
            long packetEnd = startPosition + sizeof(int) + packetLength;

            int hash = BinaryEncodedInt.Read32BitEncodedInt(stream);

            // 체크섬으로 암호가 풀렸는지 검사한다.
            ArraySegment<byte> segment0, segment1;
            // Same range as in Serialize: everything from the header byte to the packet end.
            GetBuffers(stream, (int)startPosition + sizeof(int) * 2, packetLength - sizeof(int), out segment0, out segment1);

            var context = new DecryptContext() { Key = _deserializeWrapKey };
            Decrypt(segment0.Array, segment0.Offset,
                    segment0.Array, segment0.Offset, segment0.Count, ref context);
            Decrypt(segment1.Array, segment1.Offset,
                    segment1.Array, segment1.Offset, segment1.Count, ref context);

            // Checked before any header parsing, so a wrong key or corrupted bytes stop here
            // without advancing the key.
            if (context.Hash != hash)
                throw new IOException("Hash mismatch");

            // 암호 키 진행
            if (_deserializeWrapKey != 0)
            {
                // If later parsing throws, the key has already moved on for this packet.
                _deserializeWrapKey++;
                if (_deserializeWrapKey == 0)
                    _deserializeWrapKey = 1; // 0이되면 안되므로 1로 돌림
            }

            // 패킷 타입 읽기
            int header = stream.ReadByte();

            // Low two bits give the type; a value of 3 reaches the default case and throws.
            packet.Type = (PacketType)(header & 3);
            switch (packet.Type)
            {
                case PacketType.Simple:
                    break;
                case PacketType.Request:
                    packet.RequestId = BinaryEncodedInt.Read7BitEncodedInt(stream);
                    break;
                case PacketType.Reply:
                    packet.RequestId = BinaryEncodedInt.Read7BitEncodedInt(stream);
                    packet.ReplyCode = BinaryEncodedInt.ReadZigZag7BitEncodedInt(stream);
                    break;
                default:
                    throw new Exception("Illegal packet type: " + packet.Type);
            }


            if ((header & 128) > 0)
            {
                int messageId = BinaryEncodedInt.Read7BitEncodedInt(stream);
                int messageLength = BinaryEncodedInt.Read32BitEncodedInt(stream);
                // Bounds the message by the packet end so a bad length cannot read into the next
                // packet.
                CheckMessageLength(stream, messageLength, packetEnd);
                var type = _data.TypeTable.GetType(messageId);
                if (type == null)
                    throw new Exception("Illegal messageId: " + messageId);
                // The alias table's type must have a public parameterless constructor for
                // Activator to build it.
                packet.Message = (MessageBase)Activator.CreateInstance(type);
                // The length overload stops the message serializer at exactly messageLength bytes.
                _data.MessageSerializer.Deserialize(stream, packet.Message, type, messageLength);
            }

            // additional
            if ((header & 64) > 0)
            {
                var additionalMessageLength = BinaryEncodedInt.Read7BitEncodedInt(stream);
                // 추가 메시지 하나는 최소한 별칭 1바이트와 길이 4바이트를 차지한다
                if (additionalMessageLength < 0 ||
                    additionalMessageLength > (packetEnd - stream.Position) / (1 + sizeof(int)))
                    throw new IOException("Illegal additional message count: " + additionalMessageLength);
                // Safe to allocate because the bound above caps the count by the bytes left.
                packet.AdditionalMessages = new MessageBase[additionalMessageLength];
                for (int i = 0; i < additionalMessageLength; i++)
                {
                    int messageId = BinaryEncodedInt.Read7BitEncodedInt(stream);
                    int messageLength = BinaryEncodedInt.Read32BitEncodedInt(stream);
                    CheckMessageLength(stream, messageLength, packetEnd);
                    var type = _data.TypeTable.GetType(messageId);
                    if (type == null)
                        throw new Exception("Illegal messageId: " + messageId);
                    packet.AdditionalMessages[i] = (MessageBase)Activator.CreateInstance(type);
                    _data.MessageSerializer.Deserialize(stream, packet.AdditionalMessages[i], type, messageLength);
                }
            }

            long endPosition = stream.Position;
            int deserializedLength = (int)(endPosition - startPosition);
            // Catches trailing bytes or a message serializer that read more or less than its
            // declared length.
            if (packetLength + sizeof(int) != deserializedLength)
                throw new Exception("Mismatched length: " + (packetLength + sizeof(int)) + " " + deserializedLength);

            return packet;
        }

        private static void CheckMessageLength(Stream stream, int messageLength, long packetEnd)
        {
            // Negative lengths and lengths past the packet end both throw.
            if (messageLength < 0 || messageLength > packetEnd - stream.Position)
                throw new IOException("Illegal message length: " + messageLength);
        }

        private static void Encrypt(byte[] target, int targetOffset, byte[] source, int sourceOffset, int length, ref EncryptContext ctx)
        {
            for (int s = sourceOffset, t = targetOffset, i = 0; i < length; i++, s++, t++)
            {
                byte data = source[s];
                // Example: plaintext bytes 0x01, 0x02 give Hash 0x01 ^ (0x02 << 8) = 0x0201.
                ctx.Hash ^= data << (ctx.Index % 4) * 8;
                target[t] = (byte)(data ^ ctx.Key);
                ctx.Index++;
            }
        }

        private static void Decrypt(byte[] target, int targetOffset, byte[] source, int sourceOffset, int length, ref DecryptContext ctx)
        {
            for (int s = sourceOffset, t = targetOffset, i = 0; i < length; i++, s++, t++)
            {
                byte data = (byte)(source[s] ^ ctx.Key);
                ctx.Hash ^= data << (ctx.Index % 4) * 8;
                target[t] = data;
                ctx.Index++;
            }
        }

        /// <summary>
        /// The range may span two arrays, and the returned segments must address the stream's own
        /// storage so the in-place XOR changes the stream data.
        /// </summary>
        abstract protected void GetBuffers(Stream stream, int pos, int length, out ArraySegment<byte> segment0, out ArraySegment<byte> segment1);
    }
}
