/*
 * Reaches R12Props and R12Register through the assembly alias part1 and the change list through
 * Jalrono.RayCam, then runs once from top to bottom. It edits and copies the props, reports a gain
 * the setter rejects, edits a register set, copies it into a second set, and lists the entries the
 * first set reports as changed.
 */
extern alias part1;

using System;
using R12Props = part1::CamView4.R12Props;
using R12Register = part1::CamView4.R12Register;
using Jalrono.RayCam;

/// <summary>
/// Builds an R12Props and an R12 register set, edits and copies them, and prints what changed and
/// what a range check refuses.
/// </summary>
internal static class Example
{
    private static unsafe void Main()
    {
        R12Props xProps = new R12Props();
        xProps.propExpTime = 5000;
        xProps.propPGAGain = 3;
        R12Props xCopy = new R12Props(xProps);
        Console.WriteLine("R12Props copy: exposure " + xCopy.propExpTime + ", PGA gain " + xCopy.propPGAGain);
        try
        {
            xProps.propPGAGain = 7;
        }
        catch (ArgumentOutOfRangeException ex)
        {
            Console.WriteLine("Refused: " + ex.Message.Split('\n')[0]);
        }

        R12Register xRegisters = new R12Register();
        xRegisters.propReg115 = 13;
        xRegisters.propReg122 = 3;
        xRegisters.propReg0 = 99;
        R12Register xOther = new R12Register();
        xOther.Set(xRegisters);
        Console.WriteLine("Copied set: register 115 = " + xOther.propReg115 + ", register 0 = " + xOther.propReg0);

        RegisterChangeList xChanged = new RegisterChangeList();
        // xChanged is a local struct, so taking its address needs no pinning and stays valid for
        // the whole call.
        xRegisters.GetChanged(&xChanged);
        Console.WriteLine("Changed registers: " + xChanged.iCount);
        for (int i = 0; i < xChanged.iCount; i++)
            Console.WriteLine("  " + xChanged.aushAddress[i] + " = " + xChanged.auValue[i]);
    }
}
