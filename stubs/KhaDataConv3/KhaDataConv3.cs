// Stands in for the maker's data-conversion COM library: the factory, the file interfaces and the reader of the stand-in's own file layout.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

namespace KHADATACONV3Lib
{
	/// <summary>
	/// Serves the library's reader interfaces from files on disk. KhaClassFactory.OpenByFile passes
	/// the path to KhaFile.Open, which keeps up to 16 parsed files keyed by full path and reuses
	/// one only while its last write time and length are unchanged. Each getter deserializes the
	/// requested record with KhaFormat.Read from the section named after the record's type. A
	/// record the file lacks, an index past the last item, or an unreadable item throws
	/// COMException (E_FAIL or DISP_E_BADINDEX) instead of returning an empty record. GetFileStream
	/// instead reads the doubles split out of the stream section at load. KhaFormat.Write produces
	/// the field layout that Read consumes.
	/// </summary>
	public interface IKha
	{
		void GetHead(ref KHADATACONV_COMMON_HEAD pHead);
		void GetMeasCond(ref KHADATACONV_MEASCOND pMeasCond);
		void GetComment(ref KHADATACONV_COMMENT pComment);
		void GetACPowerConfirm(ref KHADATACONV_ACPOWER_CONFIRM pAcPower);
	}

	public interface IKhaHarm32
	{
		void GetTestCond(ref KHADATACONV_HR_TESTCOND_IEC32 pTestCond);
		void GetTestResult(ref KHADATACONV_HR_TESTRESULT_IEC32 pTestResult);
		void GetFrameStream(ref int lFrame, ref KHADATACONV_HR_FRAME_STREAM pStream);
	}

	public interface IKhaHarm312
	{
		void GetTestCond(ref KHADATACONV_HR_TESTCOND_IEC312 pTestCond);
		void GetTestResult(ref KHADATACONV_HR_TESTRESULT_IEC312 pTestResult);
		void GetFrameStream(ref int lFrame, ref KHADATACONV_HR_FRAME_STREAM pStream);
	}

	public interface IKhaVfl
	{
		void GetTestCond(ref KHADATACONV_VR_TESTCOND pTestCond);
		void GetTestResult(ref KHADATACONV_VR_TESTRESULT pTestResult);
		void GetFlickerStrage(ref int lCh, ref KHADATACONV_VR_FLICKER_STORAGE_CH pStorage);
		void GetFileStream(ref int lSegment, ref int lPoint, ref KHADATACONV_VR_SEGMENT_STREAM_CH pStream);
	}

	public interface IKhaClassFactory
	{
		IKha OpenByFile(string bstrFileName);
	}

	public class KhaClassFactory : IKhaClassFactory
	{
		public IKha OpenByFile(string bstrFileName)
		{
			return KhaFile.Open(bstrFileName);
		}
	}

	public class KhaClassFactoryClass : KhaClassFactory
	{
	}

	// File layout: Magic (BinaryWriter string), then sections up to the end of the file. A section is
	// its name (the record type's name, or StreamSection), an item count, and per item a byte length
	// and the bytes. A record item is its fields in declaration order: int, short, double as they
	// are, enums as int, DateTime as ToBinary(), strings as a present flag then the string, nested
	// records in place, arrays as exactly their MarshalAs SizeConst elements. Single records have
	// one item; flicker storage has one per channel, frames one per frame, and the stream one per
	// segment holding point-major doubles (point * 3 + channel).
	sealed class KhaFile : IKha, IKhaHarm32, IKhaHarm312, IKhaVfl
	{
		internal const string Magic = "KHADATACONV3 stand-in 1";
		internal const string StreamSection = "STREAM";
		const int E_FAIL = unchecked((int)0x80004005);
		const int E_FILENOTFOUND = unchecked((int)0x80070002);
		const int DISP_E_BADINDEX = unchecked((int)0x8002000B);
		static readonly Dictionary<string, KhaFile> cache = new Dictionary<string, KhaFile>();

		readonly DateTime stamp;
		readonly long length;
		readonly Dictionary<string, byte[][]> sections = new Dictionary<string, byte[][]>();
		readonly double[][] stream;

