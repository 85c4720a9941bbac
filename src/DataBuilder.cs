using System;
using System.Collections.Generic;
using ProtoBuf.Meta;

namespace Data
{
	/// <summary>
	/// Hand-written protobuf-net type model for the Data classes. Each type has a Write/Read pair
	/// that fixes its field numbers and wire types. Those numbers are the file format, so changing
	/// or reusing one makes data written earlier decode into the wrong member.
	/// </summary>
	public sealed class DataBuilder : TypeModel
	{
		// --
		// Data.AchievementContainer
		// --
		
		private static void Write(AchievementContainer input0, ProtoBuf.ProtoWriter output0)
		{
			// Only the exact declared type is accepted. A subclass instance throws here instead of
			// being written with its extra members silently lost.
			if (input0.GetType() != typeof(AchievementContainer))
			{  
				TypeModel.ThrowUnexpectedSubtype(typeof(AchievementContainer), input0.GetType()); 
			}
			// A null array writes no field at all, so after reading the member is left as the
			// target object already had it, not as an empty array.
			if (input0.descOfAction != null)
			{
				foreach (StringForArray element1 in input0.descOfAction)
				{
					// Null elements are dropped on write. A round trip therefore shortens the
					// array, and indexes after a null shift down by one.
					if (element1 == null)
					{
						continue;
					}
					// Each element is written as its own length-delimited field 1. Repeats of the
					// same number are what Read collects back into one array.
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, output0);
					ProtoBuf.SubItemToken writeToken1 = ProtoBuf.ProtoWriter.StartSubItem(element1, output0);
					Write(element1, output0);
					ProtoBuf.ProtoWriter.EndSubItem(writeToken1, output0);
				}
			}
			if (input0.actionArray != null)
			{
				foreach (AchievementElement element3 in input0.actionArray)
				{
					if (element3 == null)
					{
						continue;
					}
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, output0);
					ProtoBuf.SubItemToken writeToken3 = ProtoBuf.ProtoWriter.StartSubItem(element3, output0);
					Write(element3, output0);
					ProtoBuf.ProtoWriter.EndSubItem(writeToken3, output0);
				}
			}
		}
		
		/// <summary>
		/// Reads fields until the end of the current message or sub-item, which ReadFieldHeader
		/// reports as 0. When input2 is non-null, fields are merged into it rather than into a
		/// fresh object.
		/// </summary>
		private static AchievementContainer Read(AchievementContainer input2, ProtoBuf.ProtoReader source0)
		{
			int num0;
			while ((num0 = source0.ReadFieldHeader()) > 0)
			{
				switch (num0)
				{
					case 1:
					{
						// The object is created only when the first field arrives and is noted
						// with the reader before any child is read. This keeps the reader's object
						// tracking in the order the objects appear in the stream.
						if (input2 == null)
						{
							AchievementContainer obj1 = new AchievementContainer();
							ProtoBuf.ProtoReader.NoteObject(obj1, source0);
							input2 = obj1;
						}
						// Repeated fields append to whatever the target already holds. Merging
						// into an object that has 2 entries and reading 3 more gives 5, not 3.
						StringForArray[] oldArray2 = input2.descOfAction;
						List<StringForArray> list_61 = new List<StringForArray>();
						// Consumes the whole run of consecutive field-1 entries in one pass.
						// TryReadFieldHeader only advances when the next header has the same
						// number, so any other field ends the run.
						do
						{
							ProtoBuf.SubItemToken t4 = ProtoBuf.ProtoReader.StartSubItem(source0);
							// Each element is read into a new object, never into an existing
							// element of the old array.
							StringForArray t2 = Read((StringForArray)null, source0);
							ProtoBuf.ProtoReader.EndSubItem(t4, source0);
							list_61.Add(t2);
						}
						while (source0.TryReadFieldHeader(num0));
						int oldArray_123;
						if (oldArray2 == null)
						{
							oldArray_123 = 0;
						}
						else
						{
							oldArray_123 = oldArray2.Length;
						}
						// Builds a new array sized old length plus new count, for example 2 old
						// plus 3 read gives 5. Old entries go at 0..1 and new ones at 2..4. If the
						// same field reappears later in the stream, after other fields, this block
						// runs again and appends once more.
						StringForArray[] newArray3 = new StringForArray[oldArray_123 + list_61.Count];
						// Skipped when there was no old array, so a null oldArray2 is never
						// dereferenced.
						if (oldArray_123 != 0)
						{
							oldArray2.CopyTo(newArray3, 0);
						}
						list_61.CopyTo(newArray3, oldArray_123);
						input2.descOfAction = newArray3;
						continue;
					}
					case 2:
					{
						if (input2 == null)
						{
							AchievementContainer obj2 = new AchievementContainer();
							ProtoBuf.ProtoReader.NoteObject(obj2, source0);
							input2 = obj2;
						}
						AchievementElement[] oldArray3 = input2.actionArray;
						List<AchievementElement> list_62 = new List<AchievementElement>();
						do
						{
							ProtoBuf.SubItemToken t5 = ProtoBuf.ProtoReader.StartSubItem(source0);
							AchievementElement t6 = Read((AchievementElement)null, source0);
							ProtoBuf.ProtoReader.EndSubItem(t5, source0);
							list_62.Add(t6);
						}
						while (source0.TryReadFieldHeader(num0));
						int oldArray_128;
						if (oldArray3 == null)
						{
							oldArray_128 = 0;
						}
						else
						{
							oldArray_128 = oldArray3.Length;
						}
						AchievementElement[] newArray4 = new AchievementElement[oldArray_128 + list_62.Count];
						if (oldArray_128 != 0)
						{
							oldArray3.CopyTo(newArray4, 0);
						}
						list_62.CopyTo(newArray4, oldArray_128);
						input2.actionArray = newArray4;
						continue;
					}
					// Unknown field numbers are skipped rather than rejected. This lets data
					// carrying newer fields still load, but those fields are lost if the object is
					// written back.
					default:
					{
						if (input2 == null)
						{
							AchievementContainer obj3 = new AchievementContainer();
							ProtoBuf.ProtoReader.NoteObject(obj3, source0);
							input2 = obj3;
						}
						source0.SkipField();
						continue;
					}
				}
			}
			// An empty message still yields an object, so Read never returns null even when no
			// field was present.
			if (input2 == null)
			{
				AchievementContainer obj4 = new AchievementContainer();
				ProtoBuf.ProtoReader.NoteObject(obj4, source0);
				input2 = obj4;
			}
			return input2;
		}

		// --
		// Data.AchievementElement
		// --
		
		private static void Write(AchievementElement input50, ProtoBuf.ProtoWriter output1)
		{
			if (input50.GetType() != typeof(AchievementElement))
			{  
				TypeModel.ThrowUnexpectedSubtype(typeof(AchievementElement), input50.GetType()); 
			}
			// Null strings are not written. An empty string is not null and is written as a
			// zero-length field.
			if (input50.appleAchievementKey != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, output1);
				ProtoBuf.ProtoWriter.WriteString(input50.appleAchievementKey, output1);
			}
			if (input50.action != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, output1);
				ProtoBuf.ProtoWriter.WriteString(input50.action, output1);
			}
			if (input50.parameter != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, output1);
				ProtoBuf.ProtoWriter.WriteString(input50.parameter, output1);
			}
		}
		
		private static AchievementElement Read(AchievementElement input53, ProtoBuf.ProtoReader source1)
		{
			int num1;
			while ((num1 = source1.ReadFieldHeader()) > 0)
			{
				switch (num1)
				{
					case 1:
					{
						if (input53 == null)
						{
							AchievementElement obj5 = new AchievementElement();
							ProtoBuf.ProtoReader.NoteObject(obj5, source1);
							input53 = obj5;
						}
						// A field that is present overwrites the current value. A null result
						// leaves the previous value in place.
						string tempValue54 = source1.ReadString();
						if (tempValue54 != null)
						{
							input53.appleAchievementKey = tempValue54;
						}
						continue;
					}
					case 2:
					{
						if (input53 == null)
						{
							AchievementElement obj6 = new AchievementElement();
							ProtoBuf.ProtoReader.NoteObject(obj6, source1);
							input53 = obj6;
						}
						string tempValue55 = source1.ReadString();
						if (tempValue55 != null)
						{
							input53.action = tempValue55;
						}
						continue;
					}
					case 3:
					{
						if (input53 == null)
						{
							AchievementElement obj7 = new AchievementElement();
							ProtoBuf.ProtoReader.NoteObject(obj7, source1);
							input53 = obj7;
						}
						string tempValue56 = source1.ReadString();
						if (tempValue56 != null)
						{
							input53.parameter = tempValue56;
						}
						continue;
					}
					default:
					{
						if (input53 == null)
						{
							AchievementElement obj8 = new AchievementElement();
							ProtoBuf.ProtoReader.NoteObject(obj8, source1);
							input53 = obj8;
						}
						source1.SkipField();
						continue;
					}
				}
			}
			if (input53 == null)
			{
				AchievementElement obj9 = new AchievementElement();
				ProtoBuf.ProtoReader.NoteObject(obj9, source1);
				input53 = obj9;
			}
			return input53;
		}

		// --
		// Data.DailyPuzzleCondition
		// --
		
		private static void Write(DailyPuzzleCondition input54, ProtoBuf.ProtoWriter output2)
		{
			if (input54.GetType() != typeof(DailyPuzzleCondition))
			{  
				TypeModel.ThrowUnexpectedSubtype(typeof(DailyPuzzleCondition), input54.GetType()); 
			}
			// Zero is treated as "not set" and is not written. After a round trip the member keeps
			// whatever the target object already had, which is the constructor's value for a fresh
			// object.
			if (input54.difficulty != default(int))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, output2);
				// Written as a varint. A small positive value such as 3 takes one byte after the
				// header byte 0x08. A negative int32 always takes ten bytes.
				ProtoBuf.ProtoWriter.WriteInt32(input54.difficulty, output2);
			}
			// Package names are wrapped in StringForArray messages, not written as plain repeated
			// strings. Each element costs an extra nested length and a field-1 header.
			if (input54.packageNameArray != null)
			{
				foreach (StringForArray element57 in input54.packageNameArray)
				{
					if (element57 == null)
					{
						continue;
					}
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, output2);
					ProtoBuf.SubItemToken writeToken57 = ProtoBuf.ProtoWriter.StartSubItem(element57, output2);
					Write(element57, output2);
					ProtoBuf.ProtoWriter.EndSubItem(writeToken57, output2);
				}
			}
			if (input54.unlockStarCount != default(int))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, output2);
				ProtoBuf.ProtoWriter.WriteInt32(input54.unlockStarCount, output2);
			}
			if (input54.dailyPuzzleName != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, output2);
				ProtoBuf.ProtoWriter.WriteString(input54.dailyPuzzleName, output2);
			}
			if (input54.dailyPuzzleDescription != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, output2);
				ProtoBuf.ProtoWriter.WriteString(input54.dailyPuzzleDescription, output2);
			}
		}
		
		/// <summary>
		/// Field order in the stream does not matter. Each case assigns its own member, and for
		/// scalars the last occurrence wins.
		/// </summary>
		private static DailyPuzzleCondition Read(DailyPuzzleCondition input58, ProtoBuf.ProtoReader source2)
		{
			int num2;
			while ((num2 = source2.ReadFieldHeader()) > 0)
			{
				switch (num2)
				{
					case 1:
					{
						if (input58 == null)
						{
							DailyPuzzleCondition obj10 = new DailyPuzzleCondition();
							ProtoBuf.ProtoReader.NoteObject(obj10, source2);
							input58 = obj10;
						}
						// Negative values round-trip because ReadInt32 takes the low 32 bits of
						// the ten-byte varint that WriteInt32 emits.
						input58.difficulty = source2.ReadInt32();
						continue;
					}
					case 2:
					{
						if (input58 == null)
						{
							DailyPuzzleCondition obj11 = new DailyPuzzleCondition();
							ProtoBuf.ProtoReader.NoteObject(obj11, source2);
							input58 = obj11;
						}
						StringForArray[] oldArray4 = input58.packageNameArray;
						List<StringForArray> list_63 = new List<StringForArray>();
						do
						{
							ProtoBuf.SubItemToken t7 = ProtoBuf.ProtoReader.StartSubItem(source2);
							StringForArray t8 = Read((StringForArray)null, source2);
							ProtoBuf.ProtoReader.EndSubItem(t7, source2);
							list_63.Add(t8);
						}
						while (source2.TryReadFieldHeader(num2));
						int oldArray_168;
						if (oldArray4 == null)
						{
							oldArray_168 = 0;
						}
						else
						{
							oldArray_168 = oldArray4.Length;
						}
						StringForArray[] newArray5 = new StringForArray[oldArray_168 + list_63.Count];
						if (oldArray_168 != 0)
						{
							oldArray4.CopyTo(newArray5, 0);
						}
						list_63.CopyTo(newArray5, oldArray_168);
						input58.packageNameArray = newArray5;
						continue;
					}
					case 3:
					{
						if (input58 == null)
						{
							DailyPuzzleCondition obj12 = new DailyPuzzleCondition();
							ProtoBuf.ProtoReader.NoteObject(obj12, source2);
							input58 = obj12;
						}
						input58.unlockStarCount = source2.ReadInt32();
						continue;
					}
					case 4:
					{
						if (input58 == null)
						{
							DailyPuzzleCondition obj13 = new DailyPuzzleCondition();
							ProtoBuf.ProtoReader.NoteObject(obj13, source2);
							input58 = obj13;
						}
						string tempValue61 = source2.ReadString();
						if (tempValue61 != null)
						{
							input58.dailyPuzzleName = tempValue61;
						}
						continue;
					}
					case 5:
					{
						if (input58 == null)
						{
							DailyPuzzleCondition obj14 = new DailyPuzzleCondition();
							ProtoBuf.ProtoReader.NoteObject(obj14, source2);
							input58 = obj14;
						}
						string tempValue62 = source2.ReadString();
						if (tempValue62 != null)
						{
							input58.dailyPuzzleDescription = tempValue62;
						}
						continue;
					}
					default:
					{
						if (input58 == null)
						{
							DailyPuzzleCondition obj15 = new DailyPuzzleCondition();
							ProtoBuf.ProtoReader.NoteObject(obj15, source2);
							input58 = obj15;
						}
						source2.SkipField();
						continue;
					}
				}
			}
			if (input58 == null)
			{
				DailyPuzzleCondition obj16 = new DailyPuzzleCondition();
				ProtoBuf.ProtoReader.NoteObject(obj16, source2);
				input58 = obj16;
			}
			return input58;
		}

		// --
		// Data.DrawPoint
		// --
		
		private static void Write(DrawPoint input63, ProtoBuf.ProtoWriter output3)
		{
			// DrawPoint carries one scalar value plus a list of ints.
			if (input63.GetType() != typeof(DrawPoint))
			{  
				TypeModel.ThrowUnexpectedSubtype(typeof(DrawPoint), input63.GetType()); 
			}
			if (input63.value != default(int))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, output3);
				ProtoBuf.ProtoWriter.WriteInt32(input63.value, output3);
			}
			if (input63.drawPointArray != null)
			{
				// Writes one field-2 header per int, which is the unpacked form. Three ints cost
				// three headers plus three varints. Zero entries are still written because only
				// the array itself is checked for null.
				foreach (int value64 in input63.drawPointArray)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, output3);
					ProtoBuf.ProtoWriter.WriteInt32(value64, output3);
				}
			}
		}
		
		private static DrawPoint Read(DrawPoint input66, ProtoBuf.ProtoReader source3)
		{
			int num3;
			while ((num3 = source3.ReadFieldHeader()) > 0)
			{
				switch (num3)
				{
					case 1:
					{
						if (input66 == null)
						{
							DrawPoint obj17 = new DrawPoint();
							ProtoBuf.ProtoReader.NoteObject(obj17, source3);
							input66 = obj17;
						}
						input66.value = source3.ReadInt32();
						continue;
					}
					case 2:
					{
						if (input66 == null)
						{
							DrawPoint obj18 = new DrawPoint();
							ProtoBuf.ProtoReader.NoteObject(obj18, source3);
							input66 = obj18;
						}
						int[] oldArray5 = input66.drawPointArray;
						List<int> list_65 = new List<int>();
						// Accepts both the unpacked form that Write produces and the packed form,
						// where all ints sit in one length-delimited block. Data from either
						// encoding reads back the same.
						if (source3.WireType != ProtoBuf.WireType.String)
						{
							do
							{
								list_65.Add(source3.ReadInt32());
							}
							while (source3.TryReadFieldHeader(num3));
						}
						else
						{
							// Packed form: reads varints until the block's length is used up.
							// StartSubItem and EndSubItem bound the block, so a short or overlong
							// block fails inside the reader.
							ProtoBuf.SubItemToken t9 = ProtoBuf.ProtoReader.StartSubItem(source3);
							while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source3))
							{
								list_65.Add(source3.ReadInt32());
							}
							ProtoBuf.ProtoReader.EndSubItem(t9, source3);
						}
						int oldArray_183;
						if (oldArray5 == null)
						{
							oldArray_183 = 0;
						}
						else
						{
							oldArray_183 = oldArray5.Length;
						}
						// Appends to the existing ints, for example [1,2] plus read [3] gives
						// [1,2,3].
						int[] newArray7 = new int[oldArray_183 + list_65.Count];
						if (oldArray_183 != 0)
						{
							oldArray5.CopyTo(newArray7, 0);
						}
						list_65.CopyTo(newArray7, oldArray_183);
						input66.drawPointArray = newArray7;
						continue;
					}
					default:
					{
						if (input66 == null)
						{
							DrawPoint obj19 = new DrawPoint();
							ProtoBuf.ProtoReader.NoteObject(obj19, source3);
							input66 = obj19;
						}
						source3.SkipField();
						continue;
					}
				}
			}
			if (input66 == null)
			{
				DrawPoint obj20 = new DrawPoint();
				ProtoBuf.ProtoReader.NoteObject(obj20, source3);
				input66 = obj20;
			}
			return input66;
		}

		// --
		// Data.EventNotification
		// --
		
		private static void Write(EventNotification input74, ProtoBuf.ProtoWriter output4)
		{
			if (input74.GetType() != typeof(EventNotification))
			{  
				TypeModel.ThrowUnexpectedSubtype(typeof(EventNotification), input74.GetType()); 
			}
			if (input74.uniqueKey != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, output4);
				ProtoBuf.ProtoWriter.WriteString(input74.uniqueKey, output4);
			}
			if (input74.itemKey != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, output4);
				ProtoBuf.ProtoWriter.WriteString(input74.itemKey, output4);
			}
			if (input74.itemCount != default(int))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, output4);
				ProtoBuf.ProtoWriter.WriteInt32(input74.itemCount, output4);
			}
			if (input74.title != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, output4);
				ProtoBuf.ProtoWriter.WriteString(input74.title, output4);
			}
			if (input74.content != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, output4);
				ProtoBuf.ProtoWriter.WriteString(input74.content, output4);
			}
			if (input74.message != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, output4);
				ProtoBuf.ProtoWriter.WriteString(input74.message, output4);
			}
			// False is the default and is not written, so a target object whose value is already
			// true stays true after reading data that carried false.
			if (input74.isAndroid != default(bool))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, output4);
				ProtoBuf.ProtoWriter.WriteBoolean(input74.isAndroid, output4);
			}
		}
		
		private static EventNotification Read(EventNotification input81, ProtoBuf.ProtoReader source4)
		{
			int num4;
			while ((num4 = source4.ReadFieldHeader()) > 0)
			{
				switch (num4)
				{
					case 1:
					{
						if (input81 == null)
						{
							EventNotification obj21 = new EventNotification();
							ProtoBuf.ProtoReader.NoteObject(obj21, source4);
							input81 = obj21;
						}
						string tempValue82 = source4.ReadString();
						if (tempValue82 != null)
						{
							input81.uniqueKey = tempValue82;
						}
						continue;
					}
					case 2:
					{
						if (input81 == null)
						{
							EventNotification obj22 = new EventNotification();
							ProtoBuf.ProtoReader.NoteObject(obj22, source4);
							input81 = obj22;
						}
						string tempValue83 = source4.ReadString();
						if (tempValue83 != null)
						{
							input81.itemKey = tempValue83;
						}
						continue;
					}
					case 3:
					{
						if (input81 == null)
						{
							EventNotification obj23 = new EventNotification();
							ProtoBuf.ProtoReader.NoteObject(obj23, source4);
							input81 = obj23;
						}
						input81.itemCount = source4.ReadInt32();
						continue;
					}
					case 4:
					{
						if (input81 == null)
						{
							EventNotification obj24 = new EventNotification();
							ProtoBuf.ProtoReader.NoteObject(obj24, source4);
							input81 = obj24;
						}
						string tempValue85 = source4.ReadString();
						if (tempValue85 != null)
						{
							input81.title = tempValue85;
						}
						continue;
					}
					case 5:
					{
						if (input81 == null)
						{
							EventNotification obj25 = new EventNotification();
							ProtoBuf.ProtoReader.NoteObject(obj25, source4);
							input81 = obj25;
						}
						string tempValue86 = source4.ReadString();
						if (tempValue86 != null)
						{
							input81.content = tempValue86;
						}
						continue;
					}
					case 6:
					{
						if (input81 == null)
						{
							EventNotification obj26 = new EventNotification();
							ProtoBuf.ProtoReader.NoteObject(obj26, source4);
							input81 = obj26;
						}
						string tempValue87 = source4.ReadString();
						if (tempValue87 != null)
						{
							input81.message = tempValue87;
						}
						continue;
					}
					case 7:
					{
						if (input81 == null)
						{
							EventNotification obj27 = new EventNotification();
							ProtoBuf.ProtoReader.NoteObject(obj27, source4);
							input81 = obj27;
						}
						// Any nonzero varint reads as true.
						input81.isAndroid = source4.ReadBoolean();
						continue;
					}
					default:
					{
						if (input81 == null)
						{
							EventNotification obj28 = new EventNotification();
							ProtoBuf.ProtoReader.NoteObject(obj28, source4);
							input81 = obj28;
						}
						source4.SkipField();
						continue;
					}
				}
			}
			if (input81 == null)
			{
				EventNotification obj29 = new EventNotification();
				ProtoBuf.ProtoReader.NoteObject(obj29, source4);
				input81 = obj29;
			}
			return input81;
		}

		// --
		// Data.FormulaBalance
		// --
		
		private static void Write(FormulaBalance input91, ProtoBuf.ProtoWriter output5)
		{
			if (input91.GetType() != typeof(FormulaBalance))
			{  
				TypeModel.ThrowUnexpectedSubtype(typeof(FormulaBalance), input91.GetType()); 
			}
			if (input91.keyValueArray != null)
			{
				foreach (KeyValue element92 in input91.keyValueArray)
				{
					if (element92 == null)
					{
						continue;
					}
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, output5);
					ProtoBuf.SubItemToken writeToken92 = ProtoBuf.ProtoWriter.StartSubItem(element92, output5);
					Write(element92, output5);
					ProtoBuf.ProtoWriter.EndSubItem(writeToken92, output5);
				}
			}
		}
		
		private static FormulaBalance Read(FormulaBalance input95, ProtoBuf.ProtoReader source5)
		{
			int num5;
			while ((num5 = source5.ReadFieldHeader()) > 0)
			{
				switch (num5)
				{
					case 1:
					{
						if (input95 == null)
						{
							FormulaBalance obj30 = new FormulaBalance();
							ProtoBuf.ProtoReader.NoteObject(obj30, source5);
							input95 = obj30;
						}
						KeyValue[] oldArray6 = input95.keyValueArray;
						List<KeyValue> list_66 = new List<KeyValue>();
						do
						{
							ProtoBuf.SubItemToken t10 = ProtoBuf.ProtoReader.StartSubItem(source5);
							KeyValue t11 = Read((KeyValue)null, source5);
							ProtoBuf.ProtoReader.EndSubItem(t10, source5);
							list_66.Add(t11);
						}
						while (source5.TryReadFieldHeader(num5));
						int oldArray_227;
						if (oldArray6 == null)
						{
							oldArray_227 = 0;
						}
						else
						{
							oldArray_227 = oldArray6.Length;
						}
						KeyValue[] newArray8 = new KeyValue[oldArray_227 + list_66.Count];
						if (oldArray_227 != 0)
						{
							oldArray6.CopyTo(newArray8, 0);
						}
						list_66.CopyTo(newArray8, oldArray_227);
						input95.keyValueArray = newArray8;
						continue;
					}
					default:
					{
						if (input95 == null)
						{
							FormulaBalance obj31 = new FormulaBalance();
							ProtoBuf.ProtoReader.NoteObject(obj31, source5);
							input95 = obj31;
						}
						source5.SkipField();
						continue;
					}
				}
			}
			if (input95 == null)
			{
				FormulaBalance obj32 = new FormulaBalance();
				ProtoBuf.ProtoReader.NoteObject(obj32, source5);
				input95 = obj32;
			}
			return input95;
		}

		// --
		// Data.GameOption
		// --
		
		private static void Write(GameOption input96, ProtoBuf.ProtoWriter output7)
		{
			if (input96.GetType() != typeof(GameOption))
			{  
				TypeModel.ThrowUnexpectedSubtype(typeof(GameOption), input96.GetType()); 
			}
			if (input96.key != null)
			{
				// The key uses field 100, which needs a two-byte header: (100 << 3) | 2 = 802,
				// encoded as varint bytes 0xA2 0x06.
				ProtoBuf.ProtoWriter.WriteFieldHeader(100, ProtoBuf.WireType.String, output7);
				ProtoBuf.ProtoWriter.WriteString(input96.key, output7);
			}
		}
		
		private static GameOption Read(GameOption input98, ProtoBuf.ProtoReader source7)
		{
			int num6;
			while ((num6 = source7.ReadFieldHeader()) > 0)
			{
				switch (num6)
				{
					// Must stay 100 to match Write. Any other number falls to the default branch
					// and the key is dropped.
					case 100:
					{
						if (input98 == null)
						{
							GameOption obj34 = new GameOption();
							ProtoBuf.ProtoReader.NoteObject(obj34, source7);
							input98 = obj34;
						}
						string tempValue99 = source7.ReadString();
						if (tempValue99 != null)
						{
							input98.key = tempValue99;
						}
						continue;
					}
					default:
					{
						if (input98 == null)
						{
							GameOption obj35 = new GameOption();
							ProtoBuf.ProtoReader.NoteObject(obj35, source7);
							input98 = obj35;
						}
						source7.SkipField();
						continue;
					}
				}
			}
			if (input98 == null)
			{
				GameOption obj36 = new GameOption();
				ProtoBuf.ProtoReader.NoteObject(obj36, source7);
				input98 = obj36;
			}
			return input98;
		}

		// --
		// Data.HintData
		// --
		
		private static void Write(HintData input101, ProtoBuf.ProtoWriter output8)
		{
			if (input101.GetType() != typeof(HintData))
			{  
				TypeModel.ThrowUnexpectedSubtype(typeof(HintData), input101.GetType()); 
			}
			// A zero index is indistinguishable from "not set" on the wire. A hint that uses dot 0
			// is written without that field and reads back as the target's current value, which is
			// 0 for a fresh object.
			if (input101.srcDotIndex1 != default(int))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, output8);
				ProtoBuf.ProtoWriter.WriteInt32(input101.srcDotIndex1, output8);
			}
			if (input101.srcDotIndex2 != default(int))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, output8);
				ProtoBuf.ProtoWriter.WriteInt32(input101.srcDotIndex2, output8);
			}
			if (input101.dstDotIndex != default(int))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, output8);
				ProtoBuf.ProtoWriter.WriteInt32(input101.dstDotIndex, output8);
			}
		}
		
		private static HintData Read(HintData input102, ProtoBuf.ProtoReader source8)
		{
			int num7;
			while ((num7 = source8.ReadFieldHeader()) > 0)
			{
				switch (num7)
				{
					case 1:
					{
						if (input102 == null)
						{
							HintData obj37 = new HintData();
							ProtoBuf.ProtoReader.NoteObject(obj37, source8);
							input102 = obj37;
						}
						input102.srcDotIndex1 = source8.ReadInt32();
						continue;
					}
					case 2:
					{
						if (input102 == null)
						{
							HintData obj38 = new HintData();
							ProtoBuf.ProtoReader.NoteObject(obj38, source8);
							input102 = obj38;
						}
						input102.srcDotIndex2 = source8.ReadInt32();
						continue;
					}
					case 3:
					{
						if (input102 == null)
						{
							HintData obj39 = new HintData();
							ProtoBuf.ProtoReader.NoteObject(obj39, source8);
							input102 = obj39;
						}
						input102.dstDotIndex = source8.ReadInt32();
						continue;
					}
					default:
					{
						if (input102 == null)
						{
							HintData obj40 = new HintData();
							ProtoBuf.ProtoReader.NoteObject(obj40, source8);
							input102 = obj40;
						}
						source8.SkipField();
						continue;
					}
				}
			}
			if (input102 == null)
			{
				HintData obj41 = new HintData();
				ProtoBuf.ProtoReader.NoteObject(obj41, source8);
				input102 = obj41;
			}
			return input102;
		}

		// --
		// Data.KeyValue
		// --
		
		private static void Write(KeyValue input107, ProtoBuf.ProtoWriter output9)
		{
			if (input107.GetType() != typeof(KeyValue))
			{  
				TypeModel.ThrowUnexpectedSubtype(typeof(KeyValue), input107.GetType()); 
			}
			if (input107.key != default(int))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, output9);
				ProtoBuf.ProtoWriter.WriteInt32(input107.key, output9);
			}
			// The float is written as four fixed bytes. 0.0 is skipped, and so is -0.0 because it
			// compares equal to 0.
			if (input107.value != default(float))
			{
				// Fixed32 must match ReadSingle below. Switching one side to a varint breaks
				// decoding of every later field in this message.
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, output9);
				ProtoBuf.ProtoWriter.WriteSingle(input107.value, output9);
			}
			if (input107.description != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, output9);
				ProtoBuf.ProtoWriter.WriteString(input107.description, output9);
			}
			if (input107.pushTitle != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, output9);
				ProtoBuf.ProtoWriter.WriteString(input107.pushTitle, output9);
			}
			if (input107.pushMessage != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, output9);
				ProtoBuf.ProtoWriter.WriteString(input107.pushMessage, output9);
			}
		}
		
		/// <summary>
		/// Integer key with float value, plus optional text fields. Keys may repeat, since nothing
		/// here checks uniqueness.
		/// </summary>
		private static KeyValue Read(KeyValue input110, ProtoBuf.ProtoReader source9)
		{
			int num8;
			while ((num8 = source9.ReadFieldHeader()) > 0)
			{
				switch (num8)
				{
					case 1:
					{
						if (input110 == null)
						{
							KeyValue obj42 = new KeyValue();
							ProtoBuf.ProtoReader.NoteObject(obj42, source9);
							input110 = obj42;
						}
						input110.key = source9.ReadInt32();
						continue;
					}
					case 2:
					{
						if (input110 == null)
						{
							KeyValue obj43 = new KeyValue();
							ProtoBuf.ProtoReader.NoteObject(obj43, source9);
							input110 = obj43;
						}
						input110.value = source9.ReadSingle();
						continue;
					}
					case 3:
					{
						if (input110 == null)
						{
							KeyValue obj44 = new KeyValue();
							ProtoBuf.ProtoReader.NoteObject(obj44, source9);
							input110 = obj44;
						}
						string tempValue113 = source9.ReadString();
						if (tempValue113 != null)
						{
							input110.description = tempValue113;
						}
						continue;
					}
					case 4:
					{
						if (input110 == null)
						{
							KeyValue obj45 = new KeyValue();
							ProtoBuf.ProtoReader.NoteObject(obj45, source9);
							input110 = obj45;
						}
						string tempValue114 = source9.ReadString();
						if (tempValue114 != null)
						{
							input110.pushTitle = tempValue114;
						}
						continue;
					}
					case 5:
					{
						if (input110 == null)
						{
							KeyValue obj46 = new KeyValue();
							ProtoBuf.ProtoReader.NoteObject(obj46, source9);
							input110 = obj46;
						}
						string tempValue115 = source9.ReadString();
						if (tempValue115 != null)
						{
							input110.pushMessage = tempValue115;
						}
						continue;
					}
					default:
					{
						if (input110 == null)
						{
							KeyValue obj47 = new KeyValue();
							ProtoBuf.ProtoReader.NoteObject(obj47, source9);
							input110 = obj47;
						}
						source9.SkipField();
						continue;
					}
				}
			}
			if (input110 == null)
			{
				KeyValue obj48 = new KeyValue();
				ProtoBuf.ProtoReader.NoteObject(obj48, source9);
				input110 = obj48;
			}
			return input110;
		}

		// --
		// Data.Level
		// --
		
		private static void Write(Level input117, ProtoBuf.ProtoWriter output10)
		{
			if (input117.GetType() != typeof(Level))
			{  
				TypeModel.ThrowUnexpectedSubtype(typeof(Level), input117.GetType()); 
			}
			// A level index of 0 is not written and relies on the target's default when read.
			if (input117.levelIndex != default(int))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, output10);
				ProtoBuf.ProtoWriter.WriteInt32(input117.levelIndex, output10);
			}
			if (input117.height != default(int))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, output10);
				ProtoBuf.ProtoWriter.WriteInt32(input117.height, output10);
			}
			if (input117.width != default(int))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, output10);
				ProtoBuf.ProtoWriter.WriteInt32(input117.width, output10);
			}
			// Floats use field numbers 5 and 6 as Fixed32. Field 4 has no case in Read, so data
			// carrying it is skipped.
			if (input117.sumOfDistance != default(float))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed32, output10);
				ProtoBuf.ProtoWriter.WriteSingle(input117.sumOfDistance, output10);
			}
			if (input117.sumOfArea != default(float))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Fixed32, output10);
				ProtoBuf.ProtoWriter.WriteSingle(input117.sumOfArea, output10);
			}
			// Start and answer points are separate repeated fields 7 and 8 of the same DrawPoint
			// type. Their relative order is kept only within each field.
			if (input117.startPointArray != null)
			{
				foreach (DrawPoint element119 in input117.startPointArray)
				{
					if (element119 == null)
					{
						continue;
					}
					ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, output10);
					ProtoBuf.SubItemToken writeToken119 = ProtoBuf.ProtoWriter.StartSubItem(element119, output10);
					Write(element119, output10);
					ProtoBuf.ProtoWriter.EndSubItem(writeToken119, output10);
				}
			}
			if (input117.answerPointArray != null)
			{
				foreach (DrawPoint element121 in input117.answerPointArray)
				{
					if (element121 == null)
					{
						continue;
					}
					ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, output10);
					ProtoBuf.SubItemToken writeToken121 = ProtoBuf.ProtoWriter.StartSubItem(element121, output10);
					Write(element121, output10);
					ProtoBuf.ProtoWriter.EndSubItem(writeToken121, output10);
				}
			}
			if (input117.hintDataArray != null)
			{
				foreach (HintData element123 in input117.hintDataArray)
				{
					if (element123 == null)
					{
						continue;
					}
					ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, output10);
					ProtoBuf.SubItemToken writeToken123 = ProtoBuf.ProtoWriter.StartSubItem(element123, output10);
					Write(element123, output10);
					ProtoBuf.ProtoWriter.EndSubItem(writeToken123, output10);
				}
			}
			if (input117.canBeReceivedGift != default(bool))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, output10);
				ProtoBuf.ProtoWriter.WriteBoolean(input117.canBeReceivedGift, output10);
			}
			if (input117.artLevelProperty != default(int))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, output10);
				ProtoBuf.ProtoWriter.WriteInt32(input117.artLevelProperty, output10);
			}
			// Field 100 is shared by GameOption, Level and Package for their key. These are
			// separate messages, so the numbers do not clash.
			if (input117.key != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(100, ProtoBuf.WireType.String, output10);
				ProtoBuf.ProtoWriter.WriteString(input117.key, output10);
			}
		}
		
		private static Level Read(Level input126, ProtoBuf.ProtoReader source10)
		{
			int num9;
			while ((num9 = source10.ReadFieldHeader()) > 0)
			{
				switch (num9)
				{
					case 1:
					{
						if (input126 == null)
						{
							Level obj49 = new Level();
							ProtoBuf.ProtoReader.NoteObject(obj49, source10);
							input126 = obj49;
						}
						input126.levelIndex = source10.ReadInt32();
						continue;
					}
					case 2:
					{
						if (input126 == null)
						{
							Level obj50 = new Level();
							ProtoBuf.ProtoReader.NoteObject(obj50, source10);
							input126 = obj50;
						}
						input126.height = source10.ReadInt32();
						continue;
					}
					case 3:
					{
						if (input126 == null)
						{
							Level obj51 = new Level();
							ProtoBuf.ProtoReader.NoteObject(obj51, source10);
							input126 = obj51;
						}
						input126.width = source10.ReadInt32();
						continue;
					}
					// The case labels jump from 3 to 5 to match Write. A field numbered 4 goes to
					// the default branch.
					case 5:
					{
						if (input126 == null)
						{
							Level obj52 = new Level();
							ProtoBuf.ProtoReader.NoteObject(obj52, source10);
							input126 = obj52;
						}
						input126.sumOfDistance = source10.ReadSingle();
						continue;
					}
					case 6:
					{
						if (input126 == null)
						{
							Level obj53 = new Level();
							ProtoBuf.ProtoReader.NoteObject(obj53, source10);
							input126 = obj53;
						}
						input126.sumOfArea = source10.ReadSingle();
						continue;
					}
					case 7:
					{
						if (input126 == null)
						{
							Level obj54 = new Level();
							ProtoBuf.ProtoReader.NoteObject(obj54, source10);
							input126 = obj54;
						}
						DrawPoint[] oldArray7 = input126.startPointArray;
						List<DrawPoint> list_67 = new List<DrawPoint>();
						do
						{
							ProtoBuf.SubItemToken t12 = ProtoBuf.ProtoReader.StartSubItem(source10);
							DrawPoint t13 = Read((DrawPoint)null, source10);
							ProtoBuf.ProtoReader.EndSubItem(t12, source10);
							list_67.Add(t13);
						}
						while (source10.TryReadFieldHeader(num9));
						int oldArray_367;
						if (oldArray7 == null)
						{
							oldArray_367 = 0;
						}
						else
						{
							oldArray_367 = oldArray7.Length;
						}
						DrawPoint[] newArray9 = new DrawPoint[oldArray_367 + list_67.Count];
						if (oldArray_367 != 0)
						{
							oldArray7.CopyTo(newArray9, 0);
						}
						list_67.CopyTo(newArray9, oldArray_367);
						input126.startPointArray = newArray9;
						continue;
					}
					case 8:
					{
						if (input126 == null)
						{
							Level obj55 = new Level();
							ProtoBuf.ProtoReader.NoteObject(obj55, source10);
							input126 = obj55;
						}
						DrawPoint[] oldArray8 = input126.answerPointArray;
						List<DrawPoint> list_68 = new List<DrawPoint>();
						do
						{
							ProtoBuf.SubItemToken t14 = ProtoBuf.ProtoReader.StartSubItem(source10);
							DrawPoint t15 = Read((DrawPoint)null, source10);
							ProtoBuf.ProtoReader.EndSubItem(t14, source10);
							list_68.Add(t15);
						}
						while (source10.TryReadFieldHeader(num9));
						int oldArray_372;
						if (oldArray8 == null)
						{
							oldArray_372 = 0;
						}
						else
						{
							oldArray_372 = oldArray8.Length;
						}
						DrawPoint[] newArray10 = new DrawPoint[oldArray_372 + list_68.Count];
						if (oldArray_372 != 0)
						{
							oldArray8.CopyTo(newArray10, 0);
						}
						list_68.CopyTo(newArray10, oldArray_372);
						input126.answerPointArray = newArray10;
						continue;
					}
					case 9:
					{
						if (input126 == null)
						{
							Level obj56 = new Level();
							ProtoBuf.ProtoReader.NoteObject(obj56, source10);
							input126 = obj56;
						}
						HintData[] oldArray9 = input126.hintDataArray;
						List<HintData> list_69 = new List<HintData>();
						do
						{
							ProtoBuf.SubItemToken t16 = ProtoBuf.ProtoReader.StartSubItem(source10);
							HintData t17 = Read((HintData)null, source10);
							ProtoBuf.ProtoReader.EndSubItem(t16, source10);
							list_69.Add(t17);
						}
						while (source10.TryReadFieldHeader(num9));
						int oldArray_377;
						if (oldArray9 == null)
						{
							oldArray_377 = 0;
						}
						else
						{
							oldArray_377 = oldArray9.Length;
						}
						HintData[] newArray11 = new HintData[oldArray_377 + list_69.Count];
						if (oldArray_377 != 0)
						{
							oldArray9.CopyTo(newArray11, 0);
						}
						list_69.CopyTo(newArray11, oldArray_377);
						input126.hintDataArray = newArray11;
						continue;
					}
					case 10:
					{
						if (input126 == null)
						{
							Level obj57 = new Level();
							ProtoBuf.ProtoReader.NoteObject(obj57, source10);
							input126 = obj57;
						}
						input126.canBeReceivedGift = source10.ReadBoolean();
						continue;
					}
					case 11:
					{
						if (input126 == null)
						{
							Level obj58 = new Level();
							ProtoBuf.ProtoReader.NoteObject(obj58, source10);
							input126 = obj58;
						}
						input126.artLevelProperty = source10.ReadInt32();
						continue;
					}
					case 100:
					{
						if (input126 == null)
						{
							Level obj59 = new Level();
							ProtoBuf.ProtoReader.NoteObject(obj59, source10);
							input126 = obj59;
						}
						string tempValue134 = source10.ReadString();
						if (tempValue134 != null)
						{
							input126.key = tempValue134;
						}
						continue;
					}
					default:
					{
						if (input126 == null)
						{
							Level obj60 = new Level();
							ProtoBuf.ProtoReader.NoteObject(obj60, source10);
							input126 = obj60;
						}
						source10.SkipField();
						continue;
					}
				}
			}
			if (input126 == null)
			{
				Level obj61 = new Level();
				ProtoBuf.ProtoReader.NoteObject(obj61, source10);
				input126 = obj61;
			}
			return input126;
		}

		// --
		// Data.Package
		// --
		
		private static void Write(Package input137, ProtoBuf.ProtoWriter output11)
		{
			if (input137.GetType() != typeof(Package))
			{  
				TypeModel.ThrowUnexpectedSubtype(typeof(Package), input137.GetType()); 
			}
			if (input137.packageName != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, output11);
				ProtoBuf.ProtoWriter.WriteString(input137.packageName, output11);
			}
			if (input137.page != default(int))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, output11);
				ProtoBuf.ProtoWriter.WriteInt32(input137.page, output11);
			}
			if (input137.description != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, output11);
				ProtoBuf.ProtoWriter.WriteString(input137.description, output11);
			}
			if (input137.listedOnPackageScene != default(bool))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, output11);
				ProtoBuf.ProtoWriter.WriteBoolean(input137.listedOnPackageScene, output11);
			}
			// Written as one nested message, not a list. A null condition writes nothing.
			if (input137.unlockCondition != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, output11);
				ProtoBuf.SubItemToken writeToken138 = ProtoBuf.ProtoWriter.StartSubItem(input137.unlockCondition, output11);
				Write(input137.unlockCondition, output11);
				ProtoBuf.ProtoWriter.EndSubItem(writeToken138, output11);
			}
			if (input137.levelArray != null)
			{
				foreach (Level element141 in input137.levelArray)
				{
					if (element141 == null)
					{
						continue;
					}
					// Levels use field 50, which needs a two-byte header: (50 << 3) | 2 = 402, a
					// two-byte varint 0x92 0x03.
					ProtoBuf.ProtoWriter.WriteFieldHeader(50, ProtoBuf.WireType.String, output11);
					ProtoBuf.SubItemToken writeToken142 = ProtoBuf.ProtoWriter.StartSubItem(element141, output11);
					Write(element141, output11);
					ProtoBuf.ProtoWriter.EndSubItem(writeToken142, output11);
				}
			}
			if (input137.key != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(100, ProtoBuf.WireType.String, output11);
				ProtoBuf.ProtoWriter.WriteString(input137.key, output11);
			}
		}
		
		private static Package Read(Package input146, ProtoBuf.ProtoReader source11)
		{
			int num10;
			while ((num10 = source11.ReadFieldHeader()) > 0)
			{
				switch (num10)
				{
					case 1:
					{
						if (input146 == null)
						{
							Package obj62 = new Package();
							ProtoBuf.ProtoReader.NoteObject(obj62, source11);
							input146 = obj62;
						}
						string tempValue147 = source11.ReadString();
						if (tempValue147 != null)
						{
							input146.packageName = tempValue147;
						}
						continue;
					}
					case 2:
					{
						if (input146 == null)
						{
							Package obj63 = new Package();
							ProtoBuf.ProtoReader.NoteObject(obj63, source11);
							input146 = obj63;
						}
						input146.page = source11.ReadInt32();
						continue;
					}
					case 3:
					{
						if (input146 == null)
						{
							Package obj64 = new Package();
							ProtoBuf.ProtoReader.NoteObject(obj64, source11);
							input146 = obj64;
						}
						string tempValue149 = source11.ReadString();
						if (tempValue149 != null)
						{
							input146.description = tempValue149;
						}
						continue;
					}
					case 4:
					{
						if (input146 == null)
						{
							Package obj65 = new Package();
							ProtoBuf.ProtoReader.NoteObject(obj65, source11);
							input146 = obj65;
						}
						input146.listedOnPackageScene = source11.ReadBoolean();
						continue;
					}
					case 5:
					{
						if (input146 == null)
						{
							Package obj66 = new Package();
							ProtoBuf.ProtoReader.NoteObject(obj66, source11);
							input146 = obj66;
						}
						// Unlike array elements, the nested condition is read into the existing
						// instance when there is one. A second field-5 occurrence merges into the
						// first instead of replacing it.
						ProtoBuf.SubItemToken token22 = ProtoBuf.ProtoReader.StartSubItem(source11);
						PackageUnlockCondition tempValue151 = Read(input146.unlockCondition, source11);
						ProtoBuf.ProtoReader.EndSubItem(token22, source11);
						// Read never returns null, so this assignment always happens. The check
						// only guards the assignment.
						if (tempValue151 != null)
						{
							input146.unlockCondition = tempValue151;
						}
						continue;
					}
					case 50:
					{
						if (input146 == null)
						{
							Package obj68 = new Package();
							ProtoBuf.ProtoReader.NoteObject(obj68, source11);
							input146 = obj68;
						}
						Level[] oldArray10 = input146.levelArray;
						List<Level> list_612 = new List<Level>();
						do
						{
							ProtoBuf.SubItemToken t18 = ProtoBuf.ProtoReader.StartSubItem(source11);
							Level t19 = Read((Level)null, source11);
							ProtoBuf.ProtoReader.EndSubItem(t18, source11);
							list_612.Add(t19);
						}
						while (source11.TryReadFieldHeader(num10));
						int oldArray_417;
						if (oldArray10 == null)
						{
							oldArray_417 = 0;
						}
						else
						{
							oldArray_417 = oldArray10.Length;
						}
						Level[] newArray12 = new Level[oldArray_417 + list_612.Count];
						if (oldArray_417 != 0)
						{
							oldArray10.CopyTo(newArray12, 0);
						}
						list_612.CopyTo(newArray12, oldArray_417);
						input146.levelArray = newArray12;
						continue;
					}
					case 100:
					{
						if (input146 == null)
						{
							Package obj69 = new Package();
							ProtoBuf.ProtoReader.NoteObject(obj69, source11);
							input146 = obj69;
						}
						string tempValue153 = source11.ReadString();
						if (tempValue153 != null)
						{
							input146.key = tempValue153;
						}
						continue;
					}
					default:
					{
						if (input146 == null)
						{
							Package obj70 = new Package();
							ProtoBuf.ProtoReader.NoteObject(obj70, source11);
							input146 = obj70;
						}
						source11.SkipField();
						continue;
					}
				}
			}
			if (input146 == null)
			{
				Package obj71 = new Package();
				ProtoBuf.ProtoReader.NoteObject(obj71, source11);
				input146 = obj71;
			}
			return input146;
		}

		// --
		// Data.PackageUnlockCondition
		// --
		
		private static void Write(PackageUnlockCondition input156, ProtoBuf.ProtoWriter output12)
		{
			if (input156.GetType() != typeof(PackageUnlockCondition))
			{  
				TypeModel.ThrowUnexpectedSubtype(typeof(PackageUnlockCondition), input156.GetType()); 
			}
			// Field 1 is not used by this message. The condition starts at field 2, and incoming
			// field 1 is skipped.
			if (input156.starCount != default(int))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, output12);
				ProtoBuf.ProtoWriter.WriteInt32(input156.starCount, output12);
			}
			if (input156.unlockPackageName != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, output12);
				ProtoBuf.ProtoWriter.WriteString(input156.unlockPackageName, output12);
			}
		}
		
		/// <summary>
		/// Both members are optional. A condition with neither field still reads back as a non-null
		/// object with default members.
		/// </summary>
		private static PackageUnlockCondition Read(PackageUnlockCondition input157, ProtoBuf.ProtoReader source12)
		{
			int num11;
			while ((num11 = source12.ReadFieldHeader()) > 0)
			{
				switch (num11)
				{
					case 2:
					{
						if (input157 == null)
						{
							PackageUnlockCondition obj72 = new PackageUnlockCondition();
							ProtoBuf.ProtoReader.NoteObject(obj72, source12);
							input157 = obj72;
						}
						input157.starCount = source12.ReadInt32();
						continue;
					}
					case 3:
					{
						if (input157 == null)
						{
							PackageUnlockCondition obj73 = new PackageUnlockCondition();
							ProtoBuf.ProtoReader.NoteObject(obj73, source12);
							input157 = obj73;
						}
						string tempValue159 = source12.ReadString();
						if (tempValue159 != null)
						{
							input157.unlockPackageName = tempValue159;
						}
						continue;
					}
					default:
					{
						if (input157 == null)
						{
							PackageUnlockCondition obj74 = new PackageUnlockCondition();
							ProtoBuf.ProtoReader.NoteObject(obj74, source12);
							input157 = obj74;
						}
						source12.SkipField();
						continue;
					}
				}
			}
			if (input157 == null)
			{
				PackageUnlockCondition obj75 = new PackageUnlockCondition();
				ProtoBuf.ProtoReader.NoteObject(obj75, source12);
				input157 = obj75;
			}
			return input157;
		}

		// --
		// Data.Root
		// --
		
		private static void Write(Root input168, ProtoBuf.ProtoWriter output13)
		{
			if (input168.GetType() != typeof(Root))
			{  
				TypeModel.ThrowUnexpectedSubtype(typeof(Root), input168.GetType()); 
			}
			// Single nested sections use the same subitem framing as array elements. A null
			// section is omitted and is left unchanged on read.
			if (input168.gameOption != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, output13);
				ProtoBuf.SubItemToken writeToken169 = ProtoBuf.ProtoWriter.StartSubItem(input168.gameOption, output13);
				Write(input168.gameOption, output13);
				ProtoBuf.ProtoWriter.EndSubItem(writeToken169, output13);
			}
			if (input168.packageArray != null)
			{
				foreach (Package element172 in input168.packageArray)
				{
					if (element172 == null)
					{
						continue;
					}
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, output13);
					ProtoBuf.SubItemToken writeToken173 = ProtoBuf.ProtoWriter.StartSubItem(element172, output13);
					Write(element172, output13);
					ProtoBuf.ProtoWriter.EndSubItem(writeToken173, output13);
				}
			}
			if (input168.formulaBalance != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, output13);
				ProtoBuf.SubItemToken writeToken175 = ProtoBuf.ProtoWriter.StartSubItem(input168.formulaBalance, output13);
				Write(input168.formulaBalance, output13);
				ProtoBuf.ProtoWriter.EndSubItem(writeToken175, output13);
			}
			if (input168.sevenDayReward != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, output13);
				ProtoBuf.SubItemToken writeToken177 = ProtoBuf.ProtoWriter.StartSubItem(input168.sevenDayReward, output13);
				Write(input168.sevenDayReward, output13);
				ProtoBuf.ProtoWriter.EndSubItem(writeToken177, output13);
			}
			if (input168.storePopupItemArray != null)
			{
				foreach (StorePopupItem element179 in input168.storePopupItemArray)
				{
					if (element179 == null)
					{
						continue;
					}
					ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, output13);
					ProtoBuf.SubItemToken writeToken180 = ProtoBuf.ProtoWriter.StartSubItem(element179, output13);
					Write(element179, output13);
					ProtoBuf.ProtoWriter.EndSubItem(writeToken180, output13);
				}
			}
			if (input168.eventNotificationArray != null)
			{
				foreach (EventNotification element182 in input168.eventNotificationArray)
				{
					if (element182 == null)
					{
						continue;
					}
					ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, output13);
					ProtoBuf.SubItemToken writeToken183 = ProtoBuf.ProtoWriter.StartSubItem(element182, output13);
					Write(element182, output13);
					ProtoBuf.ProtoWriter.EndSubItem(writeToken183, output13);
				}
			}
			if (input168.dailyPuzzle != null)
			{
				foreach (DailyPuzzleCondition element185 in input168.dailyPuzzle)
				{
					if (element185 == null)
					{
						continue;
					}
					ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, output13);
					ProtoBuf.SubItemToken writeToken186 = ProtoBuf.ProtoWriter.StartSubItem(element185, output13);
					Write(element185, output13);
					ProtoBuf.ProtoWriter.EndSubItem(writeToken186, output13);
				}
			}
			// Achievement and leaderboard share the AchievementContainer type but sit in distinct
			// fields 8 and 9, so swapping those numbers swaps the two sections on read.
			if (input168.achievement != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, output13);
				ProtoBuf.SubItemToken writeToken188 = ProtoBuf.ProtoWriter.StartSubItem(input168.achievement, output13);
				Write(input168.achievement, output13);
				ProtoBuf.ProtoWriter.EndSubItem(writeToken188, output13);
			}
			if (input168.leaderboard != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, output13);
				ProtoBuf.SubItemToken writeToken190 = ProtoBuf.ProtoWriter.StartSubItem(input168.leaderboard, output13);
				Write(input168.leaderboard, output13);
				ProtoBuf.ProtoWriter.EndSubItem(writeToken190, output13);
			}
		}
		
		/// <summary>
		/// Reading into an existing Root merges: arrays grow and single sections merge field by
		/// field. Reading the same data twice into one Root therefore duplicates every array entry.
		/// </summary>
		private static Root Read(Root input191, ProtoBuf.ProtoReader source13)
		{
			int num12;
			while ((num12 = source13.ReadFieldHeader()) > 0)
			{
				switch (num12)
				{
					case 1:
					{
						if (input191 == null)
						{
							Root obj76 = new Root();
							ProtoBuf.ProtoReader.NoteObject(obj76, source13);
							input191 = obj76;
						}
						// The current gameOption is passed in so that its fields are merged rather
						// than replaced. A second field-1 block in the stream updates the same
						// object.
						ProtoBuf.SubItemToken token37 = ProtoBuf.ProtoReader.StartSubItem(source13);
						GameOption tempValue192 = Read(input191.gameOption, source13);
						ProtoBuf.ProtoReader.EndSubItem(token37, source13);
						if (tempValue192 != null)
						{
							input191.gameOption = tempValue192;
						}
						continue;
					}
					case 2:
					{
						if (input191 == null)
						{
							Root obj78 = new Root();
							ProtoBuf.ProtoReader.NoteObject(obj78, source13);
							input191 = obj78;
						}
						Package[] oldArray13 = input191.packageArray;
						List<Package> list_613 = new List<Package>();
						do
						{
							ProtoBuf.SubItemToken t20 = ProtoBuf.ProtoReader.StartSubItem(source13);
							Package t21 = Read((Package)null, source13);
							ProtoBuf.ProtoReader.EndSubItem(t20, source13);
							list_613.Add(t21);
						}
						while (source13.TryReadFieldHeader(num12));
						int oldArray_447;
						if (oldArray13 == null)
						{
							oldArray_447 = 0;
						}
						else
						{
							oldArray_447 = oldArray13.Length;
						}
						Package[] newArray13 = new Package[oldArray_447 + list_613.Count];
						if (oldArray_447 != 0)
						{
							oldArray13.CopyTo(newArray13, 0);
						}
						list_613.CopyTo(newArray13, oldArray_447);
						input191.packageArray = newArray13;
						continue;
					}
					case 3:
					{
						if (input191 == null)
						{
							Root obj79 = new Root();
							ProtoBuf.ProtoReader.NoteObject(obj79, source13);
							input191 = obj79;
						}
						ProtoBuf.SubItemToken token38 = ProtoBuf.ProtoReader.StartSubItem(source13);
						FormulaBalance tempValue194 = Read(input191.formulaBalance, source13);
						ProtoBuf.ProtoReader.EndSubItem(token38, source13);
						if (tempValue194 != null)
						{
							input191.formulaBalance = tempValue194;
						}
						continue;
					}
					case 4:
					{
						if (input191 == null)
						{
							Root obj81 = new Root();
							ProtoBuf.ProtoReader.NoteObject(obj81, source13);
							input191 = obj81;
						}
						ProtoBuf.SubItemToken token39 = ProtoBuf.ProtoReader.StartSubItem(source13);
						SevenDayReward tempValue196 = Read(input191.sevenDayReward, source13);
						ProtoBuf.ProtoReader.EndSubItem(token39, source13);
						if (tempValue196 != null)
						{
							input191.sevenDayReward = tempValue196;
						}
						continue;
					}
					case 5:
					{
						if (input191 == null)
						{
							Root obj83 = new Root();
							ProtoBuf.ProtoReader.NoteObject(obj83, source13);
							input191 = obj83;
						}
						StorePopupItem[] oldArray14 = input191.storePopupItemArray;
						List<StorePopupItem> list_614 = new List<StorePopupItem>();
						do
						{
							ProtoBuf.SubItemToken t22 = ProtoBuf.ProtoReader.StartSubItem(source13);
							StorePopupItem t23 = Read((StorePopupItem)null, source13);
							ProtoBuf.ProtoReader.EndSubItem(t22, source13);
							list_614.Add(t23);
						}
						while (source13.TryReadFieldHeader(num12));
						int oldArray_477;
						if (oldArray14 == null)
						{
							oldArray_477 = 0;
						}
						else
						{
							oldArray_477 = oldArray14.Length;
						}
						StorePopupItem[] newArray14 = new StorePopupItem[oldArray_477 + list_614.Count];
						if (oldArray_477 != 0)
						{
							oldArray14.CopyTo(newArray14, 0);
						}
						list_614.CopyTo(newArray14, oldArray_477);
						input191.storePopupItemArray = newArray14;
						continue;
					}
					case 6:
					{
						if (input191 == null)
						{
							Root obj84 = new Root();
							ProtoBuf.ProtoReader.NoteObject(obj84, source13);
							input191 = obj84;
						}
						EventNotification[] oldArray15 = input191.eventNotificationArray;
						List<EventNotification> list_615 = new List<EventNotification>();
						do
						{
							ProtoBuf.SubItemToken t24 = ProtoBuf.ProtoReader.StartSubItem(source13);
							EventNotification t25 = Read((EventNotification)null, source13);
							ProtoBuf.ProtoReader.EndSubItem(t24, source13);
							list_615.Add(t25);
						}
						while (source13.TryReadFieldHeader(num12));
						int oldArray_487;
						if (oldArray15 == null)
						{
							oldArray_487 = 0;
						}
						else
						{
							oldArray_487 = oldArray15.Length;
						}
						EventNotification[] newArray15 = new EventNotification[oldArray_487 + list_615.Count];
						if (oldArray_487 != 0)
						{
							oldArray15.CopyTo(newArray15, 0);
						}
						list_615.CopyTo(newArray15, oldArray_487);
						input191.eventNotificationArray = newArray15;
						continue;
					}
					case 7:
					{
						if (input191 == null)
						{
							Root obj85 = new Root();
							ProtoBuf.ProtoReader.NoteObject(obj85, source13);
							input191 = obj85;
						}
						DailyPuzzleCondition[] oldArray16 = input191.dailyPuzzle;
						List<DailyPuzzleCondition> list_616 = new List<DailyPuzzleCondition>();
						do
						{
							ProtoBuf.SubItemToken t26 = ProtoBuf.ProtoReader.StartSubItem(source13);
							DailyPuzzleCondition t27 = Read((DailyPuzzleCondition)null, source13);
							ProtoBuf.ProtoReader.EndSubItem(t26, source13);
							list_616.Add(t27);
						}
						while (source13.TryReadFieldHeader(num12));
						int oldArray_497;
						if (oldArray16 == null)
						{
							oldArray_497 = 0;
						}
						else
						{
							oldArray_497 = oldArray16.Length;
						}
						DailyPuzzleCondition[] newArray16 = new DailyPuzzleCondition[oldArray_497 + list_616.Count];
						if (oldArray_497 != 0)
						{
							oldArray16.CopyTo(newArray16, 0);
						}
						list_616.CopyTo(newArray16, oldArray_497);
						input191.dailyPuzzle = newArray16;
						continue;
					}
					case 8:
					{
						if (input191 == null)
						{
							Root obj86 = new Root();
							ProtoBuf.ProtoReader.NoteObject(obj86, source13);
							input191 = obj86;
						}
						ProtoBuf.SubItemToken token40 = ProtoBuf.ProtoReader.StartSubItem(source13);
						AchievementContainer tempValue198 = Read(input191.achievement, source13);
						ProtoBuf.ProtoReader.EndSubItem(token40, source13);
						if (tempValue198 != null)
						{
							input191.achievement = tempValue198;
						}
						continue;
					}
					case 9:
					{
						if (input191 == null)
						{
							Root obj88 = new Root();
							ProtoBuf.ProtoReader.NoteObject(obj88, source13);
							input191 = obj88;
						}
						// Reads into the existing leaderboard container, so its descOfAction and
						// actionArray entries are appended to, as in AchievementContainer.Read.
						ProtoBuf.SubItemToken token42 = ProtoBuf.ProtoReader.StartSubItem(source13);
						AchievementContainer tempValue200 = Read(input191.leaderboard, source13);
						ProtoBuf.ProtoReader.EndSubItem(token42, source13);
						if (tempValue200 != null)
						{
							input191.leaderboard = tempValue200;
						}
						continue;
					}
					default:
					{
						if (input191 == null)
						{
							Root obj90 = new Root();
							ProtoBuf.ProtoReader.NoteObject(obj90, source13);
							input191 = obj90;
						}
						source13.SkipField();
						continue;
					}
				}
			}
			if (input191 == null)
			{
				Root obj91 = new Root();
				ProtoBuf.ProtoReader.NoteObject(obj91, source13);
				input191 = obj91;
			}
			return input191;
		}

		// --
		// Data.SevenDayReward
		// --
		
		private static void Write(SevenDayReward input202, ProtoBuf.ProtoWriter output14)
		{
			if (input202.GetType() != typeof(SevenDayReward))
			{  
				TypeModel.ThrowUnexpectedSubtype(typeof(SevenDayReward), input202.GetType()); 
			}
			// Nothing here limits the number of days. The array holds as many entries as the data
			// has, with null entries dropped on write.
			if (input202.rewardArray != null)
			{
				foreach (SevenDayRewardPerDay element205 in input202.rewardArray)
				{
					if (element205 == null)
					{
						continue;
					}
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, output14);
					ProtoBuf.SubItemToken writeToken206 = ProtoBuf.ProtoWriter.StartSubItem(element205, output14);
					Write(element205, output14);
					ProtoBuf.ProtoWriter.EndSubItem(writeToken206, output14);
				}
			}
		}
		
		/// <summary>
		/// A reward list spread over several runs of field 1 is concatenated in stream order.
		/// </summary>
		private static SevenDayReward Read(SevenDayReward input209, ProtoBuf.ProtoReader source14)
		{
			int num13;
			while ((num13 = source14.ReadFieldHeader()) > 0)
			{
				switch (num13)
				{
					case 1:
					{
						if (input209 == null)
						{
							SevenDayReward obj92 = new SevenDayReward();
							ProtoBuf.ProtoReader.NoteObject(obj92, source14);
							input209 = obj92;
						}
						SevenDayRewardPerDay[] oldArray17 = input209.rewardArray;
						List<SevenDayRewardPerDay> list_617 = new List<SevenDayRewardPerDay>();
						do
						{
							ProtoBuf.SubItemToken t28 = ProtoBuf.ProtoReader.StartSubItem(source14);
							SevenDayRewardPerDay t29 = Read((SevenDayRewardPerDay)null, source14);
							ProtoBuf.ProtoReader.EndSubItem(t28, source14);
							list_617.Add(t29);
						}
						while (source14.TryReadFieldHeader(num13));
						int oldArray_522;
						if (oldArray17 == null)
						{
							oldArray_522 = 0;
						}
						else
						{
							oldArray_522 = oldArray17.Length;
						}
						SevenDayRewardPerDay[] newArray17 = new SevenDayRewardPerDay[oldArray_522 + list_617.Count];
						if (oldArray_522 != 0)
						{
							oldArray17.CopyTo(newArray17, 0);
						}
						list_617.CopyTo(newArray17, oldArray_522);
						input209.rewardArray = newArray17;
						continue;
					}
					default:
					{
						if (input209 == null)
						{
							SevenDayReward obj93 = new SevenDayReward();
							ProtoBuf.ProtoReader.NoteObject(obj93, source14);
							input209 = obj93;
						}
						source14.SkipField();
						continue;
					}
				}
			}
			if (input209 == null)
			{
				SevenDayReward obj94 = new SevenDayReward();
				ProtoBuf.ProtoReader.NoteObject(obj94, source14);
				input209 = obj94;
			}
			return input209;
		}

		// --
		// Data.SevenDayRewardPerDay
		// --
		
		private static void Write(SevenDayRewardPerDay input211, ProtoBuf.ProtoWriter output15)
		{
			if (input211.GetType() != typeof(SevenDayRewardPerDay))
			{  
				TypeModel.ThrowUnexpectedSubtype(typeof(SevenDayRewardPerDay), input211.GetType()); 
			}
			if (input211.itemKey != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, output15);
				ProtoBuf.ProtoWriter.WriteString(input211.itemKey, output15);
			}
			// A count of 0 is not written. A negative count is written and costs ten bytes.
			if (input211.itemCount != default(int))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, output15);
				ProtoBuf.ProtoWriter.WriteInt32(input211.itemCount, output15);
			}
			if (input211.description != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, output15);
				ProtoBuf.ProtoWriter.WriteString(input211.description, output15);
			}
			if (input211.pushTitle != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, output15);
				ProtoBuf.ProtoWriter.WriteString(input211.pushTitle, output15);
			}
			if (input211.pushMessage != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, output15);
				ProtoBuf.ProtoWriter.WriteString(input211.pushMessage, output15);
			}
		}
		
		private static SevenDayRewardPerDay Read(SevenDayRewardPerDay input216, ProtoBuf.ProtoReader source15)
		{
			int num14;
			while ((num14 = source15.ReadFieldHeader()) > 0)
			{
				switch (num14)
				{
					case 1:
					{
						if (input216 == null)
						{
							SevenDayRewardPerDay obj95 = new SevenDayRewardPerDay();
							ProtoBuf.ProtoReader.NoteObject(obj95, source15);
							input216 = obj95;
						}
						string tempValue217 = source15.ReadString();
						if (tempValue217 != null)
						{
							input216.itemKey = tempValue217;
						}
						continue;
					}
					case 2:
					{
						if (input216 == null)
						{
							SevenDayRewardPerDay obj96 = new SevenDayRewardPerDay();
							ProtoBuf.ProtoReader.NoteObject(obj96, source15);
							input216 = obj96;
						}
						input216.itemCount = source15.ReadInt32();
						continue;
					}
					case 3:
					{
						if (input216 == null)
						{
							SevenDayRewardPerDay obj97 = new SevenDayRewardPerDay();
							ProtoBuf.ProtoReader.NoteObject(obj97, source15);
							input216 = obj97;
						}
						string tempValue219 = source15.ReadString();
						if (tempValue219 != null)
						{
							input216.description = tempValue219;
						}
						continue;
					}
					case 4:
					{
						if (input216 == null)
						{
							SevenDayRewardPerDay obj98 = new SevenDayRewardPerDay();
							ProtoBuf.ProtoReader.NoteObject(obj98, source15);
							input216 = obj98;
						}
						string tempValue220 = source15.ReadString();
						if (tempValue220 != null)
						{
							input216.pushTitle = tempValue220;
						}
						continue;
					}
					case 5:
					{
						if (input216 == null)
						{
							SevenDayRewardPerDay obj99 = new SevenDayRewardPerDay();
							ProtoBuf.ProtoReader.NoteObject(obj99, source15);
							input216 = obj99;
						}
						string tempValue221 = source15.ReadString();
						if (tempValue221 != null)
						{
							input216.pushMessage = tempValue221;
						}
						continue;
					}
					default:
					{
						if (input216 == null)
						{
							SevenDayRewardPerDay obj100 = new SevenDayRewardPerDay();
							ProtoBuf.ProtoReader.NoteObject(obj100, source15);
							input216 = obj100;
						}
						source15.SkipField();
						continue;
					}
				}
			}
			if (input216 == null)
			{
				SevenDayRewardPerDay obj101 = new SevenDayRewardPerDay();
				ProtoBuf.ProtoReader.NoteObject(obj101, source15);
				input216 = obj101;
			}
			return input216;
		}

		// --
		// Data.StorePopupItem
		// --
		
		private static void Write(StorePopupItem input222, ProtoBuf.ProtoWriter output16)
		{
			if (input222.GetType() != typeof(StorePopupItem))
			{  
				TypeModel.ThrowUnexpectedSubtype(typeof(StorePopupItem), input222.GetType()); 
			}
			if (input222.itemKey != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, output16);
				ProtoBuf.ProtoWriter.WriteString(input222.itemKey, output16);
			}
			// itemType 0 is omitted on write, like every zero int in this model.
			if (input222.itemType != default(int))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, output16);
				ProtoBuf.ProtoWriter.WriteInt32(input222.itemType, output16);
			}
			if (input222.displayName != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, output16);
				ProtoBuf.ProtoWriter.WriteString(input222.displayName, output16);
			}
		}
		
		private static StorePopupItem Read(StorePopupItem input227, ProtoBuf.ProtoReader source16)
		{
			int num15;
			while ((num15 = source16.ReadFieldHeader()) > 0)
			{
				switch (num15)
				{
					case 1:
					{
						if (input227 == null)
						{
							StorePopupItem obj102 = new StorePopupItem();
							ProtoBuf.ProtoReader.NoteObject(obj102, source16);
							input227 = obj102;
						}
						string tempValue228 = source16.ReadString();
						if (tempValue228 != null)
						{
							input227.itemKey = tempValue228;
						}
						continue;
					}
					case 2:
					{
						if (input227 == null)
						{
							StorePopupItem obj103 = new StorePopupItem();
							ProtoBuf.ProtoReader.NoteObject(obj103, source16);
							input227 = obj103;
						}
						input227.itemType = source16.ReadInt32();
						continue;
					}
					case 3:
					{
						if (input227 == null)
						{
							StorePopupItem obj104 = new StorePopupItem();
							ProtoBuf.ProtoReader.NoteObject(obj104, source16);
							input227 = obj104;
						}
						string tempValue230 = source16.ReadString();
						if (tempValue230 != null)
						{
							input227.displayName = tempValue230;
						}
						continue;
					}
					default:
					{
						if (input227 == null)
						{
							StorePopupItem obj105 = new StorePopupItem();
							ProtoBuf.ProtoReader.NoteObject(obj105, source16);
							input227 = obj105;
						}
						source16.SkipField();
						continue;
					}
				}
			}
			if (input227 == null)
			{
				StorePopupItem obj106 = new StorePopupItem();
				ProtoBuf.ProtoReader.NoteObject(obj106, source16);
				input227 = obj106;
			}
			return input227;
		}

		// --
		// Data.StringForArray
		// --
		
		private static void Write(StringForArray input232, ProtoBuf.ProtoWriter output17)
		{
			// Wrapper that lets a string list be written as repeated messages. A null str writes
			// an empty message, which reads back as a StringForArray whose str is not assigned.
			if (input232.GetType() != typeof(StringForArray))
			{  
				TypeModel.ThrowUnexpectedSubtype(typeof(StringForArray), input232.GetType()); 
			}
			if (input232.str != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, output17);
				ProtoBuf.ProtoWriter.WriteString(input232.str, output17);
			}
		}
		
		/// <summary>
		/// An element with an empty body still produces an object, so the arrays that hold these
		/// never get null entries from reading.
		/// </summary>
		private static StringForArray Read(StringForArray input233, ProtoBuf.ProtoReader source17)
		{
			int num16;
			while ((num16 = source17.ReadFieldHeader()) > 0)
			{
				switch (num16)
				{
					case 1:
					{
						if (input233 == null)
						{
							StringForArray obj107 = new StringForArray();
							ProtoBuf.ProtoReader.NoteObject(obj107, source17);
							input233 = obj107;
						}
						string tempValue234 = source17.ReadString();
						if (tempValue234 != null)
						{
							input233.str = tempValue234;
						}
						continue;
					}
					default:
					{
						if (input233 == null)
						{
							StringForArray obj108 = new StringForArray();
							ProtoBuf.ProtoReader.NoteObject(obj108, source17);
							input233 = obj108;
						}
						source17.SkipField();
						continue;
					}
				}
			}
			if (input233 == null)
			{
				StringForArray obj109 = new StringForArray();
				ProtoBuf.ProtoReader.NoteObject(obj109, source17);
				input233 = obj109;
			}
			return input233;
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
		/// Maps a type to its key by position in knownTypes, so the order of that array is the
		/// contract for the key switches in Serialize and Deserialize. Inserting or reordering a
		/// type there without renumbering both switches sends objects to the wrong Write or Read
		/// method. A type that is not in the array gets -1 from Array.IndexOf.
		/// </summary>
		protected override int GetKeyImpl(Type baseType)
		{
			return Array.IndexOf(knownTypes, baseType);
		}
		
		/// <summary>
		/// Dispatches on the key from GetKeyImpl. Case numbers must equal the index of the matching
		/// type in knownTypes, for example Root is at index 12. A key with no case writes nothing
		/// and raises no error.
		/// </summary>
		protected override void Serialize(int key, object value, ProtoBuf.ProtoWriter output)
		{
			switch (key)
			{
				case 0:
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
		/// Same key contract as Serialize. The incoming value may be null or an existing instance
		/// to merge into, and each Read handles both. A key with no case returns null.
		/// </summary>
		protected override object Deserialize(int key, object value, ProtoBuf.ProtoReader source)
		{
			switch (key)
			{
				case 0:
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
			return null;
		}
	}
}
