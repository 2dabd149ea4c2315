// Stand-in for the game's server, which is not rebuilt: a TCP listener on 127.0.0.1 that reads the
// client's frames (big-endian Int16 length counting the 4 header bytes, big-endian Int16 command,
// protobuf payload), decodes each request with the project's ProtoModelSerializerCreator, logs it
// and answers one frame of the same command: its reply class filled from a JSON script
// (command id -> field values; a command it lacks: the Defaults' entry; default result = 1). The
// script's "push" section (command id -> field values) is sent on connect. No game rules.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace GameServer
{
    public class Server
    {
        // Command id and reply class, as ProtoManager.Deserialize pairs them.
        const string Replies = @"
            10001 account_check_reply 10002 account_create_role_reply 10500 guest_create_reply
            10501 create_account_reply 10502 account_login_reply 11001 player_info_reply
            11002 player_feature_times_reply 11003 player_status_update_reply 11004 player_levelup_reply
            11005 player_other_info_reply 11006 save_setting_reply 11007 get_setting_reply
            11008 set_key_reply 11009 get_key_reply 11010 rank_list_reply 11011 set_selfdesc_reply
            11012 charge_success_notify 11013 charged_items_list_reply 11014 server_time_reply
            11016 title_list_reply
            12001 get_goods_list_reply 12002 goods_use_reply 12003 goods_strengthen_reply
            12004 goods_equip_reply 12005 equip_wash_reply 12006 sell_goods_reply
            12007 equip_make_hole_reply 12008 embed_stone_reply 12009 remove_stone_reply
            12010 upgrade_stone_reply 12011 extend_bag_reply 12012 top_attr_trans_reply
            12013 top_attr_feed_reply 12014 top_attr_combine_reply 12015 equip_make_reply
            12016 equip_make_refresh_reply 12017 equip_special_make_reply 12018 equip_melting_reply
            12019 equip_make_buy_refresh_reply 12020 shop_info_reply 12021 shop_buy_reply
            12022 shop_refresh_reply 12023 special_make_list_reply 12024 buy_coin_reply
            12025 open_giftbag_reply 12026 compose_goods_reply 12100 buy_luck_box_reply
            12101 buy_box_info_reply 13001 battle_reply 13002 challenge_reply 13003 quick_battle_reply
            13004 offline_battle_info_reply 13005 buy_boss_challenge_reply 13006 change_skill_reply
            13007 skill_list_reply 13008 challenge_list_reply 13009 buy_challenge_reply
            13010 challengelist_reply 13011 switch_dungeon_reply 13012 clean_boss_reply
            13013 battle_stastic_notify 13014 passed_advance_dungeon_list_reply 13016 upgrade_skill_reply
            13018 arena_role_halo_save_reply 13019 arena_role_halo_unlock_reply
            13020 arena_role_halo_rand_reply 13040 group_battle_info_reply 13041 join_group_battle_reply
            13042 cancel_group_battle_reply 13043 gb_build_team_reply 13044 gb_team_members_reply
            13045 gb_kick_member_reply 13060 guild_battle_crystal_info_reply
            13061 guild_battle_crystal_join_reply 13062 buy_guild_battle_crystal_reborn_reply
            13063 guild_battle_crystal_rank_reply 14001 fellow_team_reply 14002 get_backup_list_reply
            14003 change_team_reply 14005 feed_fellow_reply 14006 make_fellow_reply
            14007 upgrade_fellow_reply 14008 star_fellow_reply 14010 notify_fellow_info
            14011 active_halo_reply 14012 compose_star_book_reply 15001 chat_reply 15002 private_chat_reply
            15003 chat_list_reply 15041 broad_arena_fight 15042 broad_chest_hero 15043 broad_new_title
            15044 broad_strengthen 15045 broad_stone 15046 broad_hero_star 15047 broad_hero_color
            15100 report_reply 16001 mail_list_reply 16002 mail_get_attachment_reply
            16003 mail_has_new_notice 16004 mail_delete_reply 16005 mail_get_all_attachment_reply
            17001 gpa_award_list_reply 17002 gpa_award_notify 17003 get_gpa_award_reply
            17010 daily_activity_list_reply 17011 daily_activity_finish_reply
            17012 daily_activity_update_notify 17020 first_charge_info_reply
            17021 get_first_charge_award_reply 17030 get_special_activity_reply
            17031 get_special_activity_award_reply 17032 special_activity_update_notify
            17033 game_activiy_list_reply 17040 roulette_reply 18000 build_guild_reply
            18001 guild_info_reply 18002 guild_apply_reply 18006 guild_kick_reply 18008 guild_disband_reply
            18010 guild_leave_reply 18011 guild_change_notice_reply 18012 guild_list_reply
            18013 guild_search_reply 18014 guild_member_list_reply 18017 guild_change_ff_limit_reply
            18024 guild_set_member_pos_reply 18025 guild_sign_reply 18026 guild_ranklist_reply";
        // The request class is the reply's with _request, except where the senders use another.
        const string Requests = "11008 set_key 11009 get_key 13007 skill_list_requst 17001 daily_activity_list_request";

        public int Port;
        public JObject Script = new JObject();
        public JObject Defaults = new JObject();
        public List<KeyValuePair<int, object>> Received = new List<KeyValuePair<int, object>>();

        readonly Dictionary<int, Type> replyTypes = Table(Replies);
        readonly Dictionary<int, Type> requestTypes = Table(Requests);
        readonly ProtoModelSerializerCreator model = new ProtoModelSerializerCreator();
        readonly List<NetworkStream> clients = new List<NetworkStream>();
        TcpListener listener;
        bool stopped;

        static Dictionary<int, Type> Table(string text)
        {
            Dictionary<int, Type> table = new Dictionary<int, Type>();
            string[] words = text.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < words.Length; i += 2)
                table[int.Parse(words[i])] = typeof(proto.charge_success_notify).Assembly.GetType("proto." + words[i + 1]);
            return table;
        }

        static void Main(string[] args)
        {
            Server server = new Server();
            if (args.Length > 1)
                server.Script = JObject.Parse(File.ReadAllText(args[1]));
            server.Start(args.Length > 0 ? int.Parse(args[0]) : 9100);
            Thread.Sleep(Timeout.Infinite);
        }

        // Port 0 takes a free port; Port tells which.
        public void Start(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            Console.WriteLine("[server] listening on 127.0.0.1:" + Port);
            new Thread(Accept) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Stop();
            lock (clients)
            {
                stopped = true;
                foreach (NetworkStream client in clients)
                    client.Close();
                clients.Clear();
            }
        }

        // Writes raw bytes to every connected client.
        public void Push(byte[] bytes)
        {
            lock (clients)
            {
                foreach (NetworkStream client in clients)
                    client.Write(bytes, 0, bytes.Length);
            }
        }

        // One frame of the command: its reply class, result = 1, then the given field values.
        public byte[] Frame(int cmd, JToken fields)
        {
            MemoryStream body = new MemoryStream();
            Type type;
            if (replyTypes.TryGetValue(cmd, out type))
            {
                object reply = Activator.CreateInstance(type);
                if (type.GetProperty("result") != null)
                    type.GetProperty("result").SetValue(reply, 1);
                if (fields != null)
                    JsonConvert.PopulateObject(fields.ToString(), reply);
                model.Serialize(body, reply);
            }
            int length = (int)body.Length + 4;
            MemoryStream frame = new MemoryStream();
            frame.Write(new byte[] { (byte)(length >> 8), (byte)length, (byte)(cmd >> 8), (byte)cmd }, 0, 4);
            body.WriteTo(frame);
            return frame.ToArray();
        }

        void Accept()
        {
            while (true)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); }
                catch (Exception) { return; }
                client.NoDelay = true;
                NetworkStream stream = client.GetStream();
                // Listed at once, so that a Stop right after the client's connect closes it too.
                lock (clients)
                {
                    if (stopped)
                    {
                        stream.Close();
                        return;
                    }
                    clients.Add(stream);
                }
                new Thread(() => Serve(stream)) { IsBackground = true }.Start();
            }
        }

        void Serve(NetworkStream stream)
        {
            Console.WriteLine("[server] client connected");
            lock (clients)
            {
                foreach (JProperty push in (Script["push"] as JObject ?? new JObject()).Properties())
                    Send(stream, Frame(int.Parse(push.Name), push.Value));
            }
            byte[] head = new byte[4];
            try
            {
                while (Read(stream, head))
                {
                    int cmd = (head[2] << 8) | head[3];
                    byte[] body = new byte[((head[0] << 8) | head[1]) - 4];
                    if (!Read(stream, body))
                        break;
                    object request = Decode(cmd, body);
                    lock (Received)
                        Received.Add(new KeyValuePair<int, object>(cmd, request));
                    Console.WriteLine("[server] " + cmd + " " + (request == null ? body.Length + " bytes" : request.GetType().Name + " " + JsonConvert.SerializeObject(request)));
                    Send(stream, Frame(cmd, Script[cmd.ToString()] ?? Defaults[cmd.ToString()]));
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("[server] " + e.Message);
            }
            lock (clients)
                clients.Remove(stream);
            stream.Close();
            Console.WriteLine("[server] client gone");
        }

        object Decode(int cmd, byte[] body)
        {
            Type type;
            if (!requestTypes.TryGetValue(cmd, out type) && replyTypes.TryGetValue(cmd, out type))
                type = type.Assembly.GetType("proto." + type.Name.Replace("_reply", "_request"));
            if (type == null)
                return null;
            object request = Activator.CreateInstance(type);
            model.Deserialize(new MemoryStream(body), request, type);
            return request;
        }

        static void Send(NetworkStream stream, byte[] frame)
        {
            stream.Write(frame, 0, frame.Length);
        }

        static bool Read(NetworkStream stream, byte[] buffer)
        {
            int count = 0;
            while (count < buffer.Length)
            {
                int n = stream.Read(buffer, count, buffer.Length - count);
                if (n <= 0)
                    return false;
                count += n;
            }
            return true;
        }
    }
}
