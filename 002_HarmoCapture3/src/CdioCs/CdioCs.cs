/*
 * Declares four unsafe delegate types that share one signature: each takes a short, two ints and
 * an untyped pointer, and returns int.
 */
namespace CdioCs
{
    public unsafe delegate int PDMCOUNTCALLBACK(short Id, int wParam, int lParam, void* Param);

    public unsafe delegate int PDMSTOPCALLBACK(short Id, int wParam, int lParam, void* Param);

    public unsafe delegate int PINTCALLBACK(short Id, int wParam, int lParam, void* Param);

    public unsafe delegate int PTRGCALLBACK(short Id, int wParam, int lParam, void* Param);
}
