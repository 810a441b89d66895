/*
 * Tests the packet layer and its helpers. PacketSerializer round trips several packets written
 * into one stream, with wrap keys that must match on both ends and advance in step. It rejects
 * tampered, truncated and non-exposable streams. The 7-bit, zigzag and 32-bit integer encodings
 * are checked for size and value, and the Djb2-based alias resolver and Clock sync are pinned with
 * worked values. Each test makes fresh serializers, because wrap keys are per-instance state.
 * Clock is global, so parallel test runs are disabled and its test resets it at the end.
 */
using System;
using System.IO;
using Core.Message;
using Core.Utility;
using GameCommon.Data;
using GameCommon.Message;
using TypeAlias;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GameCommon.Tests
{
    public class CoreTests
    {
        // 별칭이 겹치면 TypeAliasTable 생성자가 던진다
        internal static PacketSerializer NewSerializer()
        {
            var table = new TypeAliasTable(new[] { typeof(PcFirst).Assembly }, PacketSerializerBase.Data.AutoAliasResolver);
            // Each call returns a serializer with its own wrap-key state, which is why the tests
            // keep a separate writer and reader.
            return new PacketSerializer(new PacketSerializerBase.Data(new ProtoBufMessageSerializer(new GameCommonSerializer()), table));
        }

        // 배열의 16 번째 바이트에서 시작하는 창에 쓴다: 스트림 위치와 배열 위치가 다르다
        static MemoryStream Write(PacketSerializer serializer, params Packet[] packets)
        {
            // The stream is fixed to a 4000-byte window; it is not expandable, so writing past the
            // window throws. publiclyVisible is true because Deserialize refuses a stream whose
            // buffer it cannot reach (see the NotSupportedException case below).
            var stream = new MemoryStream(new byte[4096], 16, 4000, true, true);
            foreach (var packet in packets)
                serializer.Serialize(stream, packet);
            // SetLength trims the window to the bytes actually written, so Length marks the end of
            // the last packet and ToArray copies only those bytes, starting from the window's
            // origin.
            stream.SetLength(stream.Position);
            stream.Position = 0;
            return stream;
        }

        // 복호화는 버퍼 위에서 바로 일어나므로 읽을 때마다 사본을 연다
        static MemoryStream Open(byte[] bytes, int length)
        {
            // The length argument lets a test open a truncated copy, for example bytes.Length - 1.
            return new MemoryStream((byte[])bytes.Clone(), 0, length, true, true);
        }

        [Fact]
        public void PacketsRoundTripWithAdvancingWrapKeys()
        {
            var writer = NewSerializer();
            var reader = NewSerializer();
            // Both ends start at 7. Keys then advance per packet, so the reader must read the
            // packets in the order they were written.
            writer.SetSerializeWrapKey(7);
            reader.SetDeserializeWrapKey(7);
            var stream = Write(writer,
                new Packet { Type = PacketType.Simple },
                new Packet { Type = PacketType.Request, RequestId = 300, Message = new PqDevSendPost { Uid = 5, Goods = Goods.Gold(10), Comment = "hi" } },
                new Packet { Type = PacketType.Reply, RequestId = 300, ReplyCode = -2, Message = new PcFirst { WrapKey1 = 6 },
                             AdditionalMessages = new MessageBase[] { new PcKickClient { Reason = KickedReason.UserBan }, new PqQueryConnectPointData() } });

            // A Simple packet written without a message reads back with a null Message.
            var simple = (Packet)reader.Deserialize(stream);
            Assert.Equal(PacketType.Simple, simple.Type);
            Assert.Null(simple.Message);
            var request = (Packet)reader.Deserialize(stream);
            Assert.Equal(300, request.RequestId);
            Assert.Equal("hi", ((PqDevSendPost)request.Message).Comment);
            Assert.Equal(Goods.Gold(10), ((PqDevSendPost)request.Message).Goods);
            // PeekLength does not consume the packet, since the Deserialize after it still reads
            // the reply. As the reply is the last packet, its length equals the bytes left in the
            // stream.
            int length = reader.PeekLength(stream);
            Assert.Equal(stream.Length - stream.Position, length);
            var reply = (Packet)reader.Deserialize(stream);
            Assert.Equal(PacketType.Reply, reply.Type);
            Assert.Equal(-2, reply.ReplyCode);
            Assert.Equal(6, ((PcFirst)reply.Message).WrapKey1);
            Assert.Equal(KickedReason.UserBan, ((PcKickClient)reply.AdditionalMessages[0]).Reason);
            // The additional messages come back in the order they were written, each as its own
            // type.
            Assert.IsType<PqQueryConnectPointData>(reply.AdditionalMessages[1]);
        }

        [Fact]
        public void PendingWrapKeyTakesEffectAfterNextPacket()
        {
            var writer = NewSerializer();
            writer.SetSerializeWrapKey(3);
            // The pending key 100 is used only after the next packet, so the first packet goes out
            // with 3 and the second with 100 instead of 4.
            writer.SetSerializeWrapKey(100, pending: true);
            var bytes = Write(writer, new Packet { Type = PacketType.Simple }, new Packet { Type = PacketType.Simple }).ToArray();

            var reader = NewSerializer();
            reader.SetDeserializeWrapKey(3);
            var stream = Open(bytes, bytes.Length);
            // The first packet decodes with 3, after which the reader's key has moved to 4.
            reader.Deserialize(stream);
            Assert.Throws<IOException>(() => reader.Deserialize(stream)); // reader expects 4, writer used 100
            // The key is reset and a fresh copy is opened, because the earlier reads changed both
            // the reader's key and the bytes in place; reading the first packet again brings the
            // reader to where it can switch to 100.
            reader.SetDeserializeWrapKey(3);
            stream = Open(bytes, bytes.Length);
            reader.Deserialize(stream);
            reader.SetDeserializeWrapKey(100);
            Assert.Equal(PacketType.Simple, ((Packet)reader.Deserialize(stream)).Type);
        }

        [Fact]
        public void TamperedOrTruncatedPacketIsRejected()
        {
            // No wrap key is set on either end, so default serializers on both sides agree.
            var packet = new Packet { Type = PacketType.Request, RequestId = 1, Message = new PcFirst { WrapKey2 = 42 } };
            var bytes = Write(NewSerializer(), packet).ToArray();
            Assert.Equal(42, ((PcFirst)((Packet)NewSerializer().Deserialize(Open(bytes, bytes.Length))).Message).WrapKey2);

            var tampered = Open(bytes, bytes.Length);
            // Flipping one bit at byte 10 of an otherwise valid packet makes the hash check fail
            // with the message "Hash mismatch".
            tampered.GetBuffer()[10] ^= 0x20;
            var ex = Assert.Throws<IOException>(() => NewSerializer().Deserialize(tampered));
            Assert.Equal("Hash mismatch", ex.Message);

            var truncated = Open(bytes, bytes.Length - 1);
            // One byte short: PeekLength still reports the full packet size, which is more than
            // the stream holds, and Deserialize throws IOException.
            Assert.True(NewSerializer().PeekLength(truncated) > truncated.Length);
            Assert.Throws<IOException>(() => NewSerializer().Deserialize(truncated));
            // A three-byte stream gives a PeekLength of 0 rather than an exception.
            Assert.Equal(0, NewSerializer().PeekLength(new MemoryStream(new byte[3])));
            // new MemoryStream(bytes) does not expose its buffer, and Deserialize refuses it with
            // NotSupportedException.
            Assert.Throws<NotSupportedException>(() => NewSerializer().Deserialize(new MemoryStream(bytes)));
        }

        [Theory]
        [InlineData(0, 1)]
        [InlineData(127, 1)]
        [InlineData(128, 2)]
        [InlineData(int.MaxValue, 5)]
        [InlineData(-1, 5)]
        public void SevenBitEncodingRoundTrips(int value, int size)
        {
            var stream = new MemoryStream();
            BinaryEncodedInt.Write7BitEncodedInt(stream, value);
            Assert.Equal(size, stream.Length);
            stream.Position = 0;
            Assert.Equal(value, BinaryEncodedInt.Read7BitEncodedInt(stream));
        }

        [Theory]
        [InlineData(0, 1)]
        [InlineData(-1, 1)]
        [InlineData(63, 1)]
        [InlineData(-64, 1)]
        [InlineData(64, 2)]
        [InlineData(int.MinValue, 5)]
        public void ZigZagEncodingRoundTrips(int value, int size)
        {
            var stream = new MemoryStream();
            BinaryEncodedInt.WriteZigZag7BitEncodedInt(stream, value);
            Assert.Equal(size, stream.Length);
            stream.Position = 0;
            Assert.Equal(value, BinaryEncodedInt.ReadZigZag7BitEncodedInt(stream));
        }

        [Fact]
        public void ShortStreamsThrow()
        {
            // 0x80 sets the continuation bit with no byte after it, so the read runs out of
            // stream.
            Assert.Throws<EndOfStreamException>(() => BinaryEncodedInt.Read7BitEncodedInt(new MemoryStream(new byte[] { 0x80 })));
            Assert.Throws<EndOfStreamException>(() => BinaryEncodedInt.Read32BitEncodedInt(new MemoryStream(new byte[3])));
            // Read32BitEncodedInt needs exactly four bytes in little-endian order: 1, 2, 3, 4 give
            // 0x04030201.
            Assert.Equal(0x04030201, BinaryEncodedInt.Read32BitEncodedInt(new MemoryStream(new byte[] { 1, 2, 3, 4 })));
        }

        [Fact]
        public void AliasResolverUsesDjb2AndAvoidsReservedRange()
        {
            // djb2 starts at 5381 and computes hash * 33 + c for each character: 5381 * 33 + 97
            // ('a') = 177670.
            Assert.Equal(177670u, Djb2Hash.GetHash("a"));
            int alias = PacketSerializerBase.Data.AutoAliasResolver(typeof(PqDevSendPost));
            // The alias is the hash of the type's full name masked to its low 21 bits.
            Assert.Equal((int)Djb2Hash.GetHash(typeof(PqDevSendPost).FullName) & 0x1FFFFF, alias);
            // Only this one type is checked to land at 128 or above.
            Assert.True(alias >= 128);
        }

        [Fact]
        public void ClockFollowsSyncData()
        {
            try
            {
                Clock.Apply(new Clock.SyncData { SystemUtcNow = DateTime.UtcNow.AddHours(-5), ServiceTimeBaseUtcOffset = TimeSpan.FromHours(9) });
                // The synced UTC is 5 hours behind the real one and the base offset is 9 hours, so
                // service time is about 4 hours ahead of real UTC, within 5 seconds.
                Assert.InRange((Clock.ServiceNow - DateTime.UtcNow.AddHours(4)).TotalSeconds, -5, 5);
                var origin = DateTime.UtcNow;
                Clock.Apply(new Clock.SyncData { SystemUtcNow = origin, ShiftOffset = TimeSpan.FromDays(1), Scale = 2, ScaleOrigin = origin });
                Assert.InRange((Clock.ServiceNow - origin.AddDays(2)).TotalSeconds, -5, 5);
                // Kind 가 Local 인 기점도 UTC 로 보고 시간대로 바꾼다
                Clock.Apply(new Clock.SyncData { SystemUtcNow = origin, Scale = 2, ScaleOrigin = DateTime.SpecifyKind(origin.AddHours(-1), DateTimeKind.Local), ServiceTimeZoneId = "Asia/Seoul", ServiceTimeBaseUtcOffset = TimeSpan.FromHours(9) });
                // The scale origin is one hour before origin, so doubled elapsed time gives origin
                // - 1 h + 2 h = origin + 1 h, and the 9-hour offset makes it origin + 10 h.
                Assert.InRange((Clock.ServiceNow - origin.AddHours(10)).TotalSeconds, -5, 5);
            }
            finally
            {
                // Default sync data restores the global clock, even after a failed assertion, so
                // the other tests see an unshifted clock.
                Clock.Apply(new Clock.SyncData());
            }
        }
    }
}
