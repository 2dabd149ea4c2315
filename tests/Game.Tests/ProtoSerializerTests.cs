/*
 * Checks the precompiled protobuf serializer model that the game's network and proto managers use.
 * Messages are written to bytes and compared with hand-written wire bytes, or parsed from them.
 * Nested, repeated and unknown fields are round-tripped, and the static helpers wrap Model's
 * Serialize and Deserialize over memory streams.
 */
using System;
using System.IO;
using proto;
using Xunit;

namespace Game.Tests
{
    // The precompiled model, used as NetworkManager and ProtoManager use it.
    public class ProtoSerializerTests
    {
        /// <summary>
        /// Built once and shared by every test of the class.
        /// </summary>
        static readonly ProtoModelSerializerCreator Model = new ProtoModelSerializerCreator();

        static byte[] Bytes(object msg)
        {
            MemoryStream stream = new MemoryStream();
            Model.Serialize(stream, msg);
            return stream.ToArray();
        }

        static T Parse<T>(byte[] bytes)
        {
            return (T)Model.Deserialize(new MemoryStream(bytes), null, typeof(T));
        }

        static byte[] Hex(string hex)
        {
            // Spaces are removed so the bytes can be written in groups; FromHexString throws on an
            // odd count or non-hex characters.
            return Convert.FromHexString(hex.Replace(" ", ""));
        }

        [Fact]
        public void WritesTheBytesTheCommentsPromise()
        {
            pb_player_feature_time msg = new pb_player_feature_time();
            msg.type = 5;
            msg.val = 300;
            // On the wire, 08 is field 1 as a varint, then 5; 10 is field 2 as a varint, then AC
            // 02, which is 0x2C + 2×128 = 300.
            Assert.Equal(Hex("08 05 10 AC 02"), Bytes(msg));
        }

        [Fact]
        public void NestedAndRepeatedMessagesRoundTrip()
        {
            player_info_reply reply = new player_info_reply();
            reply.result = 1;
            reply.player = new com_pb_player_info();
            reply.player.nick = "hero";
            reply.player.level = 12;
            reply.player.intellegent = 7;
            reply.is_first = 1;
            player_info_reply back = Parse<player_info_reply>(Bytes(reply));
            Assert.Equal(1, back.result);
            Assert.Equal("hero", back.player.nick);
            Assert.Equal(12, back.player.level);
            Assert.Equal(7, back.player.intellegent);
            Assert.Equal(1, back.is_first);

            mail_list_reply mails = new mail_list_reply();
            mails.result = 1;
            for (int i = 1; i <= 2; i++)
            {
                pb_mail_one mail = new pb_mail_one();
                mail.id = i;
                mail.title = "mail " + i;
                pb_mail_goods_one goods = new pb_mail_goods_one();
                goods.goods_tid = 100 + i;
                goods.goods_num = i;
                mail.mail_goods.Add(goods);
                mails.mail_list.Add(mail);
            }
            mail_list_reply mailsBack = Parse<mail_list_reply>(Bytes(mails));
            Assert.Equal(2, mailsBack.mail_list.Count);
            Assert.Equal("mail 2", mailsBack.mail_list[1].title);
            Assert.Equal(102, mailsBack.mail_list[1].mail_goods[0].goods_tid);
            // Writing the parsed copy gives the same bytes as the original, so nothing was lost or
            // reordered.
            Assert.Equal(Bytes(mails), Bytes(mailsBack));
        }

        [Fact]
        public void ReadsPackedAndUnpackedRepeatedInts()
        {
            // field 1 = 1; field 2 packed [1, 300]; then field 2 unpacked 7
            title_list_reply reply = Parse<title_list_reply>(Hex("08 01 12 03 01 AC 02 10 07"));
            Assert.Equal(1, reply.result);
            // "12 03" opens field 2 as a 3-byte packed run holding 1 and AC 02 (300), then "10 07"
            // adds 7 as a single unpacked value; both forms land in the one list, in order.
            Assert.Equal(new[] { 1, 300, 7 }, reply.title_ids);
        }

        [Fact]
        public void UnknownFieldsSurviveReadAndWrite()
        {
            // field 9 (varint 7) is unknown to pb_player_feature_time
            pb_player_feature_time msg = Parse<pb_player_feature_time>(Hex("08 05 48 07"));
            Assert.Equal(5, msg.type);
            // The writer emits val as "10 00" even though it was never read, and keeps the unknown
            // "48 07" (9 << 3 = 0x48) after the known fields.
            Assert.Equal(Hex("08 05 10 00 48 07"), Bytes(msg));
        }

        [Fact]
        public void NewlyWrittenReadWriteRoundTrip()
        {
            charge_success_notify notify = new charge_success_notify();
            notify.result = 1;
            notify.gold = 60;
            notify.order_id = "order-1";
            notify.real_money = 6;
            // the field numbers of 001_proto: order_id is 3, real_money 4
            Assert.Equal(Hex("08 01 10 3C 1A 07"), Bytes(notify)[..6]);
            charge_success_notify back = Parse<charge_success_notify>(Bytes(notify));
            Assert.Equal("order-1", back.order_id);
            Assert.Equal(6, back.real_money);

            rank_list_reply ranks = new rank_list_reply();
            ranks.rank_type = 101;
            ranks.rank_list.Add(new com_pb_player_list_info());
            ranks.rank_list.Add(new com_pb_player_list_info());
            rank_list_reply ranksBack = Parse<rank_list_reply>(Bytes(ranks));
            Assert.Equal(101, ranksBack.rank_type);
            Assert.Equal(2, ranksBack.rank_list.Count);
        }
    }
}
