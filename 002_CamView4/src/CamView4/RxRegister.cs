using System.Runtime.InteropServices;

namespace CamView4;

/// <summary>
/// Base for a register set that records which registers changed since the last exchange.
/// </summary>
public abstract class RxRegister
{
    protected bool[] pbRegisterChanged;

    protected int iRegisterCount;

    public uint[] pushAllRegs;

    public RxRegister()
    {
    }

    public abstract void Set(RxRegister xPTR12Props);

    /// <summary>
    /// Takes in a list of registers to change and reports success as a one-byte bool for native
    /// callers.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public abstract unsafe bool SetChanged(RegisterChangeList* pxChangingRegs);

    [return: MarshalAs(UnmanagedType.U1)]
    public abstract unsafe bool GetChanged(RegisterChangeList* pxChangedRegs);
}
