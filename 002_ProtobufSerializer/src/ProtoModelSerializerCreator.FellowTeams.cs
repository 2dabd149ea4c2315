/*
 * Encodes and decodes four message types in the protobuf wire format: a large fellow record with
 * scalar stats and four repeated fields, a small team-slot entry, a one-field team request, and a
 * team reply that carries a list of team-slot entries. Each Write overload emits its fields in
 * ascending field-number order with fixed wire types. It hands embedded messages to the matching
 * Write overload of this class inside a length-prefixed sub item, and it ends by appending
 * extension data. Each Read overload loops over field headers until the reader reports none left,
 * creates its target object the first time it needs one, and stores unknown field numbers as
 * extension data. A Write and the Read for the same type must agree on every field number and wire
 * type, because the encoded bytes carry only numbers, not names.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using proto;

public sealed partial class ProtoModelSerializerCreator : TypeModel
{

  /// <summary>
  /// Writes a pb_fellow_info as fields 1 to 34. Every int field is written even when it holds zero,
  /// so nothing is skipped for default values. A zero in fields 1 to 15 costs two bytes (one tag
  /// byte and one value byte). A zero in fields 16 to 34 costs three, because those tags take two
  /// bytes. The instance must not be null, since the type test below calls GetType on it before
  /// anything is written.
  /// </summary>
  private static void Write(pb_fellow_info value, ProtoWriter writer)
  {
    // The exact type comparison rejects derived classes rather than writing only their base
    // fields. ThrowUnexpectedSubtype is called with the expected type and the actual type, so the
    // failure message can name both. A null value throws NullReferenceException from GetType here,
    // before any bytes reach the writer.
    if (value.GetType() != typeof (pb_fellow_info))
      ThrowUnexpectedSubtype(typeof (pb_fellow_info), value.GetType());
    int id = value.id;
    // The header is the varint of (field << 3) | wire type. For field 1 with Variant that is 8, a
    // single byte 0x08. Every field from 1 to 15 fits its Variant tag in one byte.
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    // WriteInt32 with the Variant wire type writes a plain varint. An id of 5 becomes the single
    // byte 0x05, and 300 becomes the two bytes 0xAC 0x02. A negative value is sign-extended to 64
    // bits and takes ten bytes.
    ProtoWriter.WriteInt32(id, writer);
    int player_id = value.player_id;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
    ProtoWriter.WriteInt32(player_id, writer);
    int type_id = value.type_id;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
    ProtoWriter.WriteInt32(type_id, writer);
    int color = value.color;
    ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
    ProtoWriter.WriteInt32(color, writer);
    int career = value.career;
    ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
    ProtoWriter.WriteInt32(career, writer);
    int level = value.level;
    ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
    ProtoWriter.WriteInt32(level, writer);
    int exp = value.exp;
    ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
    ProtoWriter.WriteInt32(exp, writer);
    int exp_limit = value.exp_limit;
    ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
    ProtoWriter.WriteInt32(exp_limit, writer);
    int star = value.star;
    ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
    ProtoWriter.WriteInt32(star, writer);
    int str = value.str;
    ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
    ProtoWriter.WriteInt32(str, writer);
    int dex = value.dex;
    ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
    ProtoWriter.WriteInt32(dex, writer);
    int intel = value.intel;
    ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
    ProtoWriter.WriteInt32(intel, writer);
    int endu = value.endu;
    ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
    ProtoWriter.WriteInt32(endu, writer);
    int hp = value.hp;
    ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
    // hp is field 14, whose tag is (14 << 3) | 0 = 112, or 0x70.
    ProtoWriter.WriteInt32(hp, writer);
    int mp = value.mp;
    ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
    // mp is field 15, whose tag is 120, or 0x78, the largest Variant tag that still fits in one
    // byte.
    ProtoWriter.WriteInt32(mp, writer);
    int min_damage = value.min_damage;
    // From field 16 on the tag no longer fits in seven bits. (16 << 3) | 0 = 128, which is written
    // as the two varint bytes 0x80 0x01.
    ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
    ProtoWriter.WriteInt32(min_damage, writer);
    int max_damage = value.max_damage;
    ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
    ProtoWriter.WriteInt32(max_damage, writer);
    int armor = value.armor;
    ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
    ProtoWriter.WriteInt32(armor, writer);
    int phy_def = value.phy_def;
    ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
    ProtoWriter.WriteInt32(phy_def, writer);
    int mag_def = value.mag_def;
    ProtoWriter.WriteFieldHeader(20, WireType.Variant, writer);
    ProtoWriter.WriteInt32(mag_def, writer);
    int crit = value.crit;
    ProtoWriter.WriteFieldHeader(21, WireType.Variant, writer);
    ProtoWriter.WriteInt32(crit, writer);
    int hit = value.hit;
    ProtoWriter.WriteFieldHeader(22, WireType.Variant, writer);
    ProtoWriter.WriteInt32(hit, writer);
    int dodge = value.dodge;
    ProtoWriter.WriteFieldHeader(23, WireType.Variant, writer);
    ProtoWriter.WriteInt32(dodge, writer);
    int tenacity = value.tenacity;
    ProtoWriter.WriteFieldHeader(24, WireType.Variant, writer);
    ProtoWriter.WriteInt32(tenacity, writer);
    int mp_rec = value.mp_rec;
    ProtoWriter.WriteFieldHeader(25, WireType.Variant, writer);
    // mp_rec is field 25, with tag 200, written as 0xC8 0x01.
    ProtoWriter.WriteInt32(mp_rec, writer);
    // teams is a repeated int field written unpacked: each element gets its own header. For teams
    // = [3, 7] the output is the tag for 26 with Variant (208, written 0xD0 0x01) then 0x03,
    // followed by the same two tag bytes then 0x07. A null list and an empty list both write
    // nothing, so a reader cannot tell them apart.
    List<int> teams = value.teams;
    List<int> teamItems;
    if (teams != null)
    {
      teamItems = teams;
      // The using block disposes the enumerator. A List enumerator throws
      // InvalidOperationException if the list is changed while it is being walked, so the list
      // must not be modified during Write.
      using (List<int>.Enumerator enumerator = teamItems.GetEnumerator())
      {
        while (enumerator.MoveNext())
        {
          int current = enumerator.Current;
          ProtoWriter.WriteFieldHeader(26, WireType.Variant, writer);
          ProtoWriter.WriteInt32(current, writer);
        }
      }
    }
    // fight_force is field 27, with tag 216, written 0xD8 0x01. It follows the teams entries, so
    // the field numbers keep rising.
    int fight_force = value.fight_force;
    ProtoWriter.WriteFieldHeader(27, WireType.Variant, writer);
    ProtoWriter.WriteInt32(fight_force, writer);
    int exp_provide = value.exp_provide;
    ProtoWriter.WriteFieldHeader(28, WireType.Variant, writer);
    ProtoWriter.WriteInt32(exp_provide, writer);
    int star_exp = value.star_exp;
    ProtoWriter.WriteFieldHeader(29, WireType.Variant, writer);
    ProtoWriter.WriteInt32(star_exp, writer);
    int color_exp = value.color_exp;
    ProtoWriter.WriteFieldHeader(30, WireType.Variant, writer);
    ProtoWriter.WriteInt32(color_exp, writer);
    // Each skill is an embedded message with wire type String, meaning it is length-delimited. The
    // tag is (31 << 3) | 2 = 250, written 0xFA 0x01, and it is repeated once per list element. A
    // null list writes nothing.
    List<pb_fellow_skill_info> skills = value.skills;
    List<pb_fellow_skill_info> skillItems;
    if (skills != null)
    {
      skillItems = skills;
      using (List<pb_fellow_skill_info>.Enumerator enumerator = skillItems.GetEnumerator())
      {
        while (enumerator.MoveNext())
        {
          pb_fellow_skill_info current = enumerator.Current;
          ProtoWriter.WriteFieldHeader(31, WireType.String, writer);
          // StartSubItem opens a length-prefixed block, and the returned token must be given to
          // EndSubItem once the nested Write finishes. The writer then records the byte count of
          // everything written in between. Start and end calls must nest strictly, so an element's
          // token is never closed after the next element's block has started.
          SubItemToken subItemToken = ProtoWriter.StartSubItem(current, writer);
          // Overload resolution picks the Write for pb_fellow_skill_info from the static type of
          // current. That overload writes the element's own fields into the open sub item.
          ProtoModelSerializerCreator.Write(current, writer);
          ProtoWriter.EndSubItem(subItemToken, writer);
        }
      }
    }
    // equips uses the same length-delimited pattern with field 32, whose tag is 258 (written 0x82
    // 0x02). Its elements go through the com_pb_goods_info overload of Write.
    List<com_pb_goods_info> equips = value.equips;
    List<com_pb_goods_info> equipItems;
    if (equips != null)
    {
      equipItems = equips;
      using (List<com_pb_goods_info>.Enumerator enumerator = equipItems.GetEnumerator())
      {
        while (enumerator.MoveNext())
        {
          com_pb_goods_info current = enumerator.Current;
          ProtoWriter.WriteFieldHeader(32, WireType.String, writer);
          SubItemToken subItemToken = ProtoWriter.StartSubItem(current, writer);
          ProtoModelSerializerCreator.Write(current, writer);
          ProtoWriter.EndSubItem(subItemToken, writer);
        }
      }
    }
    // halo uses the same pattern with field 33, whose tag is 266 (written 0x8A 0x02). Its elements
    // go through the pb_fellow_halo_info overload.
    List<pb_fellow_halo_info> halo = value.halo;
    List<pb_fellow_halo_info> haloItems;
    if (halo != null)
    {
      haloItems = halo;
      using (List<pb_fellow_halo_info>.Enumerator enumerator = haloItems.GetEnumerator())
      {
        while (enumerator.MoveNext())
        {
          pb_fellow_halo_info current = enumerator.Current;
          ProtoWriter.WriteFieldHeader(33, WireType.String, writer);
          SubItemToken subItemToken = ProtoWriter.StartSubItem(current, writer);
          ProtoModelSerializerCreator.Write(current, writer);
          ProtoWriter.EndSubItem(subItemToken, writer);
        }
      }
    }
    // Field 34 takes its value from star_time_remain. Its tag is 272, written as the two bytes
    // 0x90 0x02. It comes after the three message lists, which keeps the output in ascending field
    // order.
    int time_remain = value.star_time_remain;
    ProtoWriter.WriteFieldHeader(34, WireType.Variant, writer);
    ProtoWriter.WriteInt32(time_remain, writer);
    // Extension data is written last. These are fields that a Read stored through
    // reader.AppendExtensionData because their numbers were unknown to it, so they reappear in the
    // output after the known fields 1 to 34.
    ProtoWriter.AppendExtensionData(value, writer);
  }

  /// <summary>
  /// Reads a pb_fellow_info. If value is null, an instance is created when the first field arrives.
  /// If value is an existing instance, each scalar field found in the input overwrites its property
  /// and scalars absent from the input keep their old values. The chain of != tests acts as a
  /// switch on the field number: field 1 is handled by the outermost else and unknown numbers by
  /// the innermost branch. The method never returns null.
  /// </summary>
  private static pb_fellow_info Read(pb_fellow_info value, ProtoReader reader)
  {
    int field;
    // ReadFieldHeader returns 0 at the end of the stream or of the current sub item, which ends
    // the loop. Each pass consumes exactly one header, so the branch it selects must consume that
    // field's payload before the next pass.
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      // The field numbers are tested from 1 upward, so field 1 drops into the last else of this
      // chain and field 34 into the deepest one.
      if (field != 1)
      {
        if (field != 2)
        {
          if (field != 3)
          {
            if (field != 4)
            {
              if (field != 5)
              {
                if (field != 6)
                {
                  if (field != 7)
                  {
                    if (field != 8)
                    {
                      if (field != 9)
                      {
                        if (field != 10)
                        {
                          if (field != 11)
                          {
                            if (field != 12)
                            {
                              if (field != 13)
                              {
                                if (field != 14)
                                {
                                  if (field != 15)
                                  {
                                    if (field != 16)
                                    {
                                      if (field != 17)
                                      {
                                        if (field != 18)
                                        {
                                          if (field != 19)
                                          {
                                            if (field != 20)
                                            {
                                              if (field != 21)
                                              {
                                                if (field != 22)
                                                {
                                                  if (field != 23)
                                                  {
                                                    if (field != 24)
                                                    {
                                                      if (field != 25)
                                                      {
                                                        if (field != 26)
                                                        {
                                                          if (field != 27)
                                                          {
                                                            if (field != 28)
                                                            {
                                                              if (field != 29)
                                                              {
                                                                if (field != 30)
                                                                {
                                                                  if (field != 31)
                                                                  {
                                                                    if (field != 32)
                                                                    {
                                                                      if (field != 33)
                                                                      {
                                                                        if (field != 34)
                                                                        {
                                                                          // Any number outside 1 to 34 ends up here, for
                                                                          // example a field 40 written by a newer schema. The
                                                                          // object is created first so there is an instance to
                                                                          // attach the extension data to.
                                                                          if (value == null)
                                                                          {
                                                                            // This lazy-creation block repeats in every branch.
                                                                            // NoteObject registers the new instance with the
                                                                            // reader right after construction, before any
                                                                            // property is set, and it runs only once per call
                                                                            // because value is non-null afterwards.
                                                                            pb_fellow_info created = new pb_fellow_info();
                                                                            ProtoReader.NoteObject(created, reader);
                                                                            value = created;
                                                                          }
                                                                          // AppendExtensionData consumes the unknown field's
                                                                          // payload whatever its wire type. That leaves the
                                                                          // reader on the next header, so the loop stays
                                                                          // aligned.
                                                                          reader.AppendExtensionData(value);
                                                                        }
                                                                        else
                                                                        {
                                                                          if (value == null)
                                                                          {
                                                                            pb_fellow_info created = new pb_fellow_info();
                                                                            ProtoReader.NoteObject(created, reader);
                                                                            value = created;
                                                                          }
                                                                          // For scalar fields the last occurrence wins. If
                                                                          // field 34 appears twice with 10 and then 20,
                                                                          // star_time_remain ends as 20, because each pass
                                                                          // simply assigns.
                                                                          int integer = reader.ReadInt32();
                                                                          value.star_time_remain = integer;
                                                                        }
                                                                      }
                                                                      else
                                                                      {
                                                                        if (value == null)
                                                                        {
                                                                          pb_fellow_info created = new pb_fellow_info();
                                                                          ProtoReader.NoteObject(created, reader);
                                                                          value = created;
                                                                        }
                                                                        // Field 33 holds halo entries, each as a
                                                                        // length-delimited embedded message.
                                                                        List<pb_fellow_halo_info> list = value.halo;
                                                                        if (list == null)
                                                                          list = new List<pb_fellow_halo_info>();
                                                                        // The current field number is saved so that the
                                                                        // do-while keeps reading only while the following
                                                                        // header carries the same number. The first
                                                                        // element's header was already consumed by the outer
                                                                        // loop, which is why a do-while is used.
                                                                        int fieldNumber = reader.FieldNumber;
                                                                        do
                                                                        {
                                                                          List<pb_fellow_halo_info> target = list;
                                                                          // StartSubItem reads the element's length prefix and
                                                                          // limits the reader to that many bytes. The nested
                                                                          // Read therefore sees the end of the element as the
                                                                          // end of input.
                                                                          SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
                                                                          // A null value is passed, so the overload for
                                                                          // pb_fellow_halo_info builds a new element for every
                                                                          // entry rather than merging into an existing one.
                                                                          pb_fellow_halo_info item = ProtoModelSerializerCreator.Read((pb_fellow_halo_info) null, reader);
                                                                          // EndSubItem closes the length-limited block and
                                                                          // restores the outer limit. It must pair with the
                                                                          // StartSubItem above before the next header is
                                                                          // tried.
                                                                          ProtoReader.EndSubItem(subItemToken, reader);
                                                                          target.Add(item);
                                                                        }
                                                                        while (reader.TryReadFieldHeader(fieldNumber));
                                                                      }
                                                                    }
                                                                    else
                                                                    {
                                                                      if (value == null)
                                                                      {
                                                                        pb_fellow_info created = new pb_fellow_info();
                                                                        ProtoReader.NoteObject(created, reader);
                                                                        value = created;
                                                                      }
                                                                      // Field 32 holds equips, decoded entry by entry
                                                                      // through the com_pb_goods_info overload of Read
                                                                      // with the same sub-item pairing.
                                                                      List<com_pb_goods_info> list = value.equips;
                                                                      if (list == null)
                                                                        list = new List<com_pb_goods_info>();
                                                                      // As with halo, the do-while keeps going while the
                                                                      // next header is again field 32. TryReadFieldHeader
                                                                      // leaves any other header unread, so the outer loop
                                                                      // can pick it up.
                                                                      int fieldNumber = reader.FieldNumber;
                                                                      do
                                                                      {
                                                                        List<com_pb_goods_info> target = list;
                                                                        SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
                                                                        com_pb_goods_info item = ProtoModelSerializerCreator.Read((com_pb_goods_info) null, reader);
                                                                        ProtoReader.EndSubItem(subItemToken, reader);
                                                                        target.Add(item);
                                                                      }
                                                                      while (reader.TryReadFieldHeader(fieldNumber));
                                                                    }
                                                                  }
                                                                  else
                                                                  {
                                                                    if (value == null)
                                                                    {
                                                                      pb_fellow_info created = new pb_fellow_info();
                                                                      ProtoReader.NoteObject(created, reader);
                                                                      value = created;
                                                                    }
                                                                    // Field 31 holds skills. Consecutive entries with
                                                                    // field 31 are read in one pass of the outer loop.
                                                                    List<pb_fellow_skill_info> list = value.skills;
                                                                    if (list == null)
                                                                      list = new List<pb_fellow_skill_info>();
                                                                    int fieldNumber = reader.FieldNumber;
                                                                    do
                                                                    {
                                                                      List<pb_fellow_skill_info> target = list;
                                                                      SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
                                                                      // Each skill element is decoded into a new object,
                                                                      // because null is passed to the pb_fellow_skill_info
                                                                      // overload.
                                                                      pb_fellow_skill_info item = ProtoModelSerializerCreator.Read((pb_fellow_skill_info) null, reader);
                                                                      ProtoReader.EndSubItem(subItemToken, reader);
                                                                      target.Add(item);
                                                                    }
                                                                    while (reader.TryReadFieldHeader(fieldNumber));
                                                                  }
                                                                }
                                                                else
                                                                {
                                                                  if (value == null)
                                                                  {
                                                                    pb_fellow_info created = new pb_fellow_info();
                                                                    ProtoReader.NoteObject(created, reader);
                                                                    value = created;
                                                                  }
                                                                  // color_exp is field 30, the last plain scalar
                                                                  // before the three message lists.
                                                                  int integer = reader.ReadInt32();
                                                                  value.color_exp = integer;
                                                                }
                                                              }
                                                              else
                                                              {
                                                                if (value == null)
                                                                {
                                                                  pb_fellow_info created = new pb_fellow_info();
                                                                  ProtoReader.NoteObject(created, reader);
                                                                  value = created;
                                                                }
                                                                int integer = reader.ReadInt32();
                                                                value.star_exp = integer;
                                                              }
                                                            }
                                                            else
                                                            {
                                                              if (value == null)
                                                              {
                                                                pb_fellow_info created = new pb_fellow_info();
                                                                ProtoReader.NoteObject(created, reader);
                                                                value = created;
                                                              }
                                                              int integer = reader.ReadInt32();
                                                              // exp_provide is field 28, with tag 224, written
                                                              // 0xE0 0x01 when encoded.
                                                              value.exp_provide = integer;
                                                            }
                                                          }
                                                          else
                                                          {
                                                            if (value == null)
                                                            {
                                                              pb_fellow_info created = new pb_fellow_info();
                                                              ProtoReader.NoteObject(created, reader);
                                                              value = created;
                                                            }
                                                            int integer = reader.ReadInt32();
                                                            // fight_force is field 27 and is read as a varint
                                                            // int32, matching the Variant encoding used by
                                                            // Write.
                                                            value.fight_force = integer;
                                                          }
                                                        }
                                                        else
                                                        {
                                                          if (value == null)
                                                          {
                                                            pb_fellow_info created = new pb_fellow_info();
                                                            ProtoReader.NoteObject(created, reader);
                                                            value = created;
                                                          }
                                                          // Field 26 holds teams, which can arrive in either
                                                          // of two encodings, told apart by the wire type of
                                                          // the current header.
                                                          List<int> list = value.teams;
                                                          if (list == null)
                                                            list = new List<int>();
                                                          // Write emits teams unpacked, with Variant headers,
                                                          // but a length-delimited field 26 (tag 210, written
                                                          // 0xD2 0x01) is taken as the packed form. Both are
                                                          // accepted.
                                                          if (reader.WireType != WireType.String)
                                                          {
                                                            // Unpacked form: for headers 26:3, 26:7 and then 27,
                                                            // the loop adds 3 and 7. TryReadFieldHeader then
                                                            // fails on 27 and leaves that header for the outer
                                                            // loop.
                                                            int fieldNumber = reader.FieldNumber;
                                                            do
                                                              list.Add(reader.ReadInt32());
                                                            while (reader.TryReadFieldHeader(fieldNumber));
                                                          }
                                                          else
                                                          {
                                                            // Packed form: a single length prefix is followed by
                                                            // back-to-back varints. A payload of 0x03 0x07 adds
                                                            // 3 and then 7.
                                                            SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
                                                            // HasSubValue stays true while bytes remain inside
                                                            // the packed block. An empty packed block adds
                                                            // nothing.
                                                            while (ProtoReader.HasSubValue(WireType.Variant, reader))
                                                              list.Add(reader.ReadInt32());
                                                            // EndSubItem restores the outer read limit after the
                                                            // packed values have been consumed.
                                                            ProtoReader.EndSubItem(subItemToken, reader);
                                                          }
                                                        }
                                                      }
                                                      else
                                                      {
                                                        if (value == null)
                                                        {
                                                          pb_fellow_info created = new pb_fellow_info();
                                                          ProtoReader.NoteObject(created, reader);
                                                          value = created;
                                                        }
                                                        int integer = reader.ReadInt32();
                                                        // mp_rec is field 25. Like every scalar here, it is
                                                        // read with ReadInt32 and assigned directly.
                                                        value.mp_rec = integer;
                                                      }
                                                    }
                                                    else
                                                    {
                                                      if (value == null)
                                                      {
                                                        pb_fellow_info created = new pb_fellow_info();
                                                        ProtoReader.NoteObject(created, reader);
                                                        value = created;
                                                      }
                                                      int integer = reader.ReadInt32();
                                                      value.tenacity = integer;
                                                    }
                                                  }
                                                  else
                                                  {
                                                    if (value == null)
                                                    {
                                                      pb_fellow_info created = new pb_fellow_info();
                                                      ProtoReader.NoteObject(created, reader);
                                                      value = created;
                                                    }
                                                    int integer = reader.ReadInt32();
                                                    value.dodge = integer;
                                                  }
                                                }
                                                else
                                                {
                                                  if (value == null)
                                                  {
                                                    pb_fellow_info created = new pb_fellow_info();
                                                    ProtoReader.NoteObject(created, reader);
                                                    value = created;
                                                  }
                                                  int integer = reader.ReadInt32();
                                                  // hit is field 22. A negative value arrives as a
                                                  // ten-byte sign-extended varint and reads back as
                                                  // the same int.
                                                  value.hit = integer;
                                                }
                                              }
                                              else
                                              {
                                                if (value == null)
                                                {
                                                  pb_fellow_info created = new pb_fellow_info();
                                                  ProtoReader.NoteObject(created, reader);
                                                  value = created;
                                                }
                                                int integer = reader.ReadInt32();
                                                value.crit = integer;
                                              }
                                            }
                                            else
                                            {
                                              if (value == null)
                                              {
                                                pb_fellow_info created = new pb_fellow_info();
                                                ProtoReader.NoteObject(created, reader);
                                                value = created;
                                              }
                                              int integer = reader.ReadInt32();
                                              value.mag_def = integer;
                                            }
                                          }
                                          else
                                          {
                                            if (value == null)
                                            {
                                              pb_fellow_info created = new pb_fellow_info();
                                              ProtoReader.NoteObject(created, reader);
                                              value = created;
                                            }
                                            int integer = reader.ReadInt32();
                                            value.phy_def = integer;
                                          }
                                        }
                                        else
                                        {
                                          if (value == null)
                                          {
                                            pb_fellow_info created = new pb_fellow_info();
                                            ProtoReader.NoteObject(created, reader);
                                            value = created;
                                          }
                                          int integer = reader.ReadInt32();
                                          value.armor = integer;
                                        }
                                      }
                                      else
                                      {
                                        if (value == null)
                                        {
                                          pb_fellow_info created = new pb_fellow_info();
                                          ProtoReader.NoteObject(created, reader);
                                          value = created;
                                        }
                                        int integer = reader.ReadInt32();
                                        // max_damage is field 17. This branch does not compare it
                                        // with min_damage, so the two fields are assigned
                                        // independently.
                                        value.max_damage = integer;
                                      }
                                    }
                                    else
                                    {
                                      if (value == null)
                                      {
                                        pb_fellow_info created = new pb_fellow_info();
                                        ProtoReader.NoteObject(created, reader);
                                        value = created;
                                      }
                                      int integer = reader.ReadInt32();
                                      value.min_damage = integer;
                                    }
                                  }
                                  else
                                  {
                                    if (value == null)
                                    {
                                      pb_fellow_info created = new pb_fellow_info();
                                      ProtoReader.NoteObject(created, reader);
                                      value = created;
                                    }
                                    int integer = reader.ReadInt32();
                                    value.mp = integer;
                                  }
                                }
                                else
                                {
                                  if (value == null)
                                  {
                                    pb_fellow_info created = new pb_fellow_info();
                                    ProtoReader.NoteObject(created, reader);
                                    value = created;
                                  }
                                  int integer = reader.ReadInt32();
                                  // hp is field 14, the last of the one-byte-tag fields read in
                                  // this part of the chain.
                                  value.hp = integer;
                                }
                              }
                              else
                              {
                                if (value == null)
                                {
                                  pb_fellow_info created = new pb_fellow_info();
                                  ProtoReader.NoteObject(created, reader);
                                  value = created;
                                }
                                int integer = reader.ReadInt32();
                                value.endu = integer;
                              }
                            }
                            else
                            {
                              if (value == null)
                              {
                                pb_fellow_info created = new pb_fellow_info();
                                ProtoReader.NoteObject(created, reader);
                                value = created;
                              }
                              int integer = reader.ReadInt32();
                              value.intel = integer;
                            }
                          }
                          else
                          {
                            if (value == null)
                            {
                              pb_fellow_info created = new pb_fellow_info();
                              ProtoReader.NoteObject(created, reader);
                              value = created;
                            }
                            int integer = reader.ReadInt32();
                            value.dex = integer;
                          }
                        }
                        else
                        {
                          if (value == null)
                          {
                            pb_fellow_info created = new pb_fellow_info();
                            ProtoReader.NoteObject(created, reader);
                            value = created;
                          }
                          int integer = reader.ReadInt32();
                          value.str = integer;
                        }
                      }
                      else
                      {
                        if (value == null)
                        {
                          pb_fellow_info created = new pb_fellow_info();
                          ProtoReader.NoteObject(created, reader);
                          value = created;
                        }
                        int integer = reader.ReadInt32();
                        // star is field 9. star_exp (field 29) and star_time_remain (field 34) are
                        // read in separate branches.
                        value.star = integer;
                      }
                    }
                    else
                    {
                      if (value == null)
                      {
                        pb_fellow_info created = new pb_fellow_info();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                      }
                      int integer = reader.ReadInt32();
                      // exp_limit is field 8 and is stored as read. Nothing ties it to exp in this
                      // method.
                      value.exp_limit = integer;
                    }
                  }
                  else
                  {
                    if (value == null)
                    {
                      pb_fellow_info created = new pb_fellow_info();
                      ProtoReader.NoteObject(created, reader);
                      value = created;
                    }
                    int integer = reader.ReadInt32();
                    value.exp = integer;
                  }
                }
                else
                {
                  if (value == null)
                  {
                    pb_fellow_info created = new pb_fellow_info();
                    ProtoReader.NoteObject(created, reader);
                    value = created;
                  }
                  int integer = reader.ReadInt32();
                  value.level = integer;
                }
              }
              else
              {
                if (value == null)
                {
                  pb_fellow_info created = new pb_fellow_info();
                  ProtoReader.NoteObject(created, reader);
                  value = created;
                }
                int integer = reader.ReadInt32();
                // career is field 5, with tag 0x28 when written.
                value.career = integer;
              }
            }
            else
            {
              if (value == null)
              {
                pb_fellow_info created = new pb_fellow_info();
                ProtoReader.NoteObject(created, reader);
                value = created;
              }
              int integer = reader.ReadInt32();
              value.color = integer;
            }
          }
          else
          {
            if (value == null)
            {
              pb_fellow_info created = new pb_fellow_info();
              ProtoReader.NoteObject(created, reader);
              value = created;
            }
            int integer = reader.ReadInt32();
            value.type_id = integer;
          }
        }
        else
        {
          if (value == null)
          {
            pb_fellow_info created = new pb_fellow_info();
            ProtoReader.NoteObject(created, reader);
            value = created;
          }
          int integer = reader.ReadInt32();
          // player_id is field 2, with tag 0x10.
          value.player_id = integer;
        }
      }
      else
      {
        if (value == null)
        {
          pb_fellow_info created = new pb_fellow_info();
          ProtoReader.NoteObject(created, reader);
          value = created;
        }
        int integer = reader.ReadInt32();
        // Field 1, id, with tag 0x08, is handled by the outermost else of the chain.
        value.id = integer;
      }
    }
    // If the input had no fields at all, for example a zero-length sub item, the loop never ran.
    // This creates an empty instance so the caller always gets an object.
    if (value == null)
    {
      pb_fellow_info pbFellowInfo = new pb_fellow_info();
      ProtoReader.NoteObject(pbFellowInfo, reader);
      value = pbFellowInfo;
    }
    return value;
  }

  /// <summary>
  /// Writes a pb_team_fellow_info as three Variant ints in fields 1 to 3. For team_index 0, team 1
  /// and fellow_id 1005 the bytes are 08 00 10 01 18 ED 07: seven bytes, since 1005 needs two
  /// varint bytes. Zero values are still written.
  /// </summary>
  private static void Write(pb_team_fellow_info value, ProtoWriter writer)
  {
    // The same exact-type rule applies as in the other Write overloads. Because the reply's Write
    // calls this overload once per list element, a null element in team_fellows throws here.
    if (value.GetType() != typeof (pb_team_fellow_info))
      ThrowUnexpectedSubtype(typeof (pb_team_fellow_info), value.GetType());
    int team_index = value.team_index;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(team_index, writer);
    int team = value.team;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
    ProtoWriter.WriteInt32(team, writer);
    int fellowId = value.fellow_id;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
    ProtoWriter.WriteInt32(fellowId, writer);
    // Unknown fields captured during a Read are written after field 3.
    ProtoWriter.AppendExtensionData(value, writer);
  }

  /// <summary>
  /// Reads a pb_team_fellow_info. It uses the same create-on-first-field, last-value-wins and
  /// extension-data rules as the larger Read above, and it never returns null.
  /// </summary>
  private static pb_team_fellow_info Read(pb_team_fellow_info value, ProtoReader reader)
  {
    int num;
    // The loop ends when ReadFieldHeader returns 0, which is the end of the length-limited block
    // when this runs as a list element inside a reply.
    while ((num = reader.ReadFieldHeader()) > 0)
    {
      if (num != 1)
      {
        if (num != 2)
        {
          if (num != 3)
          {
            // Any field number other than 1, 2 or 3 is kept as extension data rather than dropped.
            if (value == null)
            {
              pb_team_fellow_info created = new pb_team_fellow_info();
              ProtoReader.NoteObject(created, reader);
              value = created;
            }
            reader.AppendExtensionData(value);
          }
          else
          {
            if (value == null)
            {
              pb_team_fellow_info created = new pb_team_fellow_info();
              ProtoReader.NoteObject(created, reader);
              value = created;
            }
            int integer = reader.ReadInt32();
            // fellow_id is field 3. A value of 1005 arrives as the varint bytes ED 07.
            value.fellow_id = integer;
          }
        }
        else
        {
          if (value == null)
          {
            pb_team_fellow_info created = new pb_team_fellow_info();
            ProtoReader.NoteObject(created, reader);
            value = created;
          }
          int integer = reader.ReadInt32();
          value.team = integer;
        }
      }
      else
      {
        if (value == null)
        {
          pb_team_fellow_info created = new pb_team_fellow_info();
          ProtoReader.NoteObject(created, reader);
          value = created;
        }
        int integer = reader.ReadInt32();
        // team_index is field 1 and is handled by the outermost else.
        value.team_index = integer;
      }
    }
    // An empty element, with a zero-length block, still yields a new instance here.
    if (value == null)
    {
      pb_team_fellow_info pbTeamFellowInfo = new pb_team_fellow_info();
      ProtoReader.NoteObject(pbTeamFellowInfo, reader);
      value = pbTeamFellowInfo;
    }
    return value;
  }

  /// <summary>
  /// Writes a fellow_team_request. Its only known field is team_type, written as field 1 even when
  /// zero; team_type 2 encodes as 08 02.
  /// </summary>
  private static void Write(fellow_team_request value, ProtoWriter writer)
  {
    if (value.GetType() != typeof (fellow_team_request))
      ThrowUnexpectedSubtype(typeof (fellow_team_request), value.GetType());
    int teamType = value.team_type;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(teamType, writer);
    ProtoWriter.AppendExtensionData(value, writer);
  }

  /// <summary>
  /// Reads a fellow_team_request. Field 1 sets team_type, and every other field number is stored as
  /// extension data.
  /// </summary>
  private static fellow_team_request Read(fellow_team_request value, ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      // Every field other than 1, whatever its wire type, goes to extension data, so only
      // team_type is ever assigned directly.
      if (field != 1)
      {
        if (value == null)
        {
          fellow_team_request fellowTeamRequest = new fellow_team_request();
          ProtoReader.NoteObject(fellowTeamRequest, reader);
          value = fellowTeamRequest;
        }
        reader.AppendExtensionData(value);
      }
      else
      {
        if (value == null)
        {
          fellow_team_request fellowTeamRequest = new fellow_team_request();
          ProtoReader.NoteObject(fellowTeamRequest, reader);
          value = fellowTeamRequest;
        }
        int integer = reader.ReadInt32();
        // If field 1 appears more than once, the last value is kept.
        value.team_type = integer;
      }
    }
    // An empty message still returns a new instance instead of null.
    if (value == null)
    {
      fellow_team_request fellowTeamRequest = new fellow_team_request();
      ProtoReader.NoteObject(fellowTeamRequest, reader);
      value = fellowTeamRequest;
    }
    return value;
  }

  /// <summary>
  /// Writes a fellow_team_reply: result as field 1, team_type as field 2, then each team_fellows
  /// entry as a length-delimited field 3, then extension data.
  /// </summary>
  private static void Write(fellow_team_reply value, ProtoWriter writer)
  {
    if (value.GetType() != typeof (fellow_team_reply))
      ThrowUnexpectedSubtype(typeof (fellow_team_reply), value.GetType());
    int result = value.result;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(result, writer);
    int teamType = value.team_type;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
    ProtoWriter.WriteInt32(teamType, writer);
    // Each entry is written with tag (3 << 3) | 2 = 26, or 0x1A, then its length, then its bytes.
    // The seven-byte entry shown above becomes 1A 07 followed by those seven bytes, assuming it
    // has no extension data. A null list writes no field 3 at all.
    List<pb_team_fellow_info> teamFellows = value.team_fellows;
    List<pb_team_fellow_info> fellowItems;
    if (teamFellows != null)
    {
      fellowItems = teamFellows;
      using (List<pb_team_fellow_info>.Enumerator enumerator = fellowItems.GetEnumerator())
      {
        while (enumerator.MoveNext())
        {
          pb_team_fellow_info current = enumerator.Current;
          ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
          // The token pairs this entry's length prefix with the EndSubItem below, so each entry's
          // length is filled in before the next entry starts.
          SubItemToken subItemToken = ProtoWriter.StartSubItem(current, writer);
          ProtoModelSerializerCreator.Write(current, writer);
          ProtoWriter.EndSubItem(subItemToken, writer);
        }
      }
    }
    ProtoWriter.AppendExtensionData(value, writer);
  }

  /// <summary>
  /// Reads a fellow_team_reply. It uses the same lazy creation and extension-data handling as the
  /// other Read overloads, with field 3 decoded as a run of embedded pb_team_fellow_info messages.
  /// </summary>
  private static fellow_team_reply Read(fellow_team_reply value, ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      if (field != 1)
      {
        if (field != 2)
        {
          if (field != 3)
          {
            if (value == null)
            {
              fellow_team_reply fellowTeamReply = new fellow_team_reply();
              ProtoReader.NoteObject(fellowTeamReply, reader);
              value = fellowTeamReply;
            }
            reader.AppendExtensionData(value);
          }
          else
          {
            if (value == null)
            {
              fellow_team_reply fellowTeamReply = new fellow_team_reply();
              ProtoReader.NoteObject(fellowTeamReply, reader);
              value = fellowTeamReply;
            }
            // Field 3 entries are read in one pass for as long as consecutive headers are again
            // field 3.
            List<pb_team_fellow_info> list = value.team_fellows;
            if (list == null)
              list = new List<pb_team_fellow_info>();
            // The saved number lets TryReadFieldHeader stop at the first header that is not field
            // 3 and leave it for the outer loop.
            int fieldNumber = reader.FieldNumber;
            do
            {
              List<pb_team_fellow_info> target = list;
              SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
              // Each entry is decoded from null by the pb_team_fellow_info Read above, so every
              // element is a new object.
              pb_team_fellow_info teamFellowInfo = ProtoModelSerializerCreator.Read((pb_team_fellow_info) null, reader);
              // EndSubItem must run after each entry, so the next header is read from the reply's
              // level and not from inside the entry.
              ProtoReader.EndSubItem(subItemToken, reader);
              target.Add(teamFellowInfo);
            }
            while (reader.TryReadFieldHeader(fieldNumber));
          }
        }
        else
        {
          if (value == null)
          {
            fellow_team_reply fellowTeamReply = new fellow_team_reply();
            ProtoReader.NoteObject(fellowTeamReply, reader);
            value = fellowTeamReply;
          }
          int integer = reader.ReadInt32();
          // team_type is field 2 and is read independently of any request's team_type.
          value.team_type = integer;
        }
      }
      else
      {
        if (value == null)
        {
          fellow_team_reply fellowTeamReply = new fellow_team_reply();
          ProtoReader.NoteObject(fellowTeamReply, reader);
          value = fellowTeamReply;
        }
        int integer = reader.ReadInt32();
        // result is field 1. It is stored as the raw int, and this method gives it no special
        // meaning.
        value.result = integer;
      }
    }
    // A reply with no fields decodes to a new, empty instance, so callers never receive null.
    if (value == null)
    {
      fellow_team_reply fellowTeamReply = new fellow_team_reply();
      ProtoReader.NoteObject(fellowTeamReply, reader);
      value = fellowTeamReply;
    }
    return value;
  }
}