		internal static KhaFile Open(string path)
		{
			try
			{
				FileInfo fi = new FileInfo(path);
				if (!fi.Exists)
					throw new COMException("File not found: " + path, E_FILENOTFOUND);
				lock (cache)
				{
					KhaFile f;
					if (cache.TryGetValue(fi.FullName, out f) && f.stamp == fi.LastWriteTimeUtc && f.length == fi.Length)
						return f;
					f = new KhaFile(fi);
					if (cache.Count >= 16)
						cache.Clear();
					cache[fi.FullName] = f;
					return f;
				}
			}
			catch (COMException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw new COMException("Cannot read " + path + ": " + e.Message, E_FAIL);
			}
		}

		KhaFile(FileInfo fi)
		{
			stamp = fi.LastWriteTimeUtc;
			length = fi.Length;
			BinaryReader r = new BinaryReader(new MemoryStream(File.ReadAllBytes(fi.FullName)));
			if (r.ReadString() != Magic)
				throw new InvalidDataException("not a result file");
			while (r.BaseStream.Position < r.BaseStream.Length)
			{
				string name = r.ReadString();
				byte[][] items = new byte[r.ReadInt32()][];
				for (int i = 0; i < items.Length; i++)
				{
					int n = r.ReadInt32();
					items[i] = r.ReadBytes(n);
					if (items[i].Length != n)
						throw new EndOfStreamException();
				}
				sections[name] = items;
			}
			byte[][] s;
			if (!sections.TryGetValue(StreamSection, out s))
				return;
			stream = new double[s.Length][];
			for (int i = 0; i < s.Length; i++)
			{
				if (s[i].Length % 24 != 0)
					throw new InvalidDataException("bad stream segment");
				stream[i] = new double[s[i].Length / 8];
				Buffer.BlockCopy(s[i], 0, stream[i], 0, s[i].Length);
			}
			sections.Remove(StreamSection);
		}

		T Get<T>(int index)
		{
			byte[][] items;
			if (!sections.TryGetValue(typeof(T).Name, out items))
				throw new COMException(typeof(T).Name + " is not in this file", E_FAIL);
			if (index < 0 || index >= items.Length)
				throw new COMException(typeof(T).Name + " has no item " + index, DISP_E_BADINDEX);
			try
			{
				return (T)KhaFormat.Read(new BinaryReader(new MemoryStream(items[index])), typeof(T));
			}
			catch (Exception e)
			{
				throw new COMException("Cannot read " + typeof(T).Name + ": " + e.Message, E_FAIL);
			}
		}

		public void GetHead(ref KHADATACONV_COMMON_HEAD pHead) { pHead = Get<KHADATACONV_COMMON_HEAD>(0); }
		public void GetMeasCond(ref KHADATACONV_MEASCOND pMeasCond) { pMeasCond = Get<KHADATACONV_MEASCOND>(0); }
		public void GetComment(ref KHADATACONV_COMMENT pComment) { pComment = Get<KHADATACONV_COMMENT>(0); }
		public void GetACPowerConfirm(ref KHADATACONV_ACPOWER_CONFIRM pAcPower) { pAcPower = Get<KHADATACONV_ACPOWER_CONFIRM>(0); }
		public void GetTestCond(ref KHADATACONV_HR_TESTCOND_IEC32 pTestCond) { pTestCond = Get<KHADATACONV_HR_TESTCOND_IEC32>(0); }
		public void GetTestResult(ref KHADATACONV_HR_TESTRESULT_IEC32 pTestResult) { pTestResult = Get<KHADATACONV_HR_TESTRESULT_IEC32>(0); }
		public void GetTestCond(ref KHADATACONV_HR_TESTCOND_IEC312 pTestCond) { pTestCond = Get<KHADATACONV_HR_TESTCOND_IEC312>(0); }
		public void GetTestResult(ref KHADATACONV_HR_TESTRESULT_IEC312 pTestResult) { pTestResult = Get<KHADATACONV_HR_TESTRESULT_IEC312>(0); }
		public void GetTestCond(ref KHADATACONV_VR_TESTCOND pTestCond) { pTestCond = Get<KHADATACONV_VR_TESTCOND>(0); }
		public void GetTestResult(ref KHADATACONV_VR_TESTRESULT pTestResult) { pTestResult = Get<KHADATACONV_VR_TESTRESULT>(0); }
		public void GetFlickerStrage(ref int lCh, ref KHADATACONV_VR_FLICKER_STORAGE_CH pStorage) { pStorage = Get<KHADATACONV_VR_FLICKER_STORAGE_CH>(lCh); }

