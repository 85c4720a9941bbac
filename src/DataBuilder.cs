/*
 * Converts a fixed set of game data types to and from the protocol buffers wire format through
 * protobuf-net, as a TypeModel subclass with one hand-written Write and Read pair per type. The
 * knownTypes array gives each type an integer key by its position. GetKeyImpl maps a type to that
 * key, and Serialize and Deserialize switch on it to reach the matching pair, so the array order
 * and the case numbers must stay aligned. Write methods emit only non-default fields and recurse
 * into nested messages between StartSubItem and EndSubItem. Read methods loop over field headers,
 * create their target lazily, append repeated fields to any existing array and skip unknown
 * fields. Root nests the other types down to Level, DrawPoint, HintData and StringForArray.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;

namespace Data
{
	/// <summary>
	/// Each Write appends the fields of one object to output, and each Read consumes fields from
	/// source until its message ends. Both sides are spelled out by hand, so a field added to a
	/// data type is neither written nor read until both methods get a branch with the same field
	/// number and wire type. A field number the reader does not list reaches its default branch and
	/// is skipped.
	/// </summary>
	public sealed class DataBuilder : TypeModel
	{
		// --
		// Data.AchievementContainer
		// --
		
		private static void Write(AchievementContainer item, ProtoBuf.ProtoWriter output)
		{
			// Only the exact type is accepted: a subclass instance reaches ThrowUnexpectedSubtype,
			// so fields added by a subclass are not dropped without notice. Every Write here
			// starts with the same check and dereferences item, so item must be non-null; the
			// nested calls below guard their values before recursing.
			if (item.GetType() != typeof(AchievementContainer))
			{  
				TypeModel.ThrowUnexpectedSubtype(typeof(AchievementContainer), item.GetType()); 
			}
			// A null array and an empty array both emit nothing. Read assigns the field only when
			// at least one entry arrives, so neither form is restored as such: the field keeps
			// whatever the target object already held.
			if (item.descOfAction != null)
			{
				foreach (StringForArray element in item.descOfAction)
				{
					// Null slots are dropped rather than encoded, so an array of three with a null
					// in the middle reads back with two elements, and the last one moves down to
					// index 1.
					if (element == null)
					{
						continue;
					}
					// Field 1 with wire type String (2) gives the one-byte header (1 << 3) | 2 =
					// 10, that is 0x0A, followed by the length prefix of the nested message.
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, output);
					// StartSubItem opens a length-prefixed region and returns a token; the
					// recursive Write fills it, and EndSubItem with the same token closes it. The
					// three calls must stay paired and in this order, or the prefix will not cover
					// the element's bytes.
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(element, output);
					Write(element, output);
					ProtoBuf.ProtoWriter.EndSubItem(token, output);
				}
			}
			// All field-1 entries are emitted before all field-2 entries. Read does not depend on
			// this order, because its switch handles each header as it arrives.
			if (item.actionArray != null)
			{
				foreach (AchievementElement element in item.actionArray)
				{
					if (element == null)
					{
						continue;
					}
					// (2 << 3) | 2 = 18 gives the header byte 0x12 for each element of
					// actionArray.
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, output);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(element, output);
					Write(element, output);
					ProtoBuf.ProtoWriter.EndSubItem(token, output);
				}
			}
		}
		
		/// <summary>
		/// Reads fields until the end of the current message or sub-item, which ReadFieldHeader
		/// reports as 0. When item is non-null, fields are merged into it rather than into a
		/// fresh object.
		/// </summary>
		private static AchievementContainer Read(AchievementContainer item, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			// ReadFieldHeader returns the next field number, or 0 at the end of the enclosing
			// sub-item or stream, which ends the loop. Every branch ends in continue and so comes
			// back here for the next header.
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
					{
						// The instance is created only when the first field arrives. When the
						// caller passes an existing object, fields merge into it and nothing new
						// is allocated.
						if (item == null)
						{
							AchievementContainer obj = new AchievementContainer();
							// NoteObject hands the new instance to the reader as soon as it
							// exists, before any field is read into it; each lazy-creation branch
							// in every Read repeats these two steps.
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						// The previous array is kept so the new elements can be appended after it
						// instead of replacing it.
						StringForArray[] oldArray = item.descOfAction;
						List<StringForArray> list = new List<StringForArray>();
						// The do-while consumes a run of consecutive field-1 entries in one pass,
						// because TryReadFieldHeader takes the next header only when it carries
						// the same number. If another field breaks the run and field 1 appears
						// again later, this case runs a second time and appends again.
						do
						{
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							// Each element is read into a fresh object by passing null. Read never
							// returns null, so no slot of the resulting array is null, even when
							// an element's nested message is empty.
							StringForArray element = Read((StringForArray)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							list.Add(element);
						}
						while (source.TryReadFieldHeader(fieldNumber));
						int oldLength;
						if (oldArray == null)
						{
							oldLength = 0;
						}
						else
						{
							oldLength = oldArray.Length;
						}
						// Worked example: an existing descOfAction of length 2 and a run of 3 new
						// elements give a new array of 5, with the old items at indexes 0 and 1
						// and the new ones at 2 to 4.
						StringForArray[] newArray = new StringForArray[oldLength + list.Count];
						// Skipped when there was no old array, so a null oldArray is never
						// dereferenced.
						if (oldLength != 0)
						{
							oldArray.CopyTo(newArray, 0);
						}
						// The list goes after the old items at offset oldLength. With no old array
						// that offset is 0, and the result holds only the elements just read.
						list.CopyTo(newArray, oldLength);
						item.descOfAction = newArray;
						continue;
					}
					case 2:
					{
						if (item == null)
						{
							AchievementContainer obj = new AchievementContainer();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						AchievementElement[] oldArray = item.actionArray;
						List<AchievementElement> list = new List<AchievementElement>();
						do
						{
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							AchievementElement element = Read((AchievementElement)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							list.Add(element);
						}
						while (source.TryReadFieldHeader(fieldNumber));
						int oldLength;
						if (oldArray == null)
						{
							oldLength = 0;
						}
						else
						{
							oldLength = oldArray.Length;
						}
						AchievementElement[] newArray = new AchievementElement[oldLength + list.Count];
						if (oldLength != 0)
						{
							oldArray.CopyTo(newArray, 0);
						}
						list.CopyTo(newArray, oldLength);
						item.actionArray = newArray;
						continue;
					}
					// Unknown field numbers are passed over by SkipField, which steps over the
					// value according to the wire type of the header just read. The object is
					// still created first, so a message holding only unknown fields yields an
					// empty instance, not null.
					default:
					{
						if (item == null)
						{
							AchievementContainer obj = new AchievementContainer();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						source.SkipField();
						continue;
					}
				}
			}
			// Reached when no field arrived, for instance a zero-length sub-item, and no object
			// was passed in. Because of this step Read never returns null.
			if (item == null)
			{
				AchievementContainer obj = new AchievementContainer();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
				item = obj;
			}
			return item;
		}

		// --
		// Data.AchievementElement
		// --
		
		private static void Write(AchievementElement item, ProtoBuf.ProtoWriter output)
		{
			if (item.GetType() != typeof(AchievementElement))
			{  
				TypeModel.ThrowUnexpectedSubtype(typeof(AchievementElement), item.GetType()); 
			}
			// Strings are skipped only when null. An empty string is still written, as header 0x0A
			// and length byte 0x00, and reads back as an empty string rather than null.
			if (item.appleAchievementKey != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, output);
				ProtoBuf.ProtoWriter.WriteString(item.appleAchievementKey, output);
			}
			if (item.action != null)
			{
				// action goes to field 2 (header 0x12) and parameter to field 3 (header 0x1A); the
				// reader's case numbers must match these.
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, output);
				ProtoBuf.ProtoWriter.WriteString(item.action, output);
			}
			if (item.parameter != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, output);
				ProtoBuf.ProtoWriter.WriteString(item.parameter, output);
			}
		}
		
		/// <summary>
		/// Each string field follows last-one-wins: if field 1 appears twice, the second value
		/// overwrites the first. A field absent from the stream leaves the value already on a
		/// passed-in item untouched.
		/// </summary>
		private static AchievementElement Read(AchievementElement item, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
					{
						if (item == null)
						{
							AchievementElement obj = new AchievementElement();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						string value = source.ReadString();
						// A null result leaves the earlier value in place rather than clearing it.
						if (value != null)
						{
							item.appleAchievementKey = value;
						}
						continue;
					}
					case 2:
					{
						if (item == null)
						{
							AchievementElement obj = new AchievementElement();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						string value = source.ReadString();
						if (value != null)
						{
							item.action = value;
						}
						continue;
					}
					case 3:
					{
						if (item == null)
						{
							AchievementElement obj = new AchievementElement();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						string value = source.ReadString();
						if (value != null)
						{
							item.parameter = value;
						}
						continue;
					}
					default:
					{
						if (item == null)
						{
							AchievementElement obj = new AchievementElement();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						source.SkipField();
						continue;
					}
				}
			}
			if (item == null)
			{
				AchievementElement obj = new AchievementElement();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
				item = obj;
			}
			return item;
		}

		// --
		// Data.DailyPuzzleCondition
		// --
		
		private static void Write(DailyPuzzleCondition item, ProtoBuf.ProtoWriter output)
		{
			if (item.GetType() != typeof(DailyPuzzleCondition))
			{  
				TypeModel.ThrowUnexpectedSubtype(typeof(DailyPuzzleCondition), item.GetType()); 
			}
			// Zero is not written, so a zero difficulty arrives as an absent field, and the reader
			// keeps whatever the target object holds. When reading into an existing object, a
			// stored nonzero difficulty therefore cannot be reset to zero by this stream.
			if (item.difficulty != default(int))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, output);
				// WriteInt32 uses varint encoding: 3 takes one byte after header 0x08, 300 takes
				// two bytes (0xAC 0x02), and under the protobuf wire format a negative value takes
				// ten.
				ProtoBuf.ProtoWriter.WriteInt32(item.difficulty, output);
			}
			if (item.packageNameArray != null)
			{
				foreach (StringForArray element in item.packageNameArray)
				{
					if (element == null)
					{
						continue;
					}
					// Package names are wrapped one StringForArray per element, each as its own
					// length-delimited field-2 entry.
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, output);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(element, output);
					Write(element, output);
					ProtoBuf.ProtoWriter.EndSubItem(token, output);
				}
			}
			if (item.unlockStarCount != default(int))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, output);
				ProtoBuf.ProtoWriter.WriteInt32(item.unlockStarCount, output);
			}
			if (item.dailyPuzzleName != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, output);
				ProtoBuf.ProtoWriter.WriteString(item.dailyPuzzleName, output);
			}
			if (item.dailyPuzzleDescription != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, output);
				ProtoBuf.ProtoWriter.WriteString(item.dailyPuzzleDescription, output);
			}
		}
		
		/// <summary>
		/// Integer fields 1 and 3 take the last value seen, field 2 appends to packageNameArray,
		/// and string fields 4 and 5 overwrite unless ReadString gives null.
		/// </summary>
		private static DailyPuzzleCondition Read(DailyPuzzleCondition item, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
					{
						if (item == null)
						{
							DailyPuzzleCondition obj = new DailyPuzzleCondition();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						// ReadInt32 decodes the varint and overwrites difficulty, so repeated
						// field-1 entries leave only the last.
						item.difficulty = source.ReadInt32();
						continue;
					}
					case 2:
					{
						if (item == null)
						{
							DailyPuzzleCondition obj = new DailyPuzzleCondition();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						StringForArray[] oldArray = item.packageNameArray;
						List<StringForArray> list = new List<StringForArray>();
						do
						{
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							StringForArray element = Read((StringForArray)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							list.Add(element);
						}
						while (source.TryReadFieldHeader(fieldNumber));
						int oldLength;
						if (oldArray == null)
						{
							oldLength = 0;
						}
						else
						{
							oldLength = oldArray.Length;
						}
						// Same append rule as the other arrays: an existing packageNameArray of 1
						// plus 2 new entries becomes an array of 3.
						StringForArray[] newArray = new StringForArray[oldLength + list.Count];
						if (oldLength != 0)
						{
							oldArray.CopyTo(newArray, 0);
						}
						list.CopyTo(newArray, oldLength);
						item.packageNameArray = newArray;
						continue;
					}
					case 3:
					{
						if (item == null)
						{
							DailyPuzzleCondition obj = new DailyPuzzleCondition();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						item.unlockStarCount = source.ReadInt32();
						continue;
					}
					case 4:
					{
						if (item == null)
						{
							DailyPuzzleCondition obj = new DailyPuzzleCondition();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						string value = source.ReadString();
						if (value != null)
						{
							item.dailyPuzzleName = value;
						}
						continue;
					}
					case 5:
					{
						if (item == null)
						{
							DailyPuzzleCondition obj = new DailyPuzzleCondition();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						string value = source.ReadString();
						if (value != null)
						{
							item.dailyPuzzleDescription = value;
						}
						continue;
					}
					default:
					{
						if (item == null)
						{
							DailyPuzzleCondition obj = new DailyPuzzleCondition();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						source.SkipField();
						continue;
					}
				}
			}
			if (item == null)
			{
				DailyPuzzleCondition obj = new DailyPuzzleCondition();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
				item = obj;
			}
			return item;
		}

		// --
		// Data.DrawPoint
		// --
		
		private static void Write(DrawPoint item, ProtoBuf.ProtoWriter output)
		{
			if (item.GetType() != typeof(DrawPoint))
			{  
				TypeModel.ThrowUnexpectedSubtype(typeof(DrawPoint), item.GetType()); 
			}
			// value is written only when nonzero, as field 1 with varint header 0x08.
			if (item.value != default(int))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, output);
				ProtoBuf.ProtoWriter.WriteInt32(item.value, output);
			}
			if (item.drawPointArray != null)
			{
				// Each element is written unpacked with its own header 0x10, from (2 << 3) | 0.
				// Zeros are written too, since no default check applies per element: [0, 5]
				// becomes 0x10 0x00 0x10 0x05.
				foreach (int element in item.drawPointArray)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, output);
					ProtoBuf.ProtoWriter.WriteInt32(element, output);
				}
			}
		}
		
		/// <summary>
		/// Read accepts drawPointArray both unpacked, as Write produces it, and packed as one
		/// length-delimited block of varints, so either encoding decodes to the same array.
		/// </summary>
		private static DrawPoint Read(DrawPoint item, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
					{
						if (item == null)
						{
							DrawPoint obj = new DrawPoint();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						item.value = source.ReadInt32();
						continue;
					}
					case 2:
					{
						if (item == null)
						{
							DrawPoint obj = new DrawPoint();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						int[] oldArray = item.drawPointArray;
						List<int> list = new List<int>();
						// The wire type of the header just read picks the form. Anything but
						// String means a single unpacked varint, possibly followed by more field-2
						// headers; String means a packed block, for instance 0x12 0x02 0x00 0x05
						// for [0, 5].
						if (source.WireType != ProtoBuf.WireType.String)
						{
							// Consecutive unpacked entries are gathered in one pass through
							// TryReadFieldHeader, as in the message arrays.
							do
							{
								list.Add(source.ReadInt32());
							}
							while (source.TryReadFieldHeader(fieldNumber));
						}
						else
						{
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							// HasSubValue reports whether another varint remains before the end of
							// the packed block opened by StartSubItem, so the loop stops exactly
							// at the block's length.
							while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
							{
								list.Add(source.ReadInt32());
							}
							// EndSubItem must follow the loop so that the reader is positioned
							// just after the packed block.
							ProtoBuf.ProtoReader.EndSubItem(token, source);
						}
						int oldLength;
						if (oldArray == null)
						{
							oldLength = 0;
						}
						else
						{
							oldLength = oldArray.Length;
						}
						// Packed and unpacked runs both append: an existing array [1, 2] followed
						// by a packed [3] yields [1, 2, 3].
						int[] newArray = new int[oldLength + list.Count];
						if (oldLength != 0)
						{
							oldArray.CopyTo(newArray, 0);
						}
						list.CopyTo(newArray, oldLength);
						item.drawPointArray = newArray;
						continue;
					}
					default:
					{
						if (item == null)
						{
							DrawPoint obj = new DrawPoint();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						source.SkipField();
						continue;
					}
				}
			}
			if (item == null)
			{
				DrawPoint obj = new DrawPoint();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
				item = obj;
			}
			return item;
		}

		// --
		// Data.EventNotification
		// --
		
		private static void Write(EventNotification item, ProtoBuf.ProtoWriter output)
		{
			if (item.GetType() != typeof(EventNotification))
			{  
				TypeModel.ThrowUnexpectedSubtype(typeof(EventNotification), item.GetType()); 
			}
			// Fields 1, 2 and 4 to 6 are strings written when non-null, field 3 is an int written
			// when nonzero, and field 7 is a bool written only when true.
			if (item.uniqueKey != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, output);
				ProtoBuf.ProtoWriter.WriteString(item.uniqueKey, output);
			}
			if (item.itemKey != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, output);
				ProtoBuf.ProtoWriter.WriteString(item.itemKey, output);
			}
			if (item.itemCount != default(int))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, output);
				ProtoBuf.ProtoWriter.WriteInt32(item.itemCount, output);
			}
			if (item.title != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, output);
				ProtoBuf.ProtoWriter.WriteString(item.title, output);
			}
			if (item.content != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, output);
				ProtoBuf.ProtoWriter.WriteString(item.content, output);
			}
			if (item.message != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, output);
				ProtoBuf.ProtoWriter.WriteString(item.message, output);
			}
			// false is the default and is skipped; true is written as header 0x38, from (7 << 3) |
			// 0, followed by 0x01.
			if (item.isAndroid != default(bool))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, output);
				ProtoBuf.ProtoWriter.WriteBoolean(item.isAndroid, output);
			}
		}
		
		/// <summary>
		/// Each of the seven fields has its own case with lazy creation. String fields keep their
		/// old value when ReadString gives null, while itemCount and isAndroid take the last value
		/// read.
		/// </summary>
		private static EventNotification Read(EventNotification item, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
					{
						if (item == null)
						{
							EventNotification obj = new EventNotification();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						string value = source.ReadString();
						if (value != null)
						{
							item.uniqueKey = value;
						}
						continue;
					}
					case 2:
					{
						if (item == null)
						{
							EventNotification obj = new EventNotification();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						string value = source.ReadString();
						if (value != null)
						{
							item.itemKey = value;
						}
						continue;
					}
					case 3:
					{
						if (item == null)
						{
							EventNotification obj = new EventNotification();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						item.itemCount = source.ReadInt32();
						continue;
					}
					case 4:
					{
						if (item == null)
						{
							EventNotification obj = new EventNotification();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						string value = source.ReadString();
						if (value != null)
						{
							item.title = value;
						}
						continue;
					}
					case 5:
					{
						if (item == null)
						{
							EventNotification obj = new EventNotification();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						string value = source.ReadString();
						if (value != null)
						{
							item.content = value;
						}
						continue;
					}
					case 6:
					{
						if (item == null)
						{
							EventNotification obj = new EventNotification();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						string value = source.ReadString();
						if (value != null)
						{
							item.message = value;
						}
						continue;
					}
					case 7:
					{
						if (item == null)
						{
							EventNotification obj = new EventNotification();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						// ReadBoolean decodes a varint. Since false is never written, an absent
						// field 7 leaves isAndroid as the target object already had it.
						item.isAndroid = source.ReadBoolean();
						continue;
					}
					default:
					{
						if (item == null)
						{
							EventNotification obj = new EventNotification();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						source.SkipField();
						continue;
					}
				}
			}
			if (item == null)
			{
				EventNotification obj = new EventNotification();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
				item = obj;
			}
			return item;
		}

		// --
		// Data.FormulaBalance
		// --
		
		private static void Write(FormulaBalance item, ProtoBuf.ProtoWriter output)
		{
			if (item.GetType() != typeof(FormulaBalance))
			{  
				TypeModel.ThrowUnexpectedSubtype(typeof(FormulaBalance), item.GetType()); 
			}
			// keyValueArray is the only field; each non-null KeyValue becomes one nested field-1
			// entry with header 0x0A.
			if (item.keyValueArray != null)
			{
				foreach (KeyValue element in item.keyValueArray)
				{
					if (element == null)
					{
						continue;
					}
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, output);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(element, output);
					Write(element, output);
					ProtoBuf.ProtoWriter.EndSubItem(token, output);
				}
			}
		}
		
		/// <summary>
		/// Reads field 1 into a growing keyValueArray; any other field number is skipped.
		/// </summary>
		private static FormulaBalance Read(FormulaBalance item, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
					{
						if (item == null)
						{
							FormulaBalance obj = new FormulaBalance();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						KeyValue[] oldArray = item.keyValueArray;
						List<KeyValue> list = new List<KeyValue>();
						do
						{
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							KeyValue element = Read((KeyValue)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							list.Add(element);
						}
						while (source.TryReadFieldHeader(fieldNumber));
						int oldLength;
						if (oldArray == null)
						{
							oldLength = 0;
						}
						else
						{
							oldLength = oldArray.Length;
						}
						KeyValue[] newArray = new KeyValue[oldLength + list.Count];
						if (oldLength != 0)
						{
							oldArray.CopyTo(newArray, 0);
						}
						list.CopyTo(newArray, oldLength);
						item.keyValueArray = newArray;
						continue;
					}
					default:
					{
						if (item == null)
						{
							FormulaBalance obj = new FormulaBalance();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						source.SkipField();
						continue;
					}
				}
			}
			if (item == null)
			{
				FormulaBalance obj = new FormulaBalance();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
				item = obj;
			}
			return item;
		}

		// --
		// Data.GameOption
		// --
		
		private static void Write(GameOption item, ProtoBuf.ProtoWriter output)
		{
			if (item.GetType() != typeof(GameOption))
			{  
				TypeModel.ThrowUnexpectedSubtype(typeof(GameOption), item.GetType()); 
			}
			// GameOption has a single field numbered 100. Its header (100 << 3) | 2 = 802 does not
			// fit one varint byte and is written as 0xA2 0x06.
			if (item.key != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(100, ProtoBuf.WireType.String, output);
				ProtoBuf.ProtoWriter.WriteString(item.key, output);
			}
		}
		
		/// <summary>
		/// Only field 100 is recognized; every other number, including 1 to 99, is skipped.
		/// </summary>
		private static GameOption Read(GameOption item, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 100:
					{
						if (item == null)
						{
							GameOption obj = new GameOption();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						string value = source.ReadString();
						if (value != null)
						{
							item.key = value;
						}
						continue;
					}
					default:
					{
						if (item == null)
						{
							GameOption obj = new GameOption();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						source.SkipField();
						continue;
					}
				}
			}
			if (item == null)
			{
				GameOption obj = new GameOption();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
				item = obj;
			}
			return item;
		}

		// --
		// Data.HintData
		// --
		
		private static void Write(HintData item, ProtoBuf.ProtoWriter output)
		{
			if (item.GetType() != typeof(HintData))
			{  
				TypeModel.ThrowUnexpectedSubtype(typeof(HintData), item.GetType()); 
			}
			// All three indices are omitted when zero, so index 0 never appears on the wire and
			// reaches the reader only as an absent field.
			if (item.srcDotIndex1 != default(int))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, output);
				ProtoBuf.ProtoWriter.WriteInt32(item.srcDotIndex1, output);
			}
			if (item.srcDotIndex2 != default(int))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, output);
				ProtoBuf.ProtoWriter.WriteInt32(item.srcDotIndex2, output);
			}
			if (item.dstDotIndex != default(int))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, output);
				ProtoBuf.ProtoWriter.WriteInt32(item.dstDotIndex, output);
			}
		}
		
		/// <summary>
		/// Each index takes the last value seen; a missing index keeps whatever the target object
		/// held.
		/// </summary>
		private static HintData Read(HintData item, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
					{
						if (item == null)
						{
							HintData obj = new HintData();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						item.srcDotIndex1 = source.ReadInt32();
						continue;
					}
					case 2:
					{
						if (item == null)
						{
							HintData obj = new HintData();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						item.srcDotIndex2 = source.ReadInt32();
						continue;
					}
					case 3:
					{
						if (item == null)
						{
							HintData obj = new HintData();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						item.dstDotIndex = source.ReadInt32();
						continue;
					}
					default:
					{
						if (item == null)
						{
							HintData obj = new HintData();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						source.SkipField();
						continue;
					}
				}
			}
			if (item == null)
			{
				HintData obj = new HintData();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
				item = obj;
			}
			return item;
		}

		// --
		// Data.KeyValue
		// --
		
		private static void Write(KeyValue item, ProtoBuf.ProtoWriter output)
		{
			if (item.GetType() != typeof(KeyValue))
			{  
				TypeModel.ThrowUnexpectedSubtype(typeof(KeyValue), item.GetType()); 
			}
			// key is varint field 1, written only when nonzero.
			if (item.key != default(int))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, output);
				ProtoBuf.ProtoWriter.WriteInt32(item.key, output);
			}
			// The comparison with 0.0f also treats -0.0f as default, so negative zero is not
			// written; NaN compares unequal and is written. Field 2 uses wire type Fixed32 (5),
			// header 0x15, followed by four bytes.
			if (item.value != default(float))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, output);
				ProtoBuf.ProtoWriter.WriteSingle(item.value, output);
			}
			if (item.description != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, output);
				ProtoBuf.ProtoWriter.WriteString(item.description, output);
			}
			if (item.pushTitle != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, output);
				ProtoBuf.ProtoWriter.WriteString(item.pushTitle, output);
			}
			if (item.pushMessage != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, output);
				ProtoBuf.ProtoWriter.WriteString(item.pushMessage, output);
			}
		}
		
		/// <summary>
		/// Mixes three encodings: key through ReadInt32, value through ReadSingle over four fixed
		/// bytes, and three strings that keep their old value on null.
		/// </summary>
		private static KeyValue Read(KeyValue item, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
					{
						if (item == null)
						{
							KeyValue obj = new KeyValue();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						item.key = source.ReadInt32();
						continue;
					}
					case 2:
					{
						if (item == null)
						{
							KeyValue obj = new KeyValue();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						// ReadSingle expects the Fixed32 encoding Write uses, and the value
						// overwrites any earlier one.
						item.value = source.ReadSingle();
						continue;
					}
					case 3:
					{
						if (item == null)
						{
							KeyValue obj = new KeyValue();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						string value = source.ReadString();
						if (value != null)
						{
							item.description = value;
						}
						continue;
					}
					case 4:
					{
						if (item == null)
						{
							KeyValue obj = new KeyValue();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						string value = source.ReadString();
						if (value != null)
						{
							item.pushTitle = value;
						}
						continue;
					}
					case 5:
					{
						if (item == null)
						{
							KeyValue obj = new KeyValue();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						string value = source.ReadString();
						if (value != null)
						{
							item.pushMessage = value;
						}
						continue;
					}
					default:
					{
						if (item == null)
						{
							KeyValue obj = new KeyValue();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						source.SkipField();
						continue;
					}
				}
			}
			if (item == null)
			{
				KeyValue obj = new KeyValue();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
				item = obj;
			}
			return item;
		}

		// --
		// Data.Level
		// --
		
		private static void Write(Level item, ProtoBuf.ProtoWriter output)
		{
			if (item.GetType() != typeof(Level))
			{  
				TypeModel.ThrowUnexpectedSubtype(typeof(Level), item.GetType()); 
			}
			// levelIndex, height and width are varint fields 1 to 3, each omitted when zero.
			if (item.levelIndex != default(int))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, output);
				ProtoBuf.ProtoWriter.WriteInt32(item.levelIndex, output);
			}
			if (item.height != default(int))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, output);
				ProtoBuf.ProtoWriter.WriteInt32(item.height, output);
			}
			if (item.width != default(int))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, output);
				ProtoBuf.ProtoWriter.WriteInt32(item.width, output);
			}
			// Field number 4 is not used: the numbering jumps from 3 to 5, and Read has no case 4
			// either, so an incoming field 4 is skipped.
			if (item.sumOfDistance != default(float))
			{
				// sumOfDistance and sumOfArea use Fixed32 headers 0x2D and 0x35, from (5 << 3) | 5
				// and (6 << 3) | 5, each followed by the four bytes of the float.
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed32, output);
				ProtoBuf.ProtoWriter.WriteSingle(item.sumOfDistance, output);
			}
			if (item.sumOfArea != default(float))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Fixed32, output);
				ProtoBuf.ProtoWriter.WriteSingle(item.sumOfArea, output);
			}
			if (item.startPointArray != null)
			{
				// Start points and answer points share the DrawPoint type but go to fields 7 and
				// 8, so the reader tells the two arrays apart by field number alone.
				foreach (DrawPoint element in item.startPointArray)
				{
					if (element == null)
					{
						continue;
					}
					// Header (7 << 3) | 2 = 58, byte 0x3A, then the length of the nested
					// DrawPoint.
					ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, output);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(element, output);
					Write(element, output);
					ProtoBuf.ProtoWriter.EndSubItem(token, output);
				}
			}
			if (item.answerPointArray != null)
			{
				foreach (DrawPoint element in item.answerPointArray)
				{
					if (element == null)
					{
						continue;
					}
					ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, output);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(element, output);
					Write(element, output);
					ProtoBuf.ProtoWriter.EndSubItem(token, output);
				}
			}
			if (item.hintDataArray != null)
			{
				foreach (HintData element in item.hintDataArray)
				{
					if (element == null)
					{
						continue;
					}
					// Header 0x4A for field 9; each HintData is nested the same way as the points.
					ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, output);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(element, output);
					Write(element, output);
					ProtoBuf.ProtoWriter.EndSubItem(token, output);
				}
			}
			if (item.canBeReceivedGift != default(bool))
			{
				// Field 10 as a varint gives header 0x50; only true is written.
				ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, output);
				ProtoBuf.ProtoWriter.WriteBoolean(item.canBeReceivedGift, output);
			}
			if (item.artLevelProperty != default(int))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, output);
				ProtoBuf.ProtoWriter.WriteInt32(item.artLevelProperty, output);
			}
			if (item.key != null)
			{
				// key uses field 100, with the two header bytes 0xA2 0x06, as in GameOption.
				ProtoBuf.ProtoWriter.WriteFieldHeader(100, ProtoBuf.WireType.String, output);
				ProtoBuf.ProtoWriter.WriteString(item.key, output);
			}
		}
		
		/// <summary>
		/// Scalar fields use last-one-wins, the three nested arrays append, and field 100 fills
		/// key; field 4 and any other number fall to the default branch.
		/// </summary>
		private static Level Read(Level item, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
					{
						if (item == null)
						{
							Level obj = new Level();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						item.levelIndex = source.ReadInt32();
						continue;
					}
					case 2:
					{
						if (item == null)
						{
							Level obj = new Level();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						item.height = source.ReadInt32();
						continue;
					}
					case 3:
					{
						if (item == null)
						{
							Level obj = new Level();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						item.width = source.ReadInt32();
						continue;
					}
					case 5:
					{
						if (item == null)
						{
							Level obj = new Level();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						item.sumOfDistance = source.ReadSingle();
						continue;
					}
					case 6:
					{
						if (item == null)
						{
							Level obj = new Level();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						item.sumOfArea = source.ReadSingle();
						continue;
					}
					case 7:
					{
						if (item == null)
						{
							Level obj = new Level();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						// If startPointArray already has elements, for example when reading into
						// an existing Level, the new DrawPoints are appended after them.
						DrawPoint[] oldArray = item.startPointArray;
						List<DrawPoint> list = new List<DrawPoint>();
						do
						{
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							// Each DrawPoint is read fresh; inside its sub-item, its own
							// drawPointArray may arrive packed or unpacked.
							DrawPoint element = Read((DrawPoint)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							list.Add(element);
						}
						while (source.TryReadFieldHeader(fieldNumber));
						int oldLength;
						if (oldArray == null)
						{
							oldLength = 0;
						}
						else
						{
							oldLength = oldArray.Length;
						}
						DrawPoint[] newArray = new DrawPoint[oldLength + list.Count];
						if (oldLength != 0)
						{
							oldArray.CopyTo(newArray, 0);
						}
						list.CopyTo(newArray, oldLength);
						item.startPointArray = newArray;
						continue;
					}
					case 8:
					{
						if (item == null)
						{
							Level obj = new Level();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						DrawPoint[] oldArray = item.answerPointArray;
						List<DrawPoint> list = new List<DrawPoint>();
						do
						{
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							DrawPoint element = Read((DrawPoint)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							list.Add(element);
						}
						while (source.TryReadFieldHeader(fieldNumber));
						int oldLength;
						if (oldArray == null)
						{
							oldLength = 0;
						}
						else
						{
							oldLength = oldArray.Length;
						}
						DrawPoint[] newArray = new DrawPoint[oldLength + list.Count];
						if (oldLength != 0)
						{
							oldArray.CopyTo(newArray, 0);
						}
						list.CopyTo(newArray, oldLength);
						item.answerPointArray = newArray;
						continue;
					}
					case 9:
					{
						if (item == null)
						{
							Level obj = new Level();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						HintData[] oldArray = item.hintDataArray;
						List<HintData> list = new List<HintData>();
						do
						{
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							// HintData elements arrive one per field-9 entry, and the run loop
							// keeps reading while the next header is also field 9.
							HintData element = Read((HintData)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							list.Add(element);
						}
						while (source.TryReadFieldHeader(fieldNumber));
						int oldLength;
						if (oldArray == null)
						{
							oldLength = 0;
						}
						else
						{
							oldLength = oldArray.Length;
						}
						HintData[] newArray = new HintData[oldLength + list.Count];
						if (oldLength != 0)
						{
							oldArray.CopyTo(newArray, 0);
						}
						list.CopyTo(newArray, oldLength);
						item.hintDataArray = newArray;
						continue;
					}
					case 10:
					{
						if (item == null)
						{
							Level obj = new Level();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						item.canBeReceivedGift = source.ReadBoolean();
						continue;
					}
					case 11:
					{
						if (item == null)
						{
							Level obj = new Level();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						item.artLevelProperty = source.ReadInt32();
						continue;
					}
					case 100:
					{
						if (item == null)
						{
							Level obj = new Level();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						string value = source.ReadString();
						if (value != null)
						{
							item.key = value;
						}
						continue;
					}
					// Besides truly unknown fields, this branch also takes field 4, which Write
					// never emits.
					default:
					{
						if (item == null)
						{
							Level obj = new Level();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						source.SkipField();
						continue;
					}
				}
			}
			if (item == null)
			{
				Level obj = new Level();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
				item = obj;
			}
			return item;
		}

		// --
		// Data.Package
		// --
		
		private static void Write(Package item, ProtoBuf.ProtoWriter output)
		{
			if (item.GetType() != typeof(Package))
			{  
				TypeModel.ThrowUnexpectedSubtype(typeof(Package), item.GetType()); 
			}
			// packageName is string field 1; page, below, is varint field 2 and is omitted when
			// zero.
			if (item.packageName != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, output);
				ProtoBuf.ProtoWriter.WriteString(item.packageName, output);
			}
			if (item.page != default(int))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, output);
				ProtoBuf.ProtoWriter.WriteInt32(item.page, output);
			}
			if (item.description != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, output);
				ProtoBuf.ProtoWriter.WriteString(item.description, output);
			}
			if (item.listedOnPackageScene != default(bool))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, output);
				ProtoBuf.ProtoWriter.WriteBoolean(item.listedOnPackageScene, output);
			}
			// unlockCondition is a single nested message, not an array; a null condition omits
			// field 5 entirely.
			if (item.unlockCondition != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, output);
				// The length prefix lets the reader stop at the end of the condition; EndSubItem
				// closes it after the recursive Write.
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item.unlockCondition, output);
				Write(item.unlockCondition, output);
				ProtoBuf.ProtoWriter.EndSubItem(token, output);
			}
			if (item.levelArray != null)
			{
				foreach (Level element in item.levelArray)
				{
					if (element == null)
					{
						continue;
					}
					// Levels use field 50, which needs a two-byte header: (50 << 3) | 2 = 402, a
					// two-byte varint 0x92 0x03.
					ProtoBuf.ProtoWriter.WriteFieldHeader(50, ProtoBuf.WireType.String, output);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(element, output);
					Write(element, output);
					ProtoBuf.ProtoWriter.EndSubItem(token, output);
				}
			}
			// key is written last, after the levels, as field 100.
			if (item.key != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(100, ProtoBuf.WireType.String, output);
				ProtoBuf.ProtoWriter.WriteString(item.key, output);
			}
		}
		
		/// <summary>
		/// Handles fields 1 to 5, 50 and 100; numbers in the gaps, such as 6 to 49, are skipped.
		/// </summary>
		private static Package Read(Package item, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
					{
						if (item == null)
						{
							Package obj = new Package();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						string value = source.ReadString();
						if (value != null)
						{
							item.packageName = value;
						}
						continue;
					}
					case 2:
					{
						if (item == null)
						{
							Package obj = new Package();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						item.page = source.ReadInt32();
						continue;
					}
					case 3:
					{
						if (item == null)
						{
							Package obj = new Package();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						string value = source.ReadString();
						if (value != null)
						{
							item.description = value;
						}
						continue;
					}
					case 4:
					{
						if (item == null)
						{
							Package obj = new Package();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						item.listedOnPackageScene = source.ReadBoolean();
						continue;
					}
					case 5:
					{
						if (item == null)
						{
							Package obj = new Package();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						// Between StartSubItem and EndSubItem the reader is confined to the
						// condition's bytes, so the nested Read's loop ends at the sub-item
						// boundary rather than at the end of the Package.
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
						// Passing the existing unlockCondition merges into it. If a first field 5
						// set starCount to 3 and a second one carries only unlockPackageName, the
						// result holds both; with no existing condition a new one is created.
						PackageUnlockCondition value = Read(item.unlockCondition, source);
						ProtoBuf.ProtoReader.EndSubItem(token, source);
						if (value != null)
						{
							item.unlockCondition = value;
						}
						continue;
					}
					// Levels arrive under field 50, and the run loop checks
					// TryReadFieldHeader(50), so consecutive levels are gathered in one pass.
					case 50:
					{
						if (item == null)
						{
							Package obj = new Package();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						Level[] oldArray = item.levelArray;
						List<Level> list = new List<Level>();
						do
						{
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							Level element = Read((Level)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							list.Add(element);
						}
						while (source.TryReadFieldHeader(fieldNumber));
						int oldLength;
						if (oldArray == null)
						{
							oldLength = 0;
						}
						else
						{
							oldLength = oldArray.Length;
						}
						Level[] newArray = new Level[oldLength + list.Count];
						if (oldLength != 0)
						{
							oldArray.CopyTo(newArray, 0);
						}
						list.CopyTo(newArray, oldLength);
						// Levels read in separate runs, for instance split by a field 100, end up
						// in one array in stream order.
						item.levelArray = newArray;
						continue;
					}
					case 100:
					{
						if (item == null)
						{
							Package obj = new Package();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						string value = source.ReadString();
						if (value != null)
						{
							item.key = value;
						}
						continue;
					}
					default:
					{
						if (item == null)
						{
							Package obj = new Package();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						source.SkipField();
						continue;
					}
				}
			}
			if (item == null)
			{
				Package obj = new Package();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
				item = obj;
			}
			return item;
		}

		// --
		// Data.PackageUnlockCondition
		// --
		
		private static void Write(PackageUnlockCondition item, ProtoBuf.ProtoWriter output)
		{
			if (item.GetType() != typeof(PackageUnlockCondition))
			{  
				TypeModel.ThrowUnexpectedSubtype(typeof(PackageUnlockCondition), item.GetType()); 
			}
			// Field numbering starts at 2 here; starCount is written only when nonzero, with
			// header 0x10.
			if (item.starCount != default(int))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, output);
				ProtoBuf.ProtoWriter.WriteInt32(item.starCount, output);
			}
			if (item.unlockPackageName != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, output);
				ProtoBuf.ProtoWriter.WriteString(item.unlockPackageName, output);
			}
		}
		
		/// <summary>
		/// No case handles field 1, so an incoming field 1 is skipped. starCount takes the last
		/// value seen, and unlockPackageName keeps its old value when ReadString gives null.
		/// </summary>
		private static PackageUnlockCondition Read(PackageUnlockCondition item, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 2:
					{
						if (item == null)
						{
							PackageUnlockCondition obj = new PackageUnlockCondition();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						item.starCount = source.ReadInt32();
						continue;
					}
					case 3:
					{
						if (item == null)
						{
							PackageUnlockCondition obj = new PackageUnlockCondition();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						string value = source.ReadString();
						if (value != null)
						{
							item.unlockPackageName = value;
						}
						continue;
					}
					default:
					{
						if (item == null)
						{
							PackageUnlockCondition obj = new PackageUnlockCondition();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						source.SkipField();
						continue;
					}
				}
			}
			if (item == null)
			{
				PackageUnlockCondition obj = new PackageUnlockCondition();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
				item = obj;
			}
			return item;
		}

		// --
		// Data.Root
		// --
		
		private static void Write(Root item, ProtoBuf.ProtoWriter output)
		{
			if (item.GetType() != typeof(Root))
			{  
				TypeModel.ThrowUnexpectedSubtype(typeof(Root), item.GetType()); 
			}
			// gameOption is a nested message in field 1, omitted when null.
			if (item.gameOption != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, output);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item.gameOption, output);
				Write(item.gameOption, output);
				ProtoBuf.ProtoWriter.EndSubItem(token, output);
			}
			if (item.packageArray != null)
			{
				foreach (Package element in item.packageArray)
				{
					if (element == null)
					{
						continue;
					}
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, output);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(element, output);
					Write(element, output);
					ProtoBuf.ProtoWriter.EndSubItem(token, output);
				}
			}
			// formulaBalance and sevenDayReward are single nested messages in fields 3 and 4, each
			// omitted when null.
			if (item.formulaBalance != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, output);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item.formulaBalance, output);
				Write(item.formulaBalance, output);
				ProtoBuf.ProtoWriter.EndSubItem(token, output);
			}
			if (item.sevenDayReward != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, output);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item.sevenDayReward, output);
				Write(item.sevenDayReward, output);
				ProtoBuf.ProtoWriter.EndSubItem(token, output);
			}
			// storePopupItemArray, eventNotificationArray and dailyPuzzle each write one nested
			// entry per non-null element, under fields 5, 6 and 7.
			if (item.storePopupItemArray != null)
			{
				foreach (StorePopupItem element in item.storePopupItemArray)
				{
					if (element == null)
					{
						continue;
					}
					ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, output);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(element, output);
					Write(element, output);
					ProtoBuf.ProtoWriter.EndSubItem(token, output);
				}
			}
			if (item.eventNotificationArray != null)
			{
				foreach (EventNotification element in item.eventNotificationArray)
				{
					if (element == null)
					{
						continue;
					}
					ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, output);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(element, output);
					Write(element, output);
					ProtoBuf.ProtoWriter.EndSubItem(token, output);
				}
			}
			if (item.dailyPuzzle != null)
			{
				foreach (DailyPuzzleCondition element in item.dailyPuzzle)
				{
					if (element == null)
					{
						continue;
					}
					ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, output);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(element, output);
					Write(element, output);
					ProtoBuf.ProtoWriter.EndSubItem(token, output);
				}
			}
			// achievement and leaderboard share the AchievementContainer type and the same Write;
			// only field numbers 8 and 9 keep them apart on the wire.
			if (item.achievement != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, output);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item.achievement, output);
				Write(item.achievement, output);
				ProtoBuf.ProtoWriter.EndSubItem(token, output);
			}
			if (item.leaderboard != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, output);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item.leaderboard, output);
				Write(item.leaderboard, output);
				ProtoBuf.ProtoWriter.EndSubItem(token, output);
			}
		}
		
		/// <summary>
		/// Single nested fields merge into the values Root already holds, and arrays append.
		/// Decoding into a Root that already holds data therefore accumulates packages and the
		/// other entries instead of replacing them.
		/// </summary>
		private static Root Read(Root item, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
					{
						if (item == null)
						{
							Root obj = new Root();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						// The sub-item is read into the existing gameOption, if any, so two
						// field-1 entries combine; since GameOption has one string field, the
						// later key wins unless ReadString gives null.
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
						GameOption value = Read(item.gameOption, source);
						ProtoBuf.ProtoReader.EndSubItem(token, source);
						if (value != null)
						{
							item.gameOption = value;
						}
						continue;
					}
					case 2:
					{
						if (item == null)
						{
							Root obj = new Root();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						Package[] oldArray = item.packageArray;
						List<Package> list = new List<Package>();
						do
						{
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							// Each Package is decoded together with its nested levels before the
							// next package header is checked.
							Package element = Read((Package)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							list.Add(element);
						}
						while (source.TryReadFieldHeader(fieldNumber));
						int oldLength;
						if (oldArray == null)
						{
							oldLength = 0;
						}
						else
						{
							oldLength = oldArray.Length;
						}
						Package[] newArray = new Package[oldLength + list.Count];
						if (oldLength != 0)
						{
							oldArray.CopyTo(newArray, 0);
						}
						list.CopyTo(newArray, oldLength);
						item.packageArray = newArray;
						continue;
					}
					case 3:
					{
						if (item == null)
						{
							Root obj = new Root();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
						FormulaBalance value = Read(item.formulaBalance, source);
						ProtoBuf.ProtoReader.EndSubItem(token, source);
						if (value != null)
						{
							item.formulaBalance = value;
						}
						continue;
					}
					case 4:
					{
						if (item == null)
						{
							Root obj = new Root();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
						SevenDayReward value = Read(item.sevenDayReward, source);
						ProtoBuf.ProtoReader.EndSubItem(token, source);
						if (value != null)
						{
							item.sevenDayReward = value;
						}
						continue;
					}
					case 5:
					{
						if (item == null)
						{
							Root obj = new Root();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						StorePopupItem[] oldArray = item.storePopupItemArray;
						List<StorePopupItem> list = new List<StorePopupItem>();
						do
						{
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							StorePopupItem element = Read((StorePopupItem)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							list.Add(element);
						}
						while (source.TryReadFieldHeader(fieldNumber));
						int oldLength;
						if (oldArray == null)
						{
							oldLength = 0;
						}
						else
						{
							oldLength = oldArray.Length;
						}
						StorePopupItem[] newArray = new StorePopupItem[oldLength + list.Count];
						if (oldLength != 0)
						{
							oldArray.CopyTo(newArray, 0);
						}
						list.CopyTo(newArray, oldLength);
						item.storePopupItemArray = newArray;
						continue;
					}
					case 6:
					{
						if (item == null)
						{
							Root obj = new Root();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						EventNotification[] oldArray = item.eventNotificationArray;
						List<EventNotification> list = new List<EventNotification>();
						do
						{
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							EventNotification element = Read((EventNotification)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							list.Add(element);
						}
						while (source.TryReadFieldHeader(fieldNumber));
						int oldLength;
						if (oldArray == null)
						{
							oldLength = 0;
						}
						else
						{
							oldLength = oldArray.Length;
						}
						EventNotification[] newArray = new EventNotification[oldLength + list.Count];
						if (oldLength != 0)
						{
							oldArray.CopyTo(newArray, 0);
						}
						list.CopyTo(newArray, oldLength);
						item.eventNotificationArray = newArray;
						continue;
					}
					case 7:
					{
						if (item == null)
						{
							Root obj = new Root();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						DailyPuzzleCondition[] oldArray = item.dailyPuzzle;
						List<DailyPuzzleCondition> list = new List<DailyPuzzleCondition>();
						do
						{
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							DailyPuzzleCondition element = Read((DailyPuzzleCondition)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							list.Add(element);
						}
						while (source.TryReadFieldHeader(fieldNumber));
						int oldLength;
						if (oldArray == null)
						{
							oldLength = 0;
						}
						else
						{
							oldLength = oldArray.Length;
						}
						DailyPuzzleCondition[] newArray = new DailyPuzzleCondition[oldLength + list.Count];
						if (oldLength != 0)
						{
							oldArray.CopyTo(newArray, 0);
						}
						list.CopyTo(newArray, oldLength);
						item.dailyPuzzle = newArray;
						continue;
					}
					case 8:
					{
						if (item == null)
						{
							Root obj = new Root();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
						// Field 8 goes to achievement and field 9, below, to leaderboard, both
						// through the same AchievementContainer Read and its array merging.
						AchievementContainer value = Read(item.achievement, source);
						ProtoBuf.ProtoReader.EndSubItem(token, source);
						if (value != null)
						{
							item.achievement = value;
						}
						continue;
					}
					case 9:
					{
						if (item == null)
						{
							Root obj = new Root();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
						AchievementContainer value = Read(item.leaderboard, source);
						ProtoBuf.ProtoReader.EndSubItem(token, source);
						if (value != null)
						{
							item.leaderboard = value;
						}
						continue;
					}
					default:
					{
						if (item == null)
						{
							Root obj = new Root();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						source.SkipField();
						continue;
					}
				}
			}
			if (item == null)
			{
				Root obj = new Root();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
				item = obj;
			}
			return item;
		}

		// --
		// Data.SevenDayReward
		// --
		
		private static void Write(SevenDayReward item, ProtoBuf.ProtoWriter output)
		{
			if (item.GetType() != typeof(SevenDayReward))
			{  
				TypeModel.ThrowUnexpectedSubtype(typeof(SevenDayReward), item.GetType()); 
			}
			// rewardArray holds one SevenDayRewardPerDay per field-1 entry; null entries are
			// dropped, so the entries after a null shift down one index on reading.
			if (item.rewardArray != null)
			{
				foreach (SevenDayRewardPerDay element in item.rewardArray)
				{
					if (element == null)
					{
						continue;
					}
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, output);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(element, output);
					Write(element, output);
					ProtoBuf.ProtoWriter.EndSubItem(token, output);
				}
			}
		}
		
		/// <summary>
		/// Only field 1 is read; entries keep their stream order and are appended to any existing
		/// rewardArray.
		/// </summary>
		private static SevenDayReward Read(SevenDayReward item, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
					{
						if (item == null)
						{
							SevenDayReward obj = new SevenDayReward();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						SevenDayRewardPerDay[] oldArray = item.rewardArray;
						List<SevenDayRewardPerDay> list = new List<SevenDayRewardPerDay>();
						do
						{
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							SevenDayRewardPerDay element = Read((SevenDayRewardPerDay)null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);
							list.Add(element);
						}
						while (source.TryReadFieldHeader(fieldNumber));
						int oldLength;
						if (oldArray == null)
						{
							oldLength = 0;
						}
						else
						{
							oldLength = oldArray.Length;
						}
						SevenDayRewardPerDay[] newArray = new SevenDayRewardPerDay[oldLength + list.Count];
						if (oldLength != 0)
						{
							oldArray.CopyTo(newArray, 0);
						}
						list.CopyTo(newArray, oldLength);
						item.rewardArray = newArray;
						continue;
					}
					default:
					{
						if (item == null)
						{
							SevenDayReward obj = new SevenDayReward();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						source.SkipField();
						continue;
					}
				}
			}
			if (item == null)
			{
				SevenDayReward obj = new SevenDayReward();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
				item = obj;
			}
			return item;
		}

		// --
		// Data.SevenDayRewardPerDay
		// --
		
		private static void Write(SevenDayRewardPerDay item, ProtoBuf.ProtoWriter output)
		{
			if (item.GetType() != typeof(SevenDayRewardPerDay))
			{  
				TypeModel.ThrowUnexpectedSubtype(typeof(SevenDayRewardPerDay), item.GetType()); 
			}
			// itemKey is field 1 and itemCount field 2; a count of 0 is not written.
			if (item.itemKey != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, output);
				ProtoBuf.ProtoWriter.WriteString(item.itemKey, output);
			}
			if (item.itemCount != default(int))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, output);
				ProtoBuf.ProtoWriter.WriteInt32(item.itemCount, output);
			}
			// description, pushTitle and pushMessage are strings in fields 3 to 5, the same
			// numbers KeyValue uses for its fields of those names, though the two types are
			// handled by separate methods.
			if (item.description != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, output);
				ProtoBuf.ProtoWriter.WriteString(item.description, output);
			}
			if (item.pushTitle != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, output);
				ProtoBuf.ProtoWriter.WriteString(item.pushTitle, output);
			}
			if (item.pushMessage != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, output);
				ProtoBuf.ProtoWriter.WriteString(item.pushMessage, output);
			}
		}
		
		/// <summary>
		/// Five fields, each with lazy creation; itemCount takes the last value seen and the
		/// strings ignore null results.
		/// </summary>
		private static SevenDayRewardPerDay Read(SevenDayRewardPerDay item, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
					{
						if (item == null)
						{
							SevenDayRewardPerDay obj = new SevenDayRewardPerDay();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						string value = source.ReadString();
						if (value != null)
						{
							item.itemKey = value;
						}
						continue;
					}
					case 2:
					{
						if (item == null)
						{
							SevenDayRewardPerDay obj = new SevenDayRewardPerDay();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						item.itemCount = source.ReadInt32();
						continue;
					}
					case 3:
					{
						if (item == null)
						{
							SevenDayRewardPerDay obj = new SevenDayRewardPerDay();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						string value = source.ReadString();
						if (value != null)
						{
							item.description = value;
						}
						continue;
					}
					case 4:
					{
						if (item == null)
						{
							SevenDayRewardPerDay obj = new SevenDayRewardPerDay();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						string value = source.ReadString();
						if (value != null)
						{
							item.pushTitle = value;
						}
						continue;
					}
					case 5:
					{
						if (item == null)
						{
							SevenDayRewardPerDay obj = new SevenDayRewardPerDay();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						string value = source.ReadString();
						if (value != null)
						{
							item.pushMessage = value;
						}
						continue;
					}
					default:
					{
						if (item == null)
						{
							SevenDayRewardPerDay obj = new SevenDayRewardPerDay();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						source.SkipField();
						continue;
					}
				}
			}
			if (item == null)
			{
				SevenDayRewardPerDay obj = new SevenDayRewardPerDay();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
				item = obj;
			}
			return item;
		}

		// --
		// Data.StorePopupItem
		// --
		
		private static void Write(StorePopupItem item, ProtoBuf.ProtoWriter output)
		{
			if (item.GetType() != typeof(StorePopupItem))
			{  
				TypeModel.ThrowUnexpectedSubtype(typeof(StorePopupItem), item.GetType()); 
			}
			// itemKey, itemType and displayName are fields 1 to 3; itemType is omitted when 0.
			if (item.itemKey != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, output);
				ProtoBuf.ProtoWriter.WriteString(item.itemKey, output);
			}
			if (item.itemType != default(int))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, output);
				ProtoBuf.ProtoWriter.WriteInt32(item.itemType, output);
			}
			if (item.displayName != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, output);
				ProtoBuf.ProtoWriter.WriteString(item.displayName, output);
			}
		}
		
		/// <summary>
		/// itemType is read as a plain int32 and overwritten by each field-2 entry; strings keep
		/// their old values on null.
		/// </summary>
		private static StorePopupItem Read(StorePopupItem item, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
					{
						if (item == null)
						{
							StorePopupItem obj = new StorePopupItem();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						string value = source.ReadString();
						if (value != null)
						{
							item.itemKey = value;
						}
						continue;
					}
					case 2:
					{
						if (item == null)
						{
							StorePopupItem obj = new StorePopupItem();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						item.itemType = source.ReadInt32();
						continue;
					}
					case 3:
					{
						if (item == null)
						{
							StorePopupItem obj = new StorePopupItem();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						string value = source.ReadString();
						if (value != null)
						{
							item.displayName = value;
						}
						continue;
					}
					default:
					{
						if (item == null)
						{
							StorePopupItem obj = new StorePopupItem();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						source.SkipField();
						continue;
					}
				}
			}
			if (item == null)
			{
				StorePopupItem obj = new StorePopupItem();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
				item = obj;
			}
			return item;
		}

		// --
		// Data.StringForArray
		// --
		
		private static void Write(StringForArray item, ProtoBuf.ProtoWriter output)
		{
			if (item.GetType() != typeof(StringForArray))
			{  
				TypeModel.ThrowUnexpectedSubtype(typeof(StringForArray), item.GetType()); 
			}
			// A StringForArray whose str is null still becomes an entry in its parent's array: the
			// parent writes the header and a zero length, 0x0A 0x00, and Read turns that back into
			// an instance with str null.
			if (item.str != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, output);
				ProtoBuf.ProtoWriter.WriteString(item.str, output);
			}
		}
		
		/// <summary>
		/// Holds one string in field 1. The parents read descOfAction and packageNameArray elements
		/// by calling this with null, so each element is a new instance.
		/// </summary>
		private static StringForArray Read(StringForArray item, ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
					{
						if (item == null)
						{
							StringForArray obj = new StringForArray();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						string value = source.ReadString();
						if (value != null)
						{
							item.str = value;
						}
						continue;
					}
					default:
					{
						if (item == null)
						{
							StringForArray obj = new StringForArray();
							ProtoBuf.ProtoReader.NoteObject(obj, source);
							item = obj;
						}
						source.SkipField();
						continue;
					}
				}
			}
			if (item == null)
			{
				StringForArray obj = new StringForArray();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
				item = obj;
			}
			return item;
		}

		// --
		// Data.DataBuilder
		// --

		private static readonly Type[] knownTypes = new Type[] {
			typeof(Data.AchievementContainer),
			typeof(Data.AchievementElement),
			typeof(Data.DailyPuzzleCondition),
			typeof(Data.DrawPoint),
			typeof(Data.EventNotification),
			typeof(Data.FormulaBalance),
			typeof(Data.GameOption),
			typeof(Data.HintData),
			typeof(Data.KeyValue),
			typeof(Data.Level),
			typeof(Data.Package),
			typeof(Data.PackageUnlockCondition),
			typeof(Data.Root),
			typeof(Data.SevenDayReward),
			typeof(Data.SevenDayRewardPerDay),
			typeof(Data.StorePopupItem),
			typeof(Data.StringForArray),
		};
		
		/// <summary>
		/// The key is the type's index in knownTypes, compared by Type equality: typeof(Level)
		/// gives 9 and typeof(Root) gives 12. A type not in the array gives -1, and a subclass of a
		/// listed type does not match its base type's entry.
		/// </summary>
		protected override int GetKeyImpl(Type baseType)
		{
			return Array.IndexOf(knownTypes, baseType);
		}
		
		/// <summary>
		/// Routes by key to the matching Write. The case numbers mirror the knownTypes positions,
		/// so reordering or inserting a type in the array means renumbering these cases and those
		/// in Deserialize. A key outside 0 to 16 writes nothing.
		/// </summary>
		protected override void Serialize(int key, object value, ProtoBuf.ProtoWriter output)
		{
			switch (key)
			{
				case 0:
					// The cast throws InvalidCastException if value is not an
					// AchievementContainer; a subclass passes the cast but is then rejected by the
					// subtype check inside Write.
					Write((AchievementContainer)value, output);
					break;
				case 1:
					Write((AchievementElement)value, output);
					break;
				case 2:
					Write((DailyPuzzleCondition)value, output);
					break;
				case 3:
					Write((DrawPoint)value, output);
					break;
				case 4:
					Write((EventNotification)value, output);
					break;
				case 5:
					Write((FormulaBalance)value, output);
					break;
				case 6:
					Write((GameOption)value, output);
					break;
				case 7:
					Write((HintData)value, output);
					break;
				case 8:
					Write((KeyValue)value, output);
					break;
				case 9:
					Write((Level)value, output);
					break;
				case 10:
					Write((Package)value, output);
					break;
				case 11:
					Write((PackageUnlockCondition)value, output);
					break;
				case 12:
					// Key 12, Root, starts a whole tree, which the Write calls descend through
					// packages, levels and the other nested types.
					Write((Root)value, output);
					break;
				case 13:
					Write((SevenDayReward)value, output);
					break;
				case 14:
					Write((SevenDayRewardPerDay)value, output);
					break;
				case 15:
					Write((StorePopupItem)value, output);
					break;
				case 16:
					Write((StringForArray)value, output);
					break;
			}
		}
				
		/// <summary>
		/// A non-null value is passed to Read, which merges fields into it; a null value stays null
		/// through the cast, and Read then creates a new object.
		/// </summary>
		protected override object Deserialize(int key, object value, ProtoBuf.ProtoReader source)
		{
			switch (key)
			{
				case 0:
					// Returns the merged or newly created object; for keys 0 to 16 Read never
					// returns null.
					return Read((AchievementContainer)value, source);
				case 1:
					return Read((AchievementElement)value, source);
				case 2:
					return Read((DailyPuzzleCondition)value, source);
				case 3:
					return Read((DrawPoint)value, source);
				case 4:
					return Read((EventNotification)value, source);
				case 5:
					return Read((FormulaBalance)value, source);
				case 6:
					return Read((GameOption)value, source);
				case 7:
					return Read((HintData)value, source);
				case 8:
					return Read((KeyValue)value, source);
				case 9:
					return Read((Level)value, source);
				case 10:
					return Read((Package)value, source);
				case 11:
					return Read((PackageUnlockCondition)value, source);
				case 12:
					return Read((Root)value, source);
				case 13:
					return Read((SevenDayReward)value, source);
				case 14:
					return Read((SevenDayRewardPerDay)value, source);
				case 15:
					return Read((StorePopupItem)value, source);
				case 16:
					return Read((StringForArray)value, source);
			}
			// Keys outside 0 to 16 match no case and yield null without reading anything from
			// source.
			return null;
		}
	}
}
