/*
 * Serializers that turn title and mail protocol messages into protobuf wire bytes and back, using
 * protobuf-net's ProtoWriter and ProtoReader directly. Each message type has a Write overload, a
 * Read overload, or both, chosen by the static type of the first argument. A Write checks that the
 * runtime type matches exactly, then emits fields in ascending field-number order and finishes
 * with any stored extension data. A Read loops over incoming field headers, creates and registers
 * the instance on first need, and parks unknown fields as extension data so a later Write can
 * re-emit them. Nested messages and message lists are framed with StartSubItem/EndSubItem and
 * handled by recursive calls to the matching overload.
 */
using System;
using ProtoBuf.Meta;
public sealed partial class ProtoModelSerializerCreator : TypeModel {
    /// <summary>
    /// Reads a title_list_reply from the reader's current message until ReadFieldHeader reports the
    /// end. A non-null _input is filled in place; a null one is replaced by a fresh instance. Field
    /// 1 is read as an int32 result. Field 2 is a repeated int32 that may arrive packed or
    /// unpacked. Every other field number goes to extension data.
    /// </summary>
    private static proto.title_list_reply Read(proto.title_list_reply _input, ProtoBuf.ProtoReader b) {
        int num;
        // ReadFieldHeader returns 0 at the end of the message or sub-item, which stops the loop.
        // Fields may arrive in any order. A scalar field that appears twice keeps its last value,
        // because each occurrence assigns again.
        while ((num = b.ReadFieldHeader()) > 0) {
            int num2;
            if (num != 1) {
                if (num != 2) {
                    // The instance is created only when the first field needs a target, so a
                    // caller-supplied object is reused rather than replaced.
                    if (_input == null) {
                        proto.title_list_reply typedInstance = new proto.title_list_reply();
                        // Registers the new instance with the reader before any of its fields are
                        // read, so the reader knows about it from the start.
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, b);
                        _input = typedInstance;
                    }
                    // Copies the unrecognised field's raw bytes into the object's extension store.
                    // The matching ProtoWriter.AppendExtensionData call in a Write puts them back,
                    // so unknown fields survive a read-then-write round trip.
                    b.AppendExtensionData(_input);
                    continue;
                } else {
                    if (_input == null) {
                        proto.title_list_reply typedInstance = new proto.title_list_reply();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, b);
                        _input = typedInstance;
                    }
                    // The existing list is taken from the message when present; otherwise a new
                    // List<int> is created here.
                    System.Collections.Generic.List<int> title_ids = _input.title_ids;
                    if (title_ids == null) {
                        title_ids = new System.Collections.Generic.List<int>();
                    }
                    // A length-delimited wire type on a repeated scalar field means packed
                    // encoding: all values sit inside a single length prefix. Any other wire type
                    // means each value has its own header.
                    if (b.WireType != ProtoBuf.WireType.String) {
                        num2 = b.FieldNumber;
                        // Unpacked path: the value under the header already consumed is read
                        // first. TryReadFieldHeader then consumes the next header only if it
                        // carries the same field number. For example, three back-to-back field-2
                        // entries are all read in one pass, while an interleaved field 1 ends the
                        // pass and re-enters through the outer loop.
                        do {
                            title_ids.Add(b.ReadInt32());
                        }
                        while (b.TryReadFieldHeader(num2));
                    } else {
                        // Packed path: for example, header byte 0x12 (field 2, length-delimited),
                        // then length 3, then bytes 03 05 07 yields the values 3, 5 and 7.
                        // StartSubItem limits reading to that length.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                        // HasSubValue keeps returning true while bytes remain inside the packed
                        // block. Each value is decoded as a varint int32.
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, b)) {
                            title_ids.Add(b.ReadInt32());
                        }
                        // EndSubItem must pair with the StartSubItem token so the reader's
                        // position and length limit are restored for the outer loop.
                        ProtoBuf.ProtoReader.EndSubItem(token, b);
                    }
                    continue;
                }
            } else {
                if (_input == null) {
                    proto.title_list_reply typedInstance = new proto.title_list_reply();
                    ProtoBuf.ProtoReader.NoteObject(typedInstance, b);
                    _input = typedInstance;
                }
                // Field 1 is decoded as a varint int32. Under standard protobuf encoding a
                // negative value occupies ten bytes.
                num2 = b.ReadInt32();
                _input.result = num2;
                continue;
            }
        }
        // An empty message, or a null _input with no fields at all, still yields a registered
        // default instance, so Read never returns null.
        if (_input == null) {
            proto.title_list_reply typedInstance = new proto.title_list_reply();
            ProtoBuf.ProtoReader.NoteObject(typedInstance, b);
            _input = typedInstance;
        }
        return _input;
    }
    /// <summary>
    /// Writes a pb_mail_goods_one as two varint fields. Both are written even when zero, so a
    /// default object still emits four bytes: 08 00 10 00.
    /// </summary>
    private static void Write(proto.pb_mail_goods_one _input, ProtoBuf.ProtoWriter b) {
        // Only the exact type is accepted. A subclass instance makes ThrowUnexpectedSubtype raise,
        // because this writer has no fields for subtypes. A null _input fails at GetType before
        // anything is written.
        bool flag = _input.GetType() == typeof(proto.pb_mail_goods_one);
        if (!flag) {
            TypeModel.ThrowUnexpectedSubtype(typeof(proto.pb_mail_goods_one), _input.GetType());
        }
        int goods_tid = _input.goods_tid;
        // Header byte is (field << 3) | wire type, so field 1 as a varint is 0x08. For example,
        // goods_tid 150 becomes 08 96 01.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(goods_tid, b);
        int goods_num = _input.goods_num;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(goods_num, b);
        // Re-emits any unknown fields captured by an earlier Read, after all known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(_input, b);
    }
    /// <summary>
    /// Reads a pb_mail_goods_one, mapping field 1 to goods_tid and field 2 to goods_num. Anything
    /// else goes to extension data. Values missing from the stream keep whatever the supplied or
    /// new instance already holds.
    /// </summary>
    private static proto.pb_mail_goods_one Read(proto.pb_mail_goods_one _input, ProtoBuf.ProtoReader b) {
        int num;
        while ((num = b.ReadFieldHeader()) > 0) {
            int num2;
            if (num != 1) {
                if (num != 2) {
                    if (_input == null) {
                        proto.pb_mail_goods_one typedInstance = new proto.pb_mail_goods_one();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, b);
                        _input = typedInstance;
                    }
                    // Unknown field numbers are kept rather than skipped and discarded, so the
                    // goods entry round-trips unchanged through Write.
                    b.AppendExtensionData(_input);
                    continue;
                } else {
                    if (_input == null) {
                        proto.pb_mail_goods_one typedInstance = new proto.pb_mail_goods_one();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, b);
                        _input = typedInstance;
                    }
                    num2 = b.ReadInt32();
                    _input.goods_num = num2;
                    continue;
                }
            } else {
                if (_input == null) {
                    proto.pb_mail_goods_one typedInstance = new proto.pb_mail_goods_one();
                    ProtoBuf.ProtoReader.NoteObject(typedInstance, b);
                    _input = typedInstance;
                }
                num2 = b.ReadInt32();
                _input.goods_tid = num2;
                continue;
            }
        }
        // Guarantees a non-null result even for a zero-length sub-message, which the nested list
        // readers depend on when they add the returned item.
        if (_input == null) {
            proto.pb_mail_goods_one typedInstance = new proto.pb_mail_goods_one();
            ProtoBuf.ProtoReader.NoteObject(typedInstance, b);
            _input = typedInstance;
        }
        return _input;
    }
    /// <summary>
    /// Writes a pb_mail_one in field order 1 to 7: id, from, title, content, the repeated
    /// mail_goods sub-messages, is_read and mail_type. The int fields are always written. The
    /// string and list fields are written only when non-null.
    /// </summary>
    private static void Write(proto.pb_mail_one _input, ProtoBuf.ProtoWriter b) {
        bool flag = _input.GetType() == typeof(proto.pb_mail_one);
        if (!flag) {
            TypeModel.ThrowUnexpectedSubtype(typeof(proto.pb_mail_one), _input.GetType());
        }
        int id = _input.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(id, b);
        string from = _input.from;
        // A null string is omitted entirely, while an empty string is still written as a
        // zero-length field. A reader therefore cannot tell null from never set, but can see an
        // empty string.
        if (from != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
            ProtoBuf.ProtoWriter.WriteString(from, b);
        }
        string title = _input.title;
        if (title != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
            ProtoBuf.ProtoWriter.WriteString(title, b);
        }
        string content = _input.content;
        if (content != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, b);
            ProtoBuf.ProtoWriter.WriteString(content, b);
        }
        System.Collections.Generic.List<proto.pb_mail_goods_one> mail_goods = _input.mail_goods;
        // A null list and an empty list both produce no bytes for field 5, so the two look the
        // same to a reader.
        if (mail_goods != null) {
            System.Collections.Generic.List<proto.pb_mail_goods_one> list = mail_goods;
            using (System.Collections.Generic.List<proto.pb_mail_goods_one>.Enumerator enumerator = list.GetEnumerator()) {
                while (enumerator.MoveNext()) {
                    proto.pb_mail_goods_one item = enumerator.Current;
                    // Each list element gets its own header: field 5 with length-delimited wire
                    // type is byte 0x2A. This is the unpacked form that the matching Read loop
                    // consumes.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, b);
                    // StartSubItem prepares the length prefix for the nested message. The length
                    // is settled at EndSubItem once the element's bytes are known.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, b);
                    // Overload resolution on the static type pb_mail_goods_one picks the goods
                    // writer, which also enforces the exact-type check on each element.
                    ProtoModelSerializerCreator.Write(item, b);
                    ProtoBuf.ProtoWriter.EndSubItem(token, b);
                }
            }
        }
        // Int fields follow the list even though they come last in number order. Readers accept
        // any order, but writing ascending numbers is the canonical layout.
        int is_read = _input.is_read;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(is_read, b);
        int mail_type = _input.mail_type;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(mail_type, b);
        // Extension data goes last, after field 7.
        ProtoBuf.ProtoWriter.AppendExtensionData(_input, b);
    }
    /// <summary>
    /// Reads a pb_mail_one, dispatching on field numbers 1 to 7 through nested comparisons. Strings
    /// are assigned only when non-null, and the repeated goods entries are decoded one sub-message
    /// at a time. All other numbers go to extension data.
    /// </summary>
    private static proto.pb_mail_one Read(proto.pb_mail_one _input, ProtoBuf.ProtoReader b) {
        int num;
        while ((num = b.ReadFieldHeader()) > 0) {
            int num2;
            if (num != 1) {
                if (num != 2) {
                    if (num != 3) {
                        if (num != 4) {
                            if (num != 5) {
                                if (num != 6) {
                                    if (num != 7) {
                                        if (_input == null) {
                                            proto.pb_mail_one typedInstance = new proto.pb_mail_one();
                                            ProtoBuf.ProtoReader.NoteObject(typedInstance, b);
                                            _input = typedInstance;
                                        }
                                        // Any field number other than 1 to 7 lands here, including
                                        // numbers added to the message later by a peer.
                                        b.AppendExtensionData(_input);
                                        continue;
                                    } else {
                                        if (_input == null) {
                                            proto.pb_mail_one typedInstance = new proto.pb_mail_one();
                                            ProtoBuf.ProtoReader.NoteObject(typedInstance, b);
                                            _input = typedInstance;
                                        }
                                        num2 = b.ReadInt32();
                                        _input.mail_type = num2;
                                        continue;
                                    }
                                } else {
                                    if (_input == null) {
                                        proto.pb_mail_one typedInstance = new proto.pb_mail_one();
                                        ProtoBuf.ProtoReader.NoteObject(typedInstance, b);
                                        _input = typedInstance;
                                    }
                                    num2 = b.ReadInt32();
                                    _input.is_read = num2;
                                    continue;
                                }
                            } else {
                                if (_input == null) {
                                    proto.pb_mail_one typedInstance = new proto.pb_mail_one();
                                    ProtoBuf.ProtoReader.NoteObject(typedInstance, b);
                                    _input = typedInstance;
                                }
                                // The existing goods list is taken from the message when present;
                                // otherwise a new list is created here.
                                System.Collections.Generic.List<proto.pb_mail_goods_one> mail_goods = _input.mail_goods;
                                if (mail_goods == null) {
                                    mail_goods = new System.Collections.Generic.List<proto.pb_mail_goods_one>();
                                }
                                // The current field number is remembered so TryReadFieldHeader
                                // keeps consuming consecutive field-5 entries within this pass.
                                num2 = b.FieldNumber;
                                do {
                                    System.Collections.Generic.List<proto.pb_mail_goods_one> list = mail_goods;
                                    // Each element is its own length-delimited block. StartSubItem
                                    // bounds reading to that length, so the inner Read stops at
                                    // the element's end rather than the mail's end.
                                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                                    // Casting null selects the goods overload and forces a fresh
                                    // instance for every element, so entries never share an
                                    // object.
                                    proto.pb_mail_goods_one item = ProtoModelSerializerCreator.Read((proto.pb_mail_goods_one)null, b);
                                    // EndSubItem must run before the next header is read, or the
                                    // reader would still be limited to the finished element.
                                    ProtoBuf.ProtoReader.EndSubItem(token, b);
                                    list.Add(item);
                                }
                                while (b.TryReadFieldHeader(num2));
                                continue;
                            }
                        } else {
                            if (_input == null) {
                                proto.pb_mail_one typedInstance = new proto.pb_mail_one();
                                ProtoBuf.ProtoReader.NoteObject(typedInstance, b);
                                _input = typedInstance;
                            }
                            string text;
                            // ReadString decodes the length-delimited bytes as UTF-8 text. The
                            // null check means an existing value is left untouched when the call
                            // yields null.
                            text = b.ReadString();
                            if (text != null) {
                                _input.content = text;
                            }
                            continue;
                        }
                    } else {
                        if (_input == null) {
                            proto.pb_mail_one typedInstance = new proto.pb_mail_one();
                            ProtoBuf.ProtoReader.NoteObject(typedInstance, b);
                            _input = typedInstance;
                        }
                        string text;
                        text = b.ReadString();
                        if (text != null) {
                            _input.title = text;
                        }
                        continue;
                    }
                } else {
                    if (_input == null) {
                        proto.pb_mail_one typedInstance = new proto.pb_mail_one();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, b);
                        _input = typedInstance;
                    }
                    string text;
                    text = b.ReadString();
                    if (text != null) {
                        _input.from = text;
                    }
                    continue;
                }
            } else {
                if (_input == null) {
                    proto.pb_mail_one typedInstance = new proto.pb_mail_one();
                    ProtoBuf.ProtoReader.NoteObject(typedInstance, b);
                    _input = typedInstance;
                }
                // Field 1 is the mail id, decoded as a varint int32.
                num2 = b.ReadInt32();
                _input.id = num2;
                continue;
            }
        }
        // A mail with no fields still returns a registered default instance, never null.
        if (_input == null) {
            proto.pb_mail_one typedInstance = new proto.pb_mail_one();
            ProtoBuf.ProtoReader.NoteObject(typedInstance, b);
            _input = typedInstance;
        }
        return _input;
    }
    /// <summary>
    /// A mail_list_request declares no fields of its own, so its wire form consists only of
    /// extension data captured by an earlier Read. A fresh request therefore serializes to zero
    /// bytes.
    /// </summary>
    private static void Write(proto.mail_list_request _input, ProtoBuf.ProtoWriter b) {
        bool flag = _input.GetType() == typeof(proto.mail_list_request);
        if (!flag) {
            TypeModel.ThrowUnexpectedSubtype(typeof(proto.mail_list_request), _input.GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(_input, b);
    }
    /// <summary>
    /// Reads a mail_list_request. Because it has no known fields, every field header present is
    /// stored as extension data.
    /// </summary>
    private static proto.mail_list_request Read(proto.mail_list_request _input, ProtoBuf.ProtoReader b) {
        int num;
        while ((num = b.ReadFieldHeader()) > 0) {
            if (_input == null) {
                proto.mail_list_request typedInstance = new proto.mail_list_request();
                ProtoBuf.ProtoReader.NoteObject(typedInstance, b);
                _input = typedInstance;
            }
            // Consumes the field body for the header just read. Without this call the loop would
            // read the body bytes as the next header.
            b.AppendExtensionData(_input);
        }
        if (_input == null) {
            proto.mail_list_request typedInstance = new proto.mail_list_request();
            ProtoBuf.ProtoReader.NoteObject(typedInstance, b);
            _input = typedInstance;
        }
        return _input;
    }
    /// <summary>
    /// Writes a mail_list_reply: the int32 result under field 1, always written, then each mail
    /// under field 2 as a length-prefixed sub-message, then extension data.
    /// </summary>
    private static void Write(proto.mail_list_reply _input, ProtoBuf.ProtoWriter b) {
        bool flag = _input.GetType() == typeof(proto.mail_list_reply);
        if (!flag) {
            TypeModel.ThrowUnexpectedSubtype(typeof(proto.mail_list_reply), _input.GetType());
        }
        int result = _input.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(result, b);
        System.Collections.Generic.List<proto.pb_mail_one> mail_list = _input.mail_list;
        if (mail_list != null) {
            System.Collections.Generic.List<proto.pb_mail_one> list = mail_list;
            using (System.Collections.Generic.List<proto.pb_mail_one>.Enumerator enumerator = list.GetEnumerator()) {
                while (enumerator.MoveNext()) {
                    proto.pb_mail_one item = enumerator.Current;
                    // Field 2 with length-delimited wire type is header byte 0x12, repeated once
                    // per mail in the list.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, b);
                    // Resolves to the pb_mail_one writer, which in turn nests each mail's goods
                    // entries one level deeper.
                    ProtoModelSerializerCreator.Write(item, b);
                    ProtoBuf.ProtoWriter.EndSubItem(token, b);
                }
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(_input, b);
    }
    /// <summary>
    /// Reads a mail_list_reply: field 1 becomes result, each field-2 block is decoded as one
    /// pb_mail_one, and other numbers go to extension data.
    /// </summary>
    private static proto.mail_list_reply Read(proto.mail_list_reply _input, ProtoBuf.ProtoReader b) {
        int num;
        while ((num = b.ReadFieldHeader()) > 0) {
            int num2;
            if (num != 1) {
                if (num != 2) {
                    if (_input == null) {
                        proto.mail_list_reply typedInstance = new proto.mail_list_reply();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, b);
                        _input = typedInstance;
                    }
                    b.AppendExtensionData(_input);
                    continue;
                } else {
                    if (_input == null) {
                        proto.mail_list_reply typedInstance = new proto.mail_list_reply();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, b);
                        _input = typedInstance;
                    }
                    // The existing mail list is taken from the message when present; otherwise a
                    // new list is created here.
                    System.Collections.Generic.List<proto.pb_mail_one> mail_list = _input.mail_list;
                    if (mail_list == null) {
                        mail_list = new System.Collections.Generic.List<proto.pb_mail_one>();
                    }
                    // Consecutive field-2 headers are consumed in this inner loop. A different
                    // field number hands control back to the outer loop.
                    num2 = b.FieldNumber;
                    do {
                        System.Collections.Generic.List<proto.pb_mail_one> list = mail_list;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                        // Null forces a new pb_mail_one per block. That reader then recurses into
                        // its own goods sub-messages within the same bounded region.
                        proto.pb_mail_one item = ProtoModelSerializerCreator.Read((proto.pb_mail_one)null, b);
                        ProtoBuf.ProtoReader.EndSubItem(token, b);
                        list.Add(item);
                    }
                    while (b.TryReadFieldHeader(num2));
                    continue;
                }
            } else {
                if (_input == null) {
                    proto.mail_list_reply typedInstance = new proto.mail_list_reply();
                    ProtoBuf.ProtoReader.NoteObject(typedInstance, b);
                    _input = typedInstance;
                }
                num2 = b.ReadInt32();
                _input.result = num2;
                continue;
            }
        }
        if (_input == null) {
            proto.mail_list_reply typedInstance = new proto.mail_list_reply();
            ProtoBuf.ProtoReader.NoteObject(typedInstance, b);
            _input = typedInstance;
        }
        return _input;
    }
    /// <summary>
    /// Writes a mail_get_attachment_request carrying only the mail id as field 1, which is always
    /// written even when zero, followed by extension data.
    /// </summary>
    private static void Write(proto.mail_get_attachment_request _input, ProtoBuf.ProtoWriter b) {
        bool flag = _input.GetType() == typeof(proto.mail_get_attachment_request);
        if (!flag) {
            TypeModel.ThrowUnexpectedSubtype(typeof(proto.mail_get_attachment_request), _input.GetType());
        }
        int id = _input.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(id, b);
        ProtoBuf.ProtoWriter.AppendExtensionData(_input, b);
    }
    /// <summary>
    /// Reads a mail_get_attachment_request, with field 1 as id and all others kept as extension
    /// data.
    /// </summary>
    private static proto.mail_get_attachment_request Read(proto.mail_get_attachment_request _input, ProtoBuf.ProtoReader b) {
        int num;
        while ((num = b.ReadFieldHeader()) > 0) {
            if (num != 1) {
                if (_input == null) {
                    proto.mail_get_attachment_request typedInstance = new proto.mail_get_attachment_request();
                    ProtoBuf.ProtoReader.NoteObject(typedInstance, b);
                    _input = typedInstance;
                }
                b.AppendExtensionData(_input);
                continue;
            } else {
                if (_input == null) {
                    proto.mail_get_attachment_request typedInstance = new proto.mail_get_attachment_request();
                    ProtoBuf.ProtoReader.NoteObject(typedInstance, b);
                    _input = typedInstance;
                }
                // A repeated field 1 overwrites the previous id, so the last occurrence in the
                // stream wins.
                int num2 = b.ReadInt32();
                _input.id = num2;
                continue;
            }
        }
        if (_input == null) {
            proto.mail_get_attachment_request typedInstance = new proto.mail_get_attachment_request();
            ProtoBuf.ProtoReader.NoteObject(typedInstance, b);
            _input = typedInstance;
        }
        return _input;
    }
    /// <summary>
    /// Writes a mail_get_attachment_reply: result, id and is_del as varints under fields 1 to 3,
    /// then goods_list entries under field 4 and changed_goods entries under field 5, each as
    /// sub-messages, then extension data.
    /// </summary>
    private static void Write(proto.mail_get_attachment_reply _input, ProtoBuf.ProtoWriter b) {
        bool flag = _input.GetType() == typeof(proto.mail_get_attachment_reply);
        if (!flag) {
            TypeModel.ThrowUnexpectedSubtype(typeof(proto.mail_get_attachment_reply), _input.GetType());
        }
        int result = _input.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(result, b);
        int id = _input.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(id, b);
        // is_del is written even when zero, so the reply always carries all three int fields.
        int is_del = _input.is_del;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(is_del, b);
        System.Collections.Generic.List<proto.pb_mail_goods_one> goods_list = _input.goods_list;
        if (goods_list != null) {
            System.Collections.Generic.List<proto.pb_mail_goods_one> list = goods_list;
            using (System.Collections.Generic.List<proto.pb_mail_goods_one>.Enumerator enumerator = list.GetEnumerator()) {
                while (enumerator.MoveNext()) {
                    proto.pb_mail_goods_one item = enumerator.Current;
                    // Field 4 length-delimited is header byte 0x22. Each goods entry is framed
                    // separately.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, b);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, b);
                    ProtoModelSerializerCreator.Write(item, b);
                    ProtoBuf.ProtoWriter.EndSubItem(token, b);
                }
            }
        }
        // changed_goods holds com_pb_goods_info items, whose writer is another overload of Write
        // selected by their static type.
        System.Collections.Generic.List<proto.com_pb_goods_info> changed_goods = _input.changed_goods;
        if (changed_goods != null) {
            System.Collections.Generic.List<proto.com_pb_goods_info> list = changed_goods;
            using (System.Collections.Generic.List<proto.com_pb_goods_info>.Enumerator enumerator2 = list.GetEnumerator()) {
                while (enumerator2.MoveNext()) {
                    proto.com_pb_goods_info item2 = enumerator2.Current;
                    // Field 5 length-delimited is header byte 0x2A, the same framing as the goods
                    // list but with a different element writer.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, b);
                    ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(item2, b);
                    ProtoModelSerializerCreator.Write(item2, b);
                    ProtoBuf.ProtoWriter.EndSubItem(token2, b);
                }
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(_input, b);
    }
    /// <summary>
    /// Reads a mail_get_attachment_reply: fields 1 to 3 are int32 values, field 4 yields
    /// pb_mail_goods_one items, field 5 yields com_pb_goods_info items, and other numbers go to
    /// extension data.
    /// </summary>
    private static proto.mail_get_attachment_reply Read(proto.mail_get_attachment_reply _input, ProtoBuf.ProtoReader b) {
        int num;
        while ((num = b.ReadFieldHeader()) > 0) {
            int num2;
            if (num != 1) {
                if (num != 2) {
                    if (num != 3) {
                        if (num != 4) {
                            if (num != 5) {
                                // Any number above 5, or below 1 if the reader reports one, falls
                                // through to extension data.
                                if (_input == null) {
                                    proto.mail_get_attachment_reply typedInstance = new proto.mail_get_attachment_reply();
                                    ProtoBuf.ProtoReader.NoteObject(typedInstance, b);
                                    _input = typedInstance;
                                }
                                b.AppendExtensionData(_input);
                                continue;
                            } else {
                                if (_input == null) {
                                    proto.mail_get_attachment_reply typedInstance = new proto.mail_get_attachment_reply();
                                    ProtoBuf.ProtoReader.NoteObject(typedInstance, b);
                                    _input = typedInstance;
                                }
                                // The existing changed-goods list is taken from the message when
                                // present; otherwise a new list is created here.
                                System.Collections.Generic.List<proto.com_pb_goods_info> changed_goods = _input.changed_goods;
                                if (changed_goods == null) {
                                    changed_goods = new System.Collections.Generic.List<proto.com_pb_goods_info>();
                                }
                                num2 = b.FieldNumber;
                                do {
                                    System.Collections.Generic.List<proto.com_pb_goods_info> list = changed_goods;
                                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                                    // The null cast selects the com_pb_goods_info overload of
                                    // Read. Each sub-message yields its own new instance.
                                    proto.com_pb_goods_info item = ProtoModelSerializerCreator.Read((proto.com_pb_goods_info)null, b);
                                    ProtoBuf.ProtoReader.EndSubItem(token, b);
                                    list.Add(item);
                                }
                                while (b.TryReadFieldHeader(num2));
                                continue;
                            }
                        } else {
                            if (_input == null) {
                                proto.mail_get_attachment_reply typedInstance = new proto.mail_get_attachment_reply();
                                ProtoBuf.ProtoReader.NoteObject(typedInstance, b);
                                _input = typedInstance;
                            }
                            // The existing goods list is taken from the message when present;
                            // otherwise a new list is created here. Its elements are decoded with
                            // the same pb_mail_goods_one reader used inside mails.
                            System.Collections.Generic.List<proto.pb_mail_goods_one> goods_list = _input.goods_list;
                            if (goods_list == null) {
                                goods_list = new System.Collections.Generic.List<proto.pb_mail_goods_one>();
                            }
                            num2 = b.FieldNumber;
                            do {
                                System.Collections.Generic.List<proto.pb_mail_goods_one> list = goods_list;
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                                // StartSubItem on the previous line bounds this call to one
                                // field-4 block. The goods reader's trailing null guard means the
                                // item added is never null.
                                proto.pb_mail_goods_one item = ProtoModelSerializerCreator.Read((proto.pb_mail_goods_one)null, b);
                                ProtoBuf.ProtoReader.EndSubItem(token, b);
                                list.Add(item);
                            }
                            while (b.TryReadFieldHeader(num2));
                            continue;
                        }
                    } else {
                        if (_input == null) {
                            proto.mail_get_attachment_reply typedInstance = new proto.mail_get_attachment_reply();
                            ProtoBuf.ProtoReader.NoteObject(typedInstance, b);
                            _input = typedInstance;
                        }
                        num2 = b.ReadInt32();
                        _input.is_del = num2;
                        continue;
                    }
                } else {
                    if (_input == null) {
                        proto.mail_get_attachment_reply typedInstance = new proto.mail_get_attachment_reply();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, b);
                        _input = typedInstance;
                    }
                    num2 = b.ReadInt32();
                    _input.id = num2;
                    continue;
                }
            } else {
                if (_input == null) {
                    proto.mail_get_attachment_reply typedInstance = new proto.mail_get_attachment_reply();
                    ProtoBuf.ProtoReader.NoteObject(typedInstance, b);
                    _input = typedInstance;
                }
                num2 = b.ReadInt32();
                _input.result = num2;
                continue;
            }
        }
        if (_input == null) {
            proto.mail_get_attachment_reply typedInstance = new proto.mail_get_attachment_reply();
            ProtoBuf.ProtoReader.NoteObject(typedInstance, b);
            _input = typedInstance;
        }
        return _input;
    }
    /// <summary>
    /// Writes a mail_has_new_notice holding only result under field 1, always written, followed by
    /// extension data.
    /// </summary>
    private static void Write(proto.mail_has_new_notice _input, ProtoBuf.ProtoWriter b) {
        bool flag = _input.GetType() == typeof(proto.mail_has_new_notice);
        if (!flag) {
            TypeModel.ThrowUnexpectedSubtype(typeof(proto.mail_has_new_notice), _input.GetType());
        }
        int result = _input.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(result, b);
        ProtoBuf.ProtoWriter.AppendExtensionData(_input, b);
    }
    /// <summary>
    /// Reads a mail_has_new_notice: field 1 becomes result, and any other field is stored as
    /// extension data.
    /// </summary>
    private static proto.mail_has_new_notice Read(proto.mail_has_new_notice _input, ProtoBuf.ProtoReader b) {
        int num;
        while ((num = b.ReadFieldHeader()) > 0) {
            if (num != 1) {
                if (_input == null) {
                    proto.mail_has_new_notice typedInstance = new proto.mail_has_new_notice();
                    ProtoBuf.ProtoReader.NoteObject(typedInstance, b);
                    _input = typedInstance;
                }
                b.AppendExtensionData(_input);
                continue;
            } else {
                if (_input == null) {
                    proto.mail_has_new_notice typedInstance = new proto.mail_has_new_notice();
                    ProtoBuf.ProtoReader.NoteObject(typedInstance, b);
                    _input = typedInstance;
                }
                int num2 = b.ReadInt32();
                _input.result = num2;
                continue;
            }
        }
        if (_input == null) {
            proto.mail_has_new_notice typedInstance = new proto.mail_has_new_notice();
            ProtoBuf.ProtoReader.NoteObject(typedInstance, b);
            _input = typedInstance;
        }
        return _input;
    }
    /// <summary>
    /// Writes a mail_delete_request with the target id under field 1, always written even when
    /// zero, followed by extension data.
    /// </summary>
    private static void Write(proto.mail_delete_request _input, ProtoBuf.ProtoWriter b) {
        bool flag = _input.GetType() == typeof(proto.mail_delete_request);
        if (!flag) {
            TypeModel.ThrowUnexpectedSubtype(typeof(proto.mail_delete_request), _input.GetType());
        }
        int id = _input.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(id, b);
        ProtoBuf.ProtoWriter.AppendExtensionData(_input, b);
    }
    /// <summary>
    /// Reads a mail_delete_request: field 1 becomes id, and every other field number is preserved
    /// as extension data.
    /// </summary>
    private static proto.mail_delete_request Read(proto.mail_delete_request _input, ProtoBuf.ProtoReader b) {
        int num;
        while ((num = b.ReadFieldHeader()) > 0) {
            if (num != 1) {
                if (_input == null) {
                    proto.mail_delete_request typedInstance = new proto.mail_delete_request();
                    ProtoBuf.ProtoReader.NoteObject(typedInstance, b);
                    _input = typedInstance;
                }
                b.AppendExtensionData(_input);
                continue;
            } else {
                if (_input == null) {
                    proto.mail_delete_request typedInstance = new proto.mail_delete_request();
                    ProtoBuf.ProtoReader.NoteObject(typedInstance, b);
                    _input = typedInstance;
                }
                int num2 = b.ReadInt32();
                _input.id = num2;
                continue;
            }
        }
        if (_input == null) {
            proto.mail_delete_request typedInstance = new proto.mail_delete_request();
            ProtoBuf.ProtoReader.NoteObject(typedInstance, b);
            _input = typedInstance;
        }
        return _input;
    }
    /// <summary>
    /// Writes a mail_delete_reply: result under field 1, then id under field 2, both as varint
    /// int32 values written even when zero, then extension data.
    /// </summary>
    private static void Write(proto.mail_delete_reply _input, ProtoBuf.ProtoWriter b) {
        bool flag = _input.GetType() == typeof(proto.mail_delete_reply);
        if (!flag) {
            TypeModel.ThrowUnexpectedSubtype(typeof(proto.mail_delete_reply), _input.GetType());
        }
        int result = _input.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(result, b);
        int id = _input.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(id, b);
        ProtoBuf.ProtoWriter.AppendExtensionData(_input, b);
    }
    /// <summary>
    /// Reads a mail_delete_reply, mapping field 1 to result and field 2 to id. For example, bytes
    /// 08 00 10 07 give result 0 and id 7.
    /// </summary>
    private static proto.mail_delete_reply Read(proto.mail_delete_reply _input, ProtoBuf.ProtoReader b) {
        int num;
        while ((num = b.ReadFieldHeader()) > 0) {
            int num2;
            if (num != 1) {
                if (num != 2) {
                    if (_input == null) {
                        proto.mail_delete_reply typedInstance = new proto.mail_delete_reply();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, b);
                        _input = typedInstance;
                    }
                    b.AppendExtensionData(_input);
                    continue;
                } else {
                    if (_input == null) {
                        proto.mail_delete_reply typedInstance = new proto.mail_delete_reply();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, b);
                        _input = typedInstance;
                    }
                    num2 = b.ReadInt32();
                    _input.id = num2;
                    continue;
                }
            } else {
                if (_input == null) {
                    proto.mail_delete_reply typedInstance = new proto.mail_delete_reply();
                    ProtoBuf.ProtoReader.NoteObject(typedInstance, b);
                    _input = typedInstance;
                }
                num2 = b.ReadInt32();
                _input.result = num2;
                continue;
            }
        }
        if (_input == null) {
            proto.mail_delete_reply typedInstance = new proto.mail_delete_reply();
            ProtoBuf.ProtoReader.NoteObject(typedInstance, b);
            _input = typedInstance;
        }
        return _input;
    }
    /// <summary>
    /// Like mail_list_request, this request has no declared fields, so only extension data from an
    /// earlier Read is written. A new request encodes as zero bytes.
    /// </summary>
    private static void Write(proto.mail_get_all_attachment_request _input, ProtoBuf.ProtoWriter b) {
        bool flag = _input.GetType() == typeof(proto.mail_get_all_attachment_request);
        if (!flag) {
            TypeModel.ThrowUnexpectedSubtype(typeof(proto.mail_get_all_attachment_request), _input.GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(_input, b);
    }
    /// <summary>
    /// Reads a mail_get_all_attachment_request. With no known fields, the loop only moves each
    /// incoming field into extension data.
    /// </summary>
    private static proto.mail_get_all_attachment_request Read(proto.mail_get_all_attachment_request _input, ProtoBuf.ProtoReader b) {
        int num;
        while ((num = b.ReadFieldHeader()) > 0) {
            if (_input == null) {
                proto.mail_get_all_attachment_request typedInstance = new proto.mail_get_all_attachment_request();
                ProtoBuf.ProtoReader.NoteObject(typedInstance, b);
                _input = typedInstance;
            }
            // Skipping this call would leave the field body unread and corrupt the header parsing
            // that follows.
            b.AppendExtensionData(_input);
        }
        if (_input == null) {
            proto.mail_get_all_attachment_request typedInstance = new proto.mail_get_all_attachment_request();
            ProtoBuf.ProtoReader.NoteObject(typedInstance, b);
            _input = typedInstance;
        }
        return _input;
    }
    /// <summary>
    /// Writes a mail_get_all_attachment_reply: result under field 1, then goods_list entries under
    /// field 2, then changed_goods entries under field 3, then extension data. The layout matches
    /// the single-attachment reply minus id and is_del.
    /// </summary>
    private static void Write(proto.mail_get_all_attachment_reply _input, ProtoBuf.ProtoWriter b) {
        bool flag = _input.GetType() == typeof(proto.mail_get_all_attachment_reply);
        if (!flag) {
            TypeModel.ThrowUnexpectedSubtype(typeof(proto.mail_get_all_attachment_reply), _input.GetType());
        }
        int result = _input.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(result, b);
        System.Collections.Generic.List<proto.pb_mail_goods_one> goods_list = _input.goods_list;
        if (goods_list != null) {
            System.Collections.Generic.List<proto.pb_mail_goods_one> list = goods_list;
            using (System.Collections.Generic.List<proto.pb_mail_goods_one>.Enumerator enumerator = list.GetEnumerator()) {
                while (enumerator.MoveNext()) {
                    proto.pb_mail_goods_one item = enumerator.Current;
                    // Field 2 length-delimited is header byte 0x12, written once per goods entry,
                    // with each entry framed by its own sub-item.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, b);
                    ProtoModelSerializerCreator.Write(item, b);
                    ProtoBuf.ProtoWriter.EndSubItem(token, b);
                }
            }
        }
        System.Collections.Generic.List<proto.com_pb_goods_info> changed_goods = _input.changed_goods;
        if (changed_goods != null) {
            System.Collections.Generic.List<proto.com_pb_goods_info> list = changed_goods;
            using (System.Collections.Generic.List<proto.com_pb_goods_info>.Enumerator enumerator2 = list.GetEnumerator()) {
                while (enumerator2.MoveNext()) {
                    proto.com_pb_goods_info item2 = enumerator2.Current;
                    // Field 3 length-delimited is header byte 0x1A. A null changed_goods list, or
                    // an empty one, adds nothing.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
                    ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(item2, b);
                    ProtoModelSerializerCreator.Write(item2, b);
                    ProtoBuf.ProtoWriter.EndSubItem(token2, b);
                }
            }
        }
        // Unknown fields from a prior Read are appended after field 3, keeping them intact across
        // the round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData(_input, b);
    }
}
