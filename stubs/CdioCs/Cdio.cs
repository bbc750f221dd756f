// Stands in for the digital I/O board's .NET wrapper (class CdioCs.Cdio): one simulated board whose input port reads
// "line power on, remote" (bit 0x01, bit 0x08; 0x40 and 0x80 clear: every impedance step fitted) and which keeps what is output.
namespace CdioCs
{
	public class Cdio
	{
		public const string DeviceName = "DIO000";
		const int DIO_ERR_DLL_INVALID_ID = 10000, DIO_ERR_INFO_INVALID_DEVICE = 10003, DIO_ERR_SYS_PORT_NO = 20001;
		const short BoardId = 1;
		public static byte Input = 0x09;
		public static readonly byte[] Output = new byte[1];
		bool open;

		public int QueryDeviceName(short Index, out string DeviceName, out string Device)
		{
			DeviceName = Index == 0 ? Cdio.DeviceName : null;
			Device = Index == 0 ? "DIO-SIM" : null;
			return Index == 0 ? 0 : DIO_ERR_INFO_INVALID_DEVICE;
		}

		public int Init(string DeviceName, out short Id)
		{
			Id = DeviceName == Cdio.DeviceName ? BoardId : (short)0;
			open = Id == BoardId;
			return open ? 0 : DIO_ERR_INFO_INVALID_DEVICE;
		}

		public int Exit(short Id)
		{
			if (!Valid(Id))
				return DIO_ERR_DLL_INVALID_ID;
			open = false;
			return 0;
		}

		public int GetMaxPorts(short Id, out short InPortNum, out short OutPortNum)
		{
			InPortNum = OutPortNum = (short)(Valid(Id) ? 1 : 0);
			return Valid(Id) ? 0 : DIO_ERR_DLL_INVALID_ID;
		}

		public int InpByte(short Id, short PortNo, out byte Data)
		{
			Data = Input;
			return !Valid(Id) ? DIO_ERR_DLL_INVALID_ID : PortNo != 0 ? DIO_ERR_SYS_PORT_NO : 0;
		}

		public int OutByte(short Id, short PortNo, byte Data)
		{
			if (!Valid(Id))
				return DIO_ERR_DLL_INVALID_ID;
			if (PortNo != 0)
				return DIO_ERR_SYS_PORT_NO;
			Output[0] = Data;
			return 0;
		}

		public int OutBit(short Id, short BitNo, byte Data)
		{
			if (!Valid(Id))
				return DIO_ERR_DLL_INVALID_ID;
			if (BitNo < 0 || BitNo > 7)
				return DIO_ERR_SYS_PORT_NO;
			Output[0] = (byte)(Data != 0 ? Output[0] | (1 << BitNo) : Output[0] & ~(1 << BitNo));
			return 0;
		}

		bool Valid(short Id)
		{
			return open && Id == BoardId;
		}
	}
}
