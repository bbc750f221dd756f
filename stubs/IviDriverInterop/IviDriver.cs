// Stands in for the IVI driver COM interfaces (Ivi.Driver.Interop) that instrument drivers hand out.
namespace Ivi.Driver.Interop
{
	public interface IIviDriverIdentity
	{
		string InstrumentModel { get; }
		string InstrumentFirmwareRevision { get; }
	}

	public interface IIviDriverOperation
	{
		void InvalidateAllAttributes();
	}
}