		// Frames are numbered from 0; a frame past the last one throws COMException DISP_E_BADINDEX.
		public void GetFrameStream(ref int lFrame, ref KHADATACONV_HR_FRAME_STREAM pStream) { pStream = Get<KHADATACONV_HR_FRAME_STREAM>(lFrame); }

		public void GetFileStream(ref int lSegment, ref int lPoint, ref KHADATACONV_VR_SEGMENT_STREAM_CH pStream)
		{
			if (stream == null)
				throw new COMException("No segment stream in this file", E_FAIL);
			if (lSegment < 0 || lSegment >= stream.Length || lPoint < 0 || lPoint >= stream[lSegment].Length / 3)
				throw new COMException("No point " + lPoint + " in segment " + lSegment, DISP_E_BADINDEX);
			double[] d = stream[lSegment];
			int i = lPoint * 3;
			pStream.ch = new KHADATACONV_VR_SEGMENT_STREAM_DATA[3];
			pStream.ch[0].dData = d[i];
			pStream.ch[1].dData = d[i + 1];
			pStream.ch[2].dData = d[i + 2];
		}
	}

	static class KhaFormat
	{
		sealed class Field
		{
			internal FieldInfo Info;
			internal Type Element;
			internal int Size;
		}

		static readonly Dictionary<Type, Field[]> fields = new Dictionary<Type, Field[]>();

		static Field[] Fields(Type t)
		{
			lock (fields)
			{
				Field[] f;
				if (fields.TryGetValue(t, out f))
					return f;
				FieldInfo[] fi = t.GetFields(BindingFlags.Public | BindingFlags.Instance);
				Array.Sort(fi, (a, b) => a.MetadataToken.CompareTo(b.MetadataToken));
				f = new Field[fi.Length];
				for (int i = 0; i < fi.Length; i++)
				{
					f[i] = new Field { Info = fi[i], Element = fi[i].FieldType.GetElementType() };
					if (f[i].Element != null)
						f[i].Size = ((MarshalAsAttribute)Attribute.GetCustomAttribute(fi[i], typeof(MarshalAsAttribute))).SizeConst;
				}
				fields[t] = f;
				return f;
			}
		}

		internal static void Write(BinaryWriter w, Type t, object v)
		{
			if (t == typeof(string))
			{
				w.Write(v != null);
				if (v != null)
					w.Write((string)v);
			}
			else if (t == typeof(int)) w.Write((int)v);
			else if (t == typeof(short)) w.Write((short)v);
			else if (t == typeof(double)) w.Write((double)v);
			else if (t == typeof(DateTime)) w.Write(((DateTime)v).ToBinary());
			else if (t.IsEnum) w.Write(Convert.ToInt32(v));
			else
				foreach (Field f in Fields(t))
				{
					object fv = f.Info.GetValue(v);
					if (f.Element == null)
					{
						Write(w, f.Info.FieldType, fv);
						continue;
					}
					Array a = (Array)fv;
					if (a != null && a.Length > f.Size)
						throw new ArgumentException(t.Name + "." + f.Info.Name + " holds more than " + f.Size + " elements");
					object empty = f.Element.IsValueType ? Activator.CreateInstance(f.Element) : null;
					for (int i = 0; i < f.Size; i++)
						Write(w, f.Element, a != null && i < a.Length ? a.GetValue(i) : empty);
				}
		}

		internal static object Read(BinaryReader r, Type t)
		{
			if (t == typeof(string)) return r.ReadBoolean() ? r.ReadString() : null;
			if (t == typeof(int)) return r.ReadInt32();
			if (t == typeof(short)) return r.ReadInt16();
			if (t == typeof(double)) return r.ReadDouble();
			if (t == typeof(DateTime)) return DateTime.FromBinary(r.ReadInt64());
			if (t.IsEnum) return Enum.ToObject(t, r.ReadInt32());
			object o = Activator.CreateInstance(t);
			foreach (Field f in Fields(t))
			{
				if (f.Element == null)
				{
					f.Info.SetValue(o, Read(r, f.Info.FieldType));
					continue;
				}
				Array a = Array.CreateInstance(f.Element, f.Size);
				int[] ia = a as int[];
				double[] da = a as double[];
				for (int i = 0; i < f.Size; i++)
				{
					if (ia != null) ia[i] = r.ReadInt32();
					else if (da != null) da[i] = r.ReadDouble();
					else a.SetValue(Read(r, f.Element), i);
				}
				f.Info.SetValue(o, a);
			}
			return o;
		}
	}
}
