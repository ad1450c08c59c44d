using System;
using System.Runtime.InteropServices;
using Jalrono.RayCam;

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

    /// <summary>
    /// Gives the set its register image and change flags, one of each per address.
    /// </summary>
    protected void Allocate(int iCount)
    {
        iRegisterCount = iCount;
        pushAllRegs = new uint[iCount];
        pbRegisterChanged = new bool[iCount];
    }

    /// <summary>
    /// The addresses this set exchanges with a camera; null means every address.
    /// </summary>
    protected virtual ushort[] ExchangedRegisters
    {
        get { return null; }
    }

    private bool IsExchanged(int iAddress)
    {
        return iAddress < iRegisterCount && (ExchangedRegisters == null || Array.IndexOf(ExchangedRegisters, (ushort)iAddress) >= 0);
    }

    /// <summary>
    /// Lists every exchanged address with its current value.
    /// </summary>
    public unsafe void ListRegisters(RegisterChangeList* pxRegs)
    {
        for (int i = 0; i < iRegisterCount; i++)
        {
            if (IsExchanged(i))
                pxRegs->Add((ushort)i, pushAllRegs[i]);
        }
    }

    /// <summary>
    /// Takes in the values of the listed registers that this set exchanges, without flagging them.
    /// Returns whether any register was taken in.
    /// </summary>
    public unsafe bool TakeInRegisters(RegisterChangeList* pxRegs)
    {
        bool bAny = false;
        for (int i = 0; i < pxRegs->iCount; i++)
        {
            int iAddress = pxRegs->aushAddress[i];
            if (IsExchanged(iAddress))
            {
                pushAllRegs[iAddress] = pxRegs->auValue[i];
                bAny = true;
            }
        }
        return bAny;
    }

    /// <summary>
    /// Hands over each flagged register that this set exchanges, with its value, and clears its flag.
    /// A register that no longer fits into the list stays flagged. Returns whether any was handed over.
    /// </summary>
    protected unsafe bool HandOverChanged(RegisterChangeList* pxRegs)
    {
        bool bAny = false;
        for (int i = 0; i < iRegisterCount; i++)
        {
            if (pbRegisterChanged[i] && IsExchanged(i) && pxRegs->Add((ushort)i, pushAllRegs[i]))
            {
                pbRegisterChanged[i] = false;
                bAny = true;
            }
        }
        return bAny;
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
