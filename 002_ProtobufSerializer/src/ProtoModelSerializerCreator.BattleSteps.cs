/*
 * Serializes and deserializes six battle message types of the proto namespace with protobuf-net's
 * ProtoWriter and ProtoReader. Each type has a Write overload that emits its fields as tagged
 * varints or length-delimited sub-messages, and a Read overload that loops over incoming field
 * headers. The types nest: pb_battle_info holds lists of pb_battle_unit, pb_battle_once and
 * pb_battle_drop, and pb_battle_once holds lists of pb_status_change, pb_attack_damage and
 * pb_battle_buffer, so one call on a pb_battle_info recurses through the matching overloads.
 * Nested items are bracketed by StartSubItem/EndSubItem on both sides, and unknown fields are kept
 * as extension data so Write can emit them again after the known ones.
 */
#pragma warning disable CS1591, CS0612, NS1591
using System;

public sealed partial class ProtoModelSerializerCreator : ProtoBuf.Meta.TypeModel
{

    /// <summary>
    /// Writes the three int fields of a pb_battle_buffer as varints under field numbers 2, 3 and 4.
    /// Number 1 is not used, so an incoming field 1 lands in extension data on Read. Every field is
    /// written even when it is zero, so none is ever omitted from the output.
    /// </summary>
    private static void Write(proto.pb_battle_buffer obj, global::ProtoBuf.ProtoWriter writer) {
        // Requires the runtime type to be exactly pb_battle_buffer, so a derived instance throws
        // instead of being written as the base type.
        if((object) ((object)obj).GetType() != typeof(proto.pb_battle_buffer)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.pb_battle_buffer), ((object)obj).GetType());
        int num = obj.unit_id;
        // A header is the varint (field << 3) | wire type, so field 2 with Variant (0) gives 16.
        // The value follows it: unit_id 300 becomes the two bytes 0xAC 0x02, and any negative
        // int32 takes ten bytes under the protobuf varint rules.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        int num2 = obj.buffer_id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        int num3 = obj.remain;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
        // Re-emits, after the known fields, the extension data that Read stored for unknown field
        // numbers, so a message that is read and written again keeps fields this code does not
        // model.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Fills obj in place when it is non-null. When obj is null, it creates an instance on the
    /// first field, or after the loop if no field comes, so even an empty sub-item yields a
    /// non-null object holding default values.
    /// </summary>
    private static proto.pb_battle_buffer Read(proto.pb_battle_buffer obj, global::ProtoBuf.ProtoReader reader) {
        int field;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. If a field number repeats, the last value read wins.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            int num;
            switch (field)
            {
                case 2:
                    // Registers the new instance with the reader right after construction. The
                    // same null check recurs in every case because any field may arrive first.
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.pb_battle_buffer(), reader);
                    num = reader.ReadInt32();
                    obj.unit_id = num;
                    continue;
                case 3:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.pb_battle_buffer(), reader);
                    num = reader.ReadInt32();
                    obj.buffer_id = num;
                    continue;
                case 4:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.pb_battle_buffer(), reader);
                    num = reader.ReadInt32();
                    obj.remain = num;
                    continue;
                // Any other number, such as 1 or 5 for this type, is stored in obj's extension
                // data rather than dropped, which is what lets Write re-emit it.
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.pb_battle_buffer(), reader);
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        // Reached only when the sub-item had no fields at all, so the caller never receives null.
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.pb_battle_buffer(), reader);
        return obj;
    }
    /// <summary>
    /// Writes unit_id, hp, mp and reason as varint fields 1 to 4 in that order. The pb_battle_once
    /// writer calls this overload for the elements of both its pre_battle_change and
    /// post_battle_change lists.
    /// </summary>
    private static void Write(proto.pb_status_change obj, global::ProtoBuf.ProtoWriter writer) {
        // Exact-type check, as in the other writers: a subclass instance throws here.
        if((object) ((object)obj).GetType() != typeof(proto.pb_status_change)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.pb_status_change), ((object)obj).GetType());
        int num = obj.unit_id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        int num2 = obj.hp;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        int num3 = obj.mp;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
        int num4 = obj.reason;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads a pb_status_change with the same lazy-create-and-fill pattern as the pb_battle_buffer
    /// reader, mapping fields 1 to 4 onto unit_id, hp, mp and reason.
    /// </summary>
    private static proto.pb_status_change Read(proto.pb_status_change obj, global::ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            int num;
            switch (field)
            {
                case 1:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.pb_status_change(), reader);
                    num = reader.ReadInt32();
                    obj.unit_id = num;
                    continue;
                case 2:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.pb_status_change(), reader);
                    num = reader.ReadInt32();
                    obj.hp = num;
                    continue;
                case 3:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.pb_status_change(), reader);
                    num = reader.ReadInt32();
                    obj.mp = num;
                    continue;
                case 4:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.pb_status_change(), reader);
                    num = reader.ReadInt32();
                    obj.reason = num;
                    continue;
                // Unknown numbers, including any beyond 4, go to extension data rather than being
                // skipped.
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.pb_status_change(), reader);
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.pb_status_change(), reader);
        return obj;
    }
    /// <summary>
    /// Writes the five int fields of pb_attack_damage as varints 1 to 5. Each field costs one
    /// header byte, because numbers up to 15 fit a single-byte tag.
    /// </summary>
    private static void Write(proto.pb_attack_damage obj, global::ProtoBuf.ProtoWriter writer) {
        if((object) ((object)obj).GetType() != typeof(proto.pb_attack_damage)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.pb_attack_damage), ((object)obj).GetType());
        int num = obj.index;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        int num2 = obj.target_id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        int num3 = obj.damage;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
        int num4 = obj.damage_type;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
        int num5 = obj.damage_reason;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num5, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads a pb_attack_damage by mapping fields 1 to 5 onto index, target_id, damage, damage_type
    /// and damage_reason, creating the instance on the first field when obj is null.
    /// </summary>
    private static proto.pb_attack_damage Read(proto.pb_attack_damage obj, global::ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            int num;
            switch (field)
            {
                case 1:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.pb_attack_damage(), reader);
                    num = reader.ReadInt32();
                    obj.index = num;
                    continue;
                case 2:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.pb_attack_damage(), reader);
                    num = reader.ReadInt32();
                    obj.target_id = num;
                    continue;
                case 3:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.pb_attack_damage(), reader);
                    num = reader.ReadInt32();
                    obj.damage = num;
                    continue;
                case 4:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.pb_attack_damage(), reader);
                    num = reader.ReadInt32();
                    obj.damage_type = num;
                    continue;
                case 5:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.pb_attack_damage(), reader);
                    num = reader.ReadInt32();
                    obj.damage_reason = num;
                    continue;
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.pb_attack_damage(), reader);
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.pb_attack_damage(), reader);
        return obj;
    }
    /// <summary>
    /// Writes a pb_battle_once in ascending field order 1 to 9, mixing scalar varints with four
    /// repeated sub-message lists. Each list element gets its own header with wire type String
    /// (length-delimited) and is written by the matching overload between StartSubItem and
    /// EndSubItem.
    /// </summary>
    private static void Write(proto.pb_battle_once obj, global::ProtoBuf.ProtoWriter writer) {
        if((object) ((object)obj).GetType() != typeof(proto.pb_battle_once)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.pb_battle_once), ((object)obj).GetType());
        int num = obj.battle_index;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        int num2 = obj.attacker_id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        // A null list writes nothing for field 3, which is the same output as an empty list.
        System.Collections.Generic.List<proto.pb_status_change> pre_battle_change = obj.pre_battle_change;
        // All four loops reuse one token variable. This works only because each StartSubItem is
        // closed by its EndSubItem before the next one opens.
        global::ProtoBuf.SubItemToken token;
        if (pre_battle_change != null)
        {
            // The finally block disposes the struct enumerator even when a nested Write throws.
            // Changing the list while it is being written makes MoveNext throw.
            System.Collections.Generic.List<proto.pb_status_change>.Enumerator enumerator = pre_battle_change.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    proto.pb_status_change item = enumerator.Current;
                    // Field 3 with wire type String (2) gives the header (3 << 3) | 2 = 26. The
                    // element's byte length follows the header, then the element's own fields.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                    // StartSubItem and EndSubItem bracket the nested message so the writer can
                    // supply its length prefix. The two calls must pair, in this order, around the
                    // nested Write.
                    token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
        int num3 = obj.skip_battle;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
        int num4 = obj.attacker_skill;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
        // attack_list goes out as field 6 (header 50), with one length-delimited sub-item per
        // element.
        System.Collections.Generic.List<proto.pb_attack_damage> attack_list = obj.attack_list;
        if (attack_list != null)
        {
            System.Collections.Generic.List<proto.pb_attack_damage>.Enumerator enumerator2 = attack_list.GetEnumerator();
            try
            {
                while (enumerator2.MoveNext())
                {
                    proto.pb_attack_damage item2 = enumerator2.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
                    token = global::ProtoBuf.ProtoWriter.StartSubItem(item2, writer);
                    Write(item2, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                enumerator2.Dispose();
            }
        }
        // buffer_list goes out as field 7 (header 58). Its elements carry fields 2 to 4 inside
        // their own sub-items.
        System.Collections.Generic.List<proto.pb_battle_buffer> buffer_list = obj.buffer_list;
        if (buffer_list != null)
        {
            System.Collections.Generic.List<proto.pb_battle_buffer>.Enumerator enumerator3 = buffer_list.GetEnumerator();
            try
            {
                while (enumerator3.MoveNext())
                {
                    proto.pb_battle_buffer item3 = enumerator3.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
                    token = global::ProtoBuf.ProtoWriter.StartSubItem(item3, writer);
                    Write(item3, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                enumerator3.Dispose();
            }
        }
        // Uses the same element type as field 3. Only the field number 8 (header 66) tells
        // post-battle entries apart from pre-battle ones on the wire.
        System.Collections.Generic.List<proto.pb_status_change> post_battle_change = obj.post_battle_change;
        if (post_battle_change != null)
        {
            System.Collections.Generic.List<proto.pb_status_change>.Enumerator enumerator4 = post_battle_change.GetEnumerator();
            try
            {
                while (enumerator4.MoveNext())
                {
                    proto.pb_status_change item4 = enumerator4.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
                    token = global::ProtoBuf.ProtoWriter.StartSubItem(item4, writer);
                    Write(item4, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                enumerator4.Dispose();
            }
        }
        // battle_circul is field 9, so its header (9 << 3) | 0 = 72 still fits one byte. It is
        // written after all four lists.
        int num5 = obj.battle_circul;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num5, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads a pb_battle_once. Scalar fields are assigned as in the simpler readers, while each
    /// repeated field is read in runs: after one element, TryReadFieldHeader takes the next header
    /// only if it has the same number, so adjacent elements are read without going back to the
    /// outer switch.
    /// </summary>
    private static proto.pb_battle_once Read(proto.pb_battle_once obj, global::ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            int num;
            System.Collections.Generic.List<proto.pb_status_change> pre_battle_change;
            global::ProtoBuf.SubItemToken token;
            System.Collections.Generic.List<proto.pb_attack_damage> attack_list;
            System.Collections.Generic.List<proto.pb_battle_buffer> buffer_list;
            System.Collections.Generic.List<proto.pb_status_change> post_battle_change;
            switch (field)
            {
                case 1:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.pb_battle_once(), reader);
                    num = reader.ReadInt32();
                    obj.battle_index = num;
                    continue;
                case 2:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.pb_battle_once(), reader);
                    num = reader.ReadInt32();
                    obj.attacker_id = num;
                    continue;
                case 3:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.pb_battle_once(), reader);
                    // Takes the list already held by obj, so elements from a later, non-adjacent
                    // run of field 3 are added after the earlier ones.
                    pre_battle_change = obj.pre_battle_change;
                    if (pre_battle_change == null) pre_battle_change = new System.Collections.Generic.List<proto.pb_status_change>();
                    // FieldNumber is the number of the header just read (3 here). It is saved so
                    // the do-while can ask for more entries with exactly that number.
                    num = reader.FieldNumber;
                    do {
                        // StartSubItem reads the length prefix and limits the reader to that
                        // element's bytes, so the nested Read's header loop returns 0 at the
                        // element's end. EndSubItem then moves back to the outer message.
                        token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // The typed null cast selects the pb_status_change overload of Read and
                        // makes it build a fresh element; a bare null would be ambiguous among the
                        // Read overloads.
                        proto.pb_status_change value = Read((proto.pb_status_change)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        pre_battle_change.Add(value);
                    }
                    while (reader.TryReadFieldHeader(num));
                    continue;
                case 4:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.pb_battle_once(), reader);
                    num = reader.ReadInt32();
                    obj.skip_battle = num;
                    continue;
                case 5:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.pb_battle_once(), reader);
                    num = reader.ReadInt32();
                    obj.attacker_skill = num;
                    continue;
                case 6:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.pb_battle_once(), reader);
                    // Same run-reading pattern for field 6. Each element is a pb_attack_damage
                    // read through its own overload inside a sub-item.
                    attack_list = obj.attack_list;
                    if (attack_list == null) attack_list = new System.Collections.Generic.List<proto.pb_attack_damage>();
                    num = reader.FieldNumber;
                    do {
                        token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        proto.pb_attack_damage value2 = Read((proto.pb_attack_damage)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        attack_list.Add(value2);
                    }
                    while (reader.TryReadFieldHeader(num));
                    continue;
                case 7:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.pb_battle_once(), reader);
                    // Field 7 elements are pb_battle_buffer sub-items. Inside each one, field
                    // numbers 2 to 4 apply, and a stray 1 goes to that element's extension data.
                    buffer_list = obj.buffer_list;
                    if (buffer_list == null) buffer_list = new System.Collections.Generic.List<proto.pb_battle_buffer>();
                    num = reader.FieldNumber;
                    do {
                        token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        proto.pb_battle_buffer value3 = Read((proto.pb_battle_buffer)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        buffer_list.Add(value3);
                    }
                    while (reader.TryReadFieldHeader(num));
                    continue;
                case 8:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.pb_battle_once(), reader);
                    // Field 8 is read with the same element reader as field 3. Only the field
                    // number decides which list receives the entries.
                    post_battle_change = obj.post_battle_change;
                    if (post_battle_change == null) post_battle_change = new System.Collections.Generic.List<proto.pb_status_change>();
                    num = reader.FieldNumber;
                    do {
                        token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        proto.pb_status_change value4 = Read((proto.pb_status_change)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        post_battle_change.Add(value4);
                    }
                    while (reader.TryReadFieldHeader(num));
                    continue;
                case 9:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.pb_battle_once(), reader);
                    num = reader.ReadInt32();
                    obj.battle_circul = num;
                    continue;
                // Numbers outside 1 to 9 are kept as extension data on obj.
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.pb_battle_once(), reader);
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        // An empty pb_battle_once sub-item still returns an instance with default values.
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.pb_battle_once(), reader);
        return obj;
    }
    /// <summary>
    /// Writes the four int fields of pb_battle_drop (drop_type_id, color, num, sell_coin) as
    /// varints 1 to 4. The pb_battle_info writer calls it for each element of drop_list.
    /// </summary>
    private static void Write(proto.pb_battle_drop obj, global::ProtoBuf.ProtoWriter writer) {
        if((object) ((object)obj).GetType() != typeof(proto.pb_battle_drop)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.pb_battle_drop), ((object)obj).GetType());
        int num = obj.drop_type_id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        int num2 = obj.color;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        int num3 = obj.num;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
        int num4 = obj.sell_coin;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads a pb_battle_drop with the usual pattern: lazy creation on the first field, one case
    /// per known number, and extension data for the rest.
    /// </summary>
    private static proto.pb_battle_drop Read(proto.pb_battle_drop obj, global::ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            int num;
            switch (field)
            {
                case 1:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.pb_battle_drop(), reader);
                    num = reader.ReadInt32();
                    obj.drop_type_id = num;
                    continue;
                case 2:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.pb_battle_drop(), reader);
                    num = reader.ReadInt32();
                    obj.color = num;
                    continue;
                case 3:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.pb_battle_drop(), reader);
                    num = reader.ReadInt32();
                    obj.num = num;
                    continue;
                case 4:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.pb_battle_drop(), reader);
                    num = reader.ReadInt32();
                    obj.sell_coin = num;
                    continue;
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.pb_battle_drop(), reader);
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.pb_battle_drop(), reader);
        return obj;
    }
    /// <summary>
    /// Writes the outer battle record: last_seconds, units, battle_result, info_list, exp, coin and
    /// drop_list as fields 1 to 7. Lists are written element by element as length-delimited
    /// sub-items. Writing info_list recurses into the pb_battle_once writer, which writes its own
    /// lists, so one call serializes the whole nested battle.
    /// </summary>
    private static void Write(proto.pb_battle_info obj, global::ProtoBuf.ProtoWriter writer) {
        if((object) ((object)obj).GetType() != typeof(proto.pb_battle_info)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.pb_battle_info), ((object)obj).GetType());
        int num = obj.last_seconds;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        System.Collections.Generic.List<proto.pb_battle_unit> units = obj.units;
        // Shared by all three list loops, which is possible because every sub-item is closed
        // before the next opens.
        global::ProtoBuf.SubItemToken token;
        if (units != null)
        {
            System.Collections.Generic.List<proto.pb_battle_unit>.Enumerator enumerator = units.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    proto.pb_battle_unit item = enumerator.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                    token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    // Resolves to the pb_battle_unit overload of Write, chosen by the static type
                    // of item.
                    Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
        int num2 = obj.battle_result;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        // Each pb_battle_once is written as field 4 (header 34). Its nested lists become sub-items
        // within that sub-item, so length prefixes nest two levels deep.
        System.Collections.Generic.List<proto.pb_battle_once> info_list = obj.info_list;
        if (info_list != null)
        {
            System.Collections.Generic.List<proto.pb_battle_once>.Enumerator enumerator2 = info_list.GetEnumerator();
            try
            {
                while (enumerator2.MoveNext())
                {
                    proto.pb_battle_once item2 = enumerator2.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                    token = global::ProtoBuf.ProtoWriter.StartSubItem(item2, writer);
                    Write(item2, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                enumerator2.Dispose();
            }
        }
        int num3 = obj.exp;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
        int num4 = obj.coin;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
        // drop_list elements go out as field 7 (header 58). A null list writes nothing.
        System.Collections.Generic.List<proto.pb_battle_drop> drop_list = obj.drop_list;
        if (drop_list != null)
        {
            System.Collections.Generic.List<proto.pb_battle_drop>.Enumerator enumerator3 = drop_list.GetEnumerator();
            try
            {
                while (enumerator3.MoveNext())
                {
                    proto.pb_battle_drop item3 = enumerator3.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
                    token = global::ProtoBuf.ProtoWriter.StartSubItem(item3, writer);
                    Write(item3, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                enumerator3.Dispose();
            }
        }
        // Unknown fields read earlier are appended last, after drop_list.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads the outer battle record. For field 4 it recurses into the pb_battle_once reader and
    /// its nested readers, and for units and drops it uses their overloads. Like the other readers,
    /// it returns a non-null instance even for an empty message.
    /// </summary>
    private static proto.pb_battle_info Read(proto.pb_battle_info obj, global::ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            int num;
            System.Collections.Generic.List<proto.pb_battle_unit> units;
            global::ProtoBuf.SubItemToken token;
            System.Collections.Generic.List<proto.pb_battle_once> info_list;
            System.Collections.Generic.List<proto.pb_battle_drop> drop_list;
            switch (field)
            {
                case 1:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.pb_battle_info(), reader);
                    num = reader.ReadInt32();
                    obj.last_seconds = num;
                    continue;
                case 2:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.pb_battle_info(), reader);
                    // Takes the existing units list of obj so that repeated runs of field 2 add to
                    // it.
                    units = obj.units;
                    if (units == null) units = new System.Collections.Generic.List<proto.pb_battle_unit>();
                    num = reader.FieldNumber;
                    do {
                        token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // The typed null cast selects the pb_battle_unit overload of Read and lets
                        // it create the element.
                        proto.pb_battle_unit value = Read((proto.pb_battle_unit)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        units.Add(value);
                    }
                    while (reader.TryReadFieldHeader(num));
                    continue;
                case 3:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.pb_battle_info(), reader);
                    num = reader.ReadInt32();
                    obj.battle_result = num;
                    continue;
                case 4:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.pb_battle_info(), reader);
                    info_list = obj.info_list;
                    if (info_list == null) info_list = new System.Collections.Generic.List<proto.pb_battle_once>();
                    num = reader.FieldNumber;
                    do {
                        token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each info_list element is a whole pb_battle_once, read by the reader
                        // above within this element's length limit.
                        proto.pb_battle_once value2 = Read((proto.pb_battle_once)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        info_list.Add(value2);
                    }
                    while (reader.TryReadFieldHeader(num));
                    continue;
                case 5:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.pb_battle_info(), reader);
                    num = reader.ReadInt32();
                    obj.exp = num;
                    continue;
                case 6:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.pb_battle_info(), reader);
                    num = reader.ReadInt32();
                    obj.coin = num;
                    continue;
                case 7:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.pb_battle_info(), reader);
                    drop_list = obj.drop_list;
                    if (drop_list == null) drop_list = new System.Collections.Generic.List<proto.pb_battle_drop>();
                    num = reader.FieldNumber;
                    do {
                        token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Drop elements are read one sub-item at a time through the pb_battle_drop
                        // overload.
                        proto.pb_battle_drop value3 = Read((proto.pb_battle_drop)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        drop_list.Add(value3);
                    }
                    while (reader.TryReadFieldHeader(num));
                    continue;
                // Unknown numbers, such as 8 or above, are stored as extension data so that Write
                // appends them again.
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.pb_battle_info(), reader);
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        // Covers an input with no fields, so the caller still receives a pb_battle_info.
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.pb_battle_info(), reader);
        return obj;
    }

}
