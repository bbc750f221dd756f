// Stands in for the maker's data-conversion COM library: writes result files in the stand-in's layout (for a simulated instrument and tests).
using System;
using System.Collections.Generic;
using System.IO;

namespace KHADATACONV3Lib
{
	// Array fields left null or short are written as zero/null elements up to their fixed size.
	public class KhaFileWriter
	{
		readonly Dictionary<string, List<byte[]>> sections = new Dictionary<string, List<byte[]>>();

		public void SetHead(KHADATACONV_COMMON_HEAD head) { Put(0, head); }
		public void SetMeasCond(KHADATACONV_MEASCOND measCond) { Put(0, measCond); }
		public void SetComment(KHADATACONV_COMMENT comment) { Put(0, comment); }
		public void SetACPowerConfirm(KHADATACONV_ACPOWER_CONFIRM acPower) { Put(0, acPower); }
		public void SetTestCond(KHADATACONV_HR_TESTCOND_IEC32 testCond) { Put(0, testCond); }
		public void SetTestCond(KHADATACONV_HR_TESTCOND_IEC312 testCond) { Put(0, testCond); }
		public void SetTestCond(KHADATACONV_VR_TESTCOND testCond) { Put(0, testCond); }
		public void SetTestResult(KHADATACONV_HR_TESTRESULT_IEC32 testResult) { Put(0, testResult); }
		public void SetTestResult(KHADATACONV_HR_TESTRESULT_IEC312 testResult) { Put(0, testResult); }
		public void SetTestResult(KHADATACONV_VR_TESTRESULT testResult) { Put(0, testResult); }
		public void SetFlickerStorage(int ch, KHADATACONV_VR_FLICKER_STORAGE_CH storage) { Put(ch, storage); }

		public void AddFrame(KHADATACONV_HR_FRAME_STREAM frame)
		{
			List<byte[]> items;
			Put(sections.TryGetValue(typeof(KHADATACONV_HR_FRAME_STREAM).Name, out items) ? items.Count : 0, frame);
		}

		// values[point, ch] with ch 0 to 2.
		public void SetSegmentStream(int segment, double[,] values)
		{
			if (values.GetLength(1) != 3)
				throw new ArgumentException("values must be [points, 3]");
			byte[] b = new byte[values.Length * 8];
			Buffer.BlockCopy(values, 0, b, 0, b.Length);
			Set(KhaFile.StreamSection, segment, b, () => new byte[0]);
		}

		public byte[] ToArray()
		{
			MemoryStream m = new MemoryStream();
			BinaryWriter w = new BinaryWriter(m);
			w.Write(KhaFile.Magic);
			foreach (KeyValuePair<string, List<byte[]>> s in sections)
			{
				w.Write(s.Key);
				w.Write(s.Value.Count);
				foreach (byte[] b in s.Value)
				{
					w.Write(b.Length);
					w.Write(b);
				}
			}
			w.Flush();
			return m.ToArray();
		}

		public void Save(string path)
		{
			File.WriteAllBytes(path, ToArray());
		}

		void Put<T>(int index, T value) where T : struct
		{
			Set(typeof(T).Name, index, Bytes(typeof(T), value), () => Bytes(typeof(T), default(T)));
		}

		static byte[] Bytes(Type t, object value)
		{
			MemoryStream m = new MemoryStream();
			BinaryWriter w = new BinaryWriter(m);
			KhaFormat.Write(w, t, value);
			w.Flush();
			return m.ToArray();
		}

		void Set(string name, int index, byte[] item, Func<byte[]> gap)
		{
			List<byte[]> items;
			if (!sections.TryGetValue(name, out items))
				sections[name] = items = new List<byte[]>();
			while (items.Count < index)
				items.Add(gap());
			if (index == items.Count)
				items.Add(item);
			else
				items[index] = item;
		}
	}
}
