/*
 * Maps a block of 128 sensor registers onto one property per index, so that a view built on the
 * System.ComponentModel attributes can show them by category and edit the writable ones. Every
 * property reads and writes the base-class array pushAllRegs at its own index. The sixteen
 * properties without ReadOnly(true) also set the matching entry of pbRegisterChanged, while the
 * rest store without flagging. SetChanged and GetChanged hand a native RegisterChangeList pointer
 * straight to the base helpers TakeInRegisters and HandOverChanged, and Set copies the raw values
 * of another instance. The constructor calls Allocate(128) before anything else, and the accessors
 * index entries 0 through 127 of that storage.
 */
namespace CamView4
{
    using System;
    using System.ComponentModel;

    /// <summary>
    /// Register storage and change tracking live in RxRegister. This class adds three things: the
    /// register count, the mapping from index to property, and the display attributes. To change
    /// what a register means, edit its attributes and decide whether its setter raises the flag.
    /// Leave the index used in both accessors unchanged.
    /// </summary>
    public class R12Register : RxRegister
    {
        /// <summary>
        /// Runs the base allocation once per instance, so every property below can index its entry
        /// as soon as the object exists.
        /// </summary>
        public R12Register()
        {
            // The highest property index is 127, so 128 is the smallest count that covers every
            // accessor. With a smaller count, the upper properties would index entries that were
            // never requested. With a larger one, some entries would have no property.
            Allocate(128);
        }

        /// <summary>
        /// Takes in the registers the camera changed; see RxRegister.TakeInRegisters.
        /// </summary>
        public override unsafe bool SetChanged(Jalrono.RayCam.RegisterChangeList* pxChangingRegs)
        {
            // Returns whatever TakeInRegisters reports. This override adds no checks of its own,
            // so the pointer reaches the base helper exactly as the caller passed it. Because the
            // signature takes a pointer, callers need an unsafe context.
            return TakeInRegisters(pxChangingRegs);
        }

        /// <summary>
        /// Hands over the registers edited here; see RxRegister.HandOverChanged.
        /// </summary>
        public override unsafe bool GetChanged(Jalrono.RayCam.RegisterChangeList* pxChangedRegs)
        {
            // Mirrors SetChanged in the opposite direction and returns the base helper's result
            // unchanged. Nothing in this class ever clears pbRegisterChanged, so whether flags are
            // reset after a hand-over depends only on HandOverChanged.
            return HandOverChanged(pxChangedRegs);
        }

        /// <summary>
        /// Copies raw values only and leaves pbRegisterChanged untouched. Registers taken over this
        /// way are not flagged, and any flag already set on this instance stays set. The parameter
        /// is the base type, so any RxRegister is accepted. Its pushAllRegs must hold at least as
        /// many entries as this instance's count, because the loop bound comes from this side.
        /// </summary>
        public override void Set( RxRegister xPTR12Props)
        {
            UInt32 index;
            // Caching the count in a local keeps the loop bound fixed. When the UInt32 index is
            // compared with this int, both are promoted to long, so a negative count simply skips
            // the loop instead of wrapping around.
            int iRegisterCount = this.iRegisterCount;

            // Walks indices 0 up to the count minus one. For an instance built by this
            // constructor, that is every index read by the 128 properties.
            for (index = 0; index < iRegisterCount; index++)
            {
                // Assigns element by element without going through the property setters. So no
                // flag is raised even for an editable index such as 71 when its value differs from
                // before.
                this.pushAllRegs[index] = xPTR12Props.pushAllRegs[index];
            }
        }

        /// <summary>
        /// Registers 0 through 68 all follow this read-only pattern. ReadOnly(true) only stops
        /// editing in a designer view, and code can still call the setter. That setter stores the
        /// value without touching pbRegisterChanged, so such a write is not marked the way edits to
        /// the sixteen flagged registers are.
        /// </summary>
        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("0: DNC")]
        public UInt16 propReg0
        {
            // The explicit cast narrows the stored element to UInt16. If an element holds more
            // than 16 bits, only the low 16 survive under the default unchecked context; for
            // example, 70000 would read back as 4464.
            get { return (UInt16)pushAllRegs[0]; }
            // The argument is stored as given with no range check, so the whole 0 to 65535 span of
            // UInt16 reaches the array.
            set { pushAllRegs[0] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("1: DNC")]
        public UInt16 propReg1
        {
            get { return (UInt16)pushAllRegs[1]; }
            set { pushAllRegs[1] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("2: DNC")]
        public UInt16 propReg2
        {
            get { return (UInt16)pushAllRegs[2]; }
            set { pushAllRegs[2] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("3: DNC")]
        public UInt16 propReg3
        {
            get { return (UInt16)pushAllRegs[3]; }
            set { pushAllRegs[3] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("4: DNC")]
        public UInt16 propReg4
        {
            get { return (UInt16)pushAllRegs[4]; }
            set { pushAllRegs[4] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("5: DNC")]
        public UInt16 propReg5
        {
            get { return (UInt16)pushAllRegs[5]; }
            set { pushAllRegs[5] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("6: DNC")]
        public UInt16 propReg6
        {
            get { return (UInt16)pushAllRegs[6]; }
            set { pushAllRegs[6] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("7: DNC")]
        public UInt16 propReg7
        {
            get { return (UInt16)pushAllRegs[7]; }
            set { pushAllRegs[7] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("8: DNC")]
        public UInt16 propReg8
        {
            get { return (UInt16)pushAllRegs[8]; }
            set { pushAllRegs[8] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("9: DNC")]
        public UInt16 propReg9
        {
            get { return (UInt16)pushAllRegs[9]; }
            set { pushAllRegs[9] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("10: DNC")]
        public UInt16 propReg10
        {
            get { return (UInt16)pushAllRegs[10]; }
            set { pushAllRegs[10] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("11: DNC")]
        public UInt16 propReg11
        {
            get { return (UInt16)pushAllRegs[11]; }
            set { pushAllRegs[11] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("12: DNC")]
        public UInt16 propReg12
        {
            get { return (UInt16)pushAllRegs[12]; }
            set { pushAllRegs[12] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("13: DNC")]
        public UInt16 propReg13
        {
            get { return (UInt16)pushAllRegs[13]; }
            set { pushAllRegs[13] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("14: DNC")]
        public UInt16 propReg14
        {
            get { return (UInt16)pushAllRegs[14]; }
            set { pushAllRegs[14] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("15: DNC")]
        public UInt16 propReg15
        {
            get { return (UInt16)pushAllRegs[15]; }
            set { pushAllRegs[15] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("16: DNC")]
        public UInt16 propReg16
        {
            get { return (UInt16)pushAllRegs[16]; }
            set { pushAllRegs[16] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("17: DNC")]
        public UInt16 propReg17
        {
            get { return (UInt16)pushAllRegs[17]; }
            set { pushAllRegs[17] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("18: DNC")]
        public UInt16 propReg18
        {
            get { return (UInt16)pushAllRegs[18]; }
            set { pushAllRegs[18] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("19: DNC")]
        public UInt16 propReg19
        {
            get { return (UInt16)pushAllRegs[19]; }
            set { pushAllRegs[19] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("20: DNC")]
        public UInt16 propReg20
        {
            get { return (UInt16)pushAllRegs[20]; }
            set { pushAllRegs[20] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("21: DNC")]
        public UInt16 propReg21
        {
            get { return (UInt16)pushAllRegs[21]; }
            set { pushAllRegs[21] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("22: DNC")]
        public UInt16 propReg22
        {
            get { return (UInt16)pushAllRegs[22]; }
            set { pushAllRegs[22] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("23: DNC")]
        public UInt16 propReg23
        {
            get { return (UInt16)pushAllRegs[23]; }
            set { pushAllRegs[23] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("24: DNC")]
        public UInt16 propReg24
        {
            get { return (UInt16)pushAllRegs[24]; }
            set { pushAllRegs[24] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("25: DNC")]
        public UInt16 propReg25
        {
            get { return (UInt16)pushAllRegs[25]; }
            set { pushAllRegs[25] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("26: DNC")]
        public UInt16 propReg26
        {
            get { return (UInt16)pushAllRegs[26]; }
            set { pushAllRegs[26] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("27: DNC")]
        public UInt16 propReg27
        {
            get { return (UInt16)pushAllRegs[27]; }
            set { pushAllRegs[27] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("28: DNC")]
        public UInt16 propReg28
        {
            get { return (UInt16)pushAllRegs[28]; }
            set { pushAllRegs[28] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("29: DNC")]
        public UInt16 propReg29
        {
            get { return (UInt16)pushAllRegs[29]; }
            set { pushAllRegs[29] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("30: DNC")]
        public UInt16 propReg30
        {
            get { return (UInt16)pushAllRegs[30]; }
            set { pushAllRegs[30] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("31: DNC")]
        public UInt16 propReg31
        {
            get { return (UInt16)pushAllRegs[31]; }
            set { pushAllRegs[31] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("32: DNC")]
        public UInt16 propReg32
        {
            get { return (UInt16)pushAllRegs[32]; }
            set { pushAllRegs[32] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("33: DNC")]
        public UInt16 propReg33
        {
            get { return (UInt16)pushAllRegs[33]; }
            set { pushAllRegs[33] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("34: DNC")]
        public UInt16 propReg34
        {
            get { return (UInt16)pushAllRegs[34]; }
            set { pushAllRegs[34] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("35: DNC")]
        public UInt16 propReg35
        {
            get { return (UInt16)pushAllRegs[35]; }
            set { pushAllRegs[35] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("36: DNC")]
        public UInt16 propReg36
        {
            get { return (UInt16)pushAllRegs[36]; }
            set { pushAllRegs[36] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("37: DNC")]
        public UInt16 propReg37
        {
            get { return (UInt16)pushAllRegs[37]; }
            set { pushAllRegs[37] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("38: DNC")]
        public UInt16 propReg38
        {
            get { return (UInt16)pushAllRegs[38]; }
            set { pushAllRegs[38] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("39: DNC")]
        public UInt16 propReg39
        {
            get { return (UInt16)pushAllRegs[39]; }
            set { pushAllRegs[39] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("40: DNC")]
        public UInt16 propReg40
        {
            get { return (UInt16)pushAllRegs[40]; }
            set { pushAllRegs[40] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("41: DNC")]
        public UInt16 propReg41
        {
            get { return (UInt16)pushAllRegs[41]; }
            set { pushAllRegs[41] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("42: DNC")]
        public UInt16 propReg42
        {
            get { return (UInt16)pushAllRegs[42]; }
            set { pushAllRegs[42] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("43: DNC")]
        public UInt16 propReg43
        {
            get { return (UInt16)pushAllRegs[43]; }
            set { pushAllRegs[43] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("44: DNC")]
        public UInt16 propReg44
        {
            get { return (UInt16)pushAllRegs[44]; }
            set { pushAllRegs[44] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("45: DNC")]
        public UInt16 propReg45
        {
            get { return (UInt16)pushAllRegs[45]; }
            set { pushAllRegs[45] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("46: DNC")]
        public UInt16 propReg46
        {
            get { return (UInt16)pushAllRegs[46]; }
            set { pushAllRegs[46] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("47: DNC")]
        public UInt16 propReg47
        {
            get { return (UInt16)pushAllRegs[47]; }
            set { pushAllRegs[47] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("48: DNC")]
        public UInt16 propReg48
        {
            get { return (UInt16)pushAllRegs[48]; }
            set { pushAllRegs[48] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("49: DNC")]
        public UInt16 propReg49
        {
            get { return (UInt16)pushAllRegs[49]; }
            set { pushAllRegs[49] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("50: DNC")]
        public UInt16 propReg50
        {
            get { return (UInt16)pushAllRegs[50]; }
            set { pushAllRegs[50] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("51: DNC")]
        public UInt16 propReg51
        {
            get { return (UInt16)pushAllRegs[51]; }
            set { pushAllRegs[51] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("52: DNC")]
        public UInt16 propReg52
        {
            get { return (UInt16)pushAllRegs[52]; }
            set { pushAllRegs[52] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("53: DNC")]
        public UInt16 propReg53
        {
            get { return (UInt16)pushAllRegs[53]; }
            set { pushAllRegs[53] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("54: DNC")]
        public UInt16 propReg54
        {
            get { return (UInt16)pushAllRegs[54]; }
            set { pushAllRegs[54] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("55: DNC")]
        public UInt16 propReg55
        {
            get { return (UInt16)pushAllRegs[55]; }
            set { pushAllRegs[55] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("56: DNC")]
        public UInt16 propReg56
        {
            get { return (UInt16)pushAllRegs[56]; }
            set { pushAllRegs[56] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("57: DNC")]
        public UInt16 propReg57
        {
            get { return (UInt16)pushAllRegs[57]; }
            set { pushAllRegs[57] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("58: DNC")]
        public UInt16 propReg58
        {
            get { return (UInt16)pushAllRegs[58]; }
            set { pushAllRegs[58] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("59: DNC")]
        public UInt16 propReg59
        {
            get { return (UInt16)pushAllRegs[59]; }
            set { pushAllRegs[59] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("60: DNC")]
        public UInt16 propReg60
        {
            get { return (UInt16)pushAllRegs[60]; }
            set { pushAllRegs[60] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("61: DNC")]
        public UInt16 propReg61
        {
            get { return (UInt16)pushAllRegs[61]; }
            set { pushAllRegs[61] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("62: DNC")]
        public UInt16 propReg62
        {
            get { return (UInt16)pushAllRegs[62]; }
            set { pushAllRegs[62] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("63: DNC")]
        public UInt16 propReg63
        {
            get { return (UInt16)pushAllRegs[63]; }
            set { pushAllRegs[63] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("64: DNC")]
        public UInt16 propReg64
        {
            get { return (UInt16)pushAllRegs[64]; }
            set { pushAllRegs[64] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("65: DNC")]
        public UInt16 propReg65
        {
            get { return (UInt16)pushAllRegs[65]; }
            set { pushAllRegs[65] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("66: DNC")]
        public UInt16 propReg66
        {
            get { return (UInt16)pushAllRegs[66]; }
            set { pushAllRegs[66] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("67: DNC")]
        public UInt16 propReg67
        {
            get { return (UInt16)pushAllRegs[67]; }
            set { pushAllRegs[67] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("68: DNC")]
        public UInt16 propReg68
        {
            get { return (UInt16)pushAllRegs[68]; }
            set { pushAllRegs[68] = value; }
        }

        /// <summary>
        /// Only bits 1 and 0 are named for this register, which gives four settings, 0 to 3. The
        /// setter does not mask, so a value such as 6 is stored with bit 2 set as well.
        /// </summary>
        [Category("Image flipping"), Description("Flips the image."), DisplayName("69: Image_flipping[1:0] ")]
        public UInt16 propReg69
        {
            get {
                return (UInt16)pushAllRegs[69];
            }
            set 
            {
                pushAllRegs[69] = value;
                // Raising the flag after storing is what sets the sixteen editable registers apart
                // from the rest. Without this line an edit would change pushAllRegs but stay
                // unmarked in pbRegisterChanged.
                pbRegisterChanged[69] = true;
            }
        }

        /// <summary>
        /// Two single-bit fields share this register. A value of 1 sets only Exp_ext, 2 sets only
        /// Exp_dual, and 3 sets both. The setter writes the whole value, so to change one bit, read
        /// the current value and combine it, for example propReg70 | 2.
        /// </summary>
        [Category("Exposure and HDR"), Description("Switches and enables between the different HDR modes."), DisplayName("70: Exp_dual[1] | Exp_ext[0] ")]
        public UInt16 propReg70
        {
            get
            {
                return (UInt16)pushAllRegs[70];
            }
            set
            {
                pushAllRegs[70] = value;
                pbRegisterChanged[70] = true;
            }
        }

        /// <summary>
        /// The exposure time is a 24-bit field split across this register, which holds bits 15 to
        /// 0, and register 72, which holds bits 23 to 16. For example, 100000 is 0x0186A0, so this
        /// register gets 0x86A0 (34464) and register 72 gets 1.
        /// </summary>
        [Category("Exposure and HDR"), Description("Defines the lower bytes of the exposure time."), DisplayName("71: Exp_time[15:0] ")]
        public UInt16 propReg71
        {
            get
            {
                return (UInt16)pushAllRegs[71];
            }
            set
            {
                pushAllRegs[71] = value;
                pbRegisterChanged[71] = true;
            }
        }
        
        /// <summary>
        /// Each half has its own setter and flag. When a new exposure time changes the upper part,
        /// both properties must be written. Going from 65535 to 65536, for example, changes
        /// register 71 from 65535 to 0 and this register from 0 to 1.
        /// </summary>
        [Category("Exposure and HDR"), Description("Defines the upper byte of the exposure time."), DisplayName("72: Exp_time[23:16] ")]
        public UInt16 propReg72
        {
            get
            {
                return (UInt16)pushAllRegs[72];
            }
            set
            {
                pushAllRegs[72] = value;
                pbRegisterChanged[72] = true;
            }
        }

        /// <summary>
        /// Uses the same 24-bit split as registers 71 and 72, for the second exposure time that
        /// sits alongside the mode bits in register 70. No check ties the two exposure times
        /// together, so any combination can be stored.
        /// </summary>
        [Category("Exposure and HDR"), Description("Defines the lower bytes of the second exposure time in HDR mode."), DisplayName("73: Exp_time2[15:0] ")]
        public UInt16 propReg73
        {
            get
            {
                return (UInt16)pushAllRegs[73];
            }
            set
            {
                pushAllRegs[73] = value;
                pbRegisterChanged[73] = true;
            }
        }
        
        /// <summary>
        /// Holds bits 23 to 16 of the second exposure time. For example, 200000 is 0x030D40, which
        /// puts 0x0D40 (3392) in register 73 and 3 in this register.
        /// </summary>
        [Category("Exposure and HDR"), Description("Defines the upper bytes of the second exposure time in HDR mode."), DisplayName("74: Exp_time2[23:16] ")]
        public UInt16 propReg74
        {
            get
            {
                return (UInt16)pushAllRegs[74];
            }
            set
            {
                pushAllRegs[74] = value;
                pbRegisterChanged[74] = true;
            }
        }

        /// <summary>
        /// The display name gives this register bits 15 to 0 of the first kneepoint, and register
        /// 76 holds bits 23 to 16. For example, a kneepoint of 70000 is 65536 plus 4464, so this
        /// register gets 4464 and register 76 gets 1.
        /// </summary>
        [Category("Exposure and HDR"), Description("Defines the lower byte of the first kneepoint."), DisplayName("75: Exp_kp1[15:0]")]
        public UInt16 propReg75
        {
            get
            {
                return (UInt16)pushAllRegs[75];
            }
            set
            {
                pushAllRegs[75] = value;
                pbRegisterChanged[75] = true;
            }
        }

        /// <summary>
        /// Holds the upper part of the first kneepoint. Its flag is independent of register 75, so
        /// writing only this half leaves the lower half and its flag as they were.
        /// </summary>
        [Category("Exposure and HDR"), Description("Defines the upper byte of the first kneepoint."), DisplayName("76: Exp_kp1[23:16]")]
        public UInt16 propReg76
        {
            get
            {
                return (UInt16)pushAllRegs[76];
            }
            set
            {
                pushAllRegs[76] = value;
                pbRegisterChanged[76] = true;
            }
        }

        /// <summary>
        /// Uses the same two-register split as the first kneepoint: this register carries bits 15
        /// to 0 and register 78 carries bits 23 to 16. The setter checks nothing against the first
        /// kneepoint.
        /// </summary>
        [Category("Exposure and HDR"), Description("Defines the lower bytes of the second kneepoint."), DisplayName("77: Exp_kp2[15:0]")]
        public UInt16 propReg77
        {
            get
            {
                return (UInt16)pushAllRegs[77];
            }
            set
            {
                pushAllRegs[77] = value;
                pbRegisterChanged[77] = true;
            }
        }
        
        /// <summary>
        /// Holds the upper part of the second kneepoint. When the value crosses a multiple of
        /// 65536, register 77 also has to be written.
        /// </summary>
        [Category("Exposure and HDR"), Description("Defines the upper byte of the second kneepoint."), DisplayName("78: Exp_kp2[23:16]")]
        public UInt16 propReg78
        {
            get
            {
                return (UInt16)pushAllRegs[78];
            }
            set
            {
                pushAllRegs[78] = value;
                pbRegisterChanged[78] = true;
            }
        }
        
        /// <summary>
        /// Two bits, so values 0 to 3 fit. Larger values are stored unmasked along with their
        /// higher bits.
        /// </summary>
        [Category("Exposure and HDR"), Description("Defines the number of slopes for the HDR mode."), DisplayName("79: Number_slopes[1:0]")]
        public UInt16 propReg79
        {
            get
            {
                return (UInt16)pushAllRegs[79];
            }
            set
            {
                pushAllRegs[79] = value;
                pbRegisterChanged[79] = true;
            }
        }

        /// <summary>
        /// Registers 80 to 86 go back to the read-only, unflagged pattern between the exposure
        /// block and the two offset registers.
        /// </summary>
        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("80: DNC")]
        public UInt16 propReg80
        {
            get { return (UInt16)pushAllRegs[80]; }
            set { pushAllRegs[80] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("81: DNC")]
        public UInt16 propReg81
        {
            get { return (UInt16)pushAllRegs[81]; }
            set { pushAllRegs[81] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("82: DNC")]
        public UInt16 propReg82
        {
            get { return (UInt16)pushAllRegs[82]; }
            set { pushAllRegs[82] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("83: DNC")]
        public UInt16 propReg83
        {
            get { return (UInt16)pushAllRegs[83]; }
            set { pushAllRegs[83] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("84: DNC")]
        public UInt16 propReg84
        {
            get { return (UInt16)pushAllRegs[84]; }
            set { pushAllRegs[84] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("85: DNC")]
        public UInt16 propReg85
        {
            get { return (UInt16)pushAllRegs[85]; }
            set { pushAllRegs[85] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("86: DNC")]
        public UInt16 propReg86
        {
            get { return (UInt16)pushAllRegs[86]; }
            set { pushAllRegs[86] = value; }
        }

        /// <summary>
        /// The display name gives a 12-bit field, 0 to 4095. The setter does not mask. For example,
        /// 5000 is 0x1388 and would be stored with bit 12 set.
        /// </summary>
        [Category("Offset"), Description("Defines offset for bottom channels."), DisplayName("87: Offset_bop[11:0] ")]
        public UInt16 propReg87
        {
            get
            {
                return (UInt16)pushAllRegs[87];
            }
            set
            {
                pushAllRegs[87] = value;
                pbRegisterChanged[87] = true;
            }
        }
        
        /// <summary>
        /// This register is set and flagged on its own, separately from register 87. Changing the
        /// offset of one channel group leaves the other's value and flag unchanged.
        /// </summary>
        [Category("Offset"), Description("Defines offset for top channels."), DisplayName("88: Offset_top[11:0]")]
        public UInt16 propReg88
        {
            get
            {
                return (UInt16)pushAllRegs[88];
            }
            set
            {
                pushAllRegs[88] = value;
                pbRegisterChanged[88] = true;
            }
        }

        /// <summary>
        /// Registers 89 to 114 repeat the read-only pattern up to the gain registers.
        /// </summary>
        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("89: DNC")]
        public UInt16 propReg89
        {
            get { return (UInt16)pushAllRegs[89]; }
            set { pushAllRegs[89] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("90: DNC")]
        public UInt16 propReg90
        {
            get { return (UInt16)pushAllRegs[90]; }
            set { pushAllRegs[90] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("91: DNC")]
        public UInt16 propReg91
        {
            get { return (UInt16)pushAllRegs[91]; }
            set { pushAllRegs[91] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("92: DNC")]
        public UInt16 propReg92
        {
            get { return (UInt16)pushAllRegs[92]; }
            set { pushAllRegs[92] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("93: DNC")]
        public UInt16 propReg93
        {
            get { return (UInt16)pushAllRegs[93]; }
            set { pushAllRegs[93] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("94: DNC")]
        public UInt16 propReg94
        {
            get { return (UInt16)pushAllRegs[94]; }
            set { pushAllRegs[94] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("95: DNC")]
        public UInt16 propReg95
        {
            get { return (UInt16)pushAllRegs[95]; }
            set { pushAllRegs[95] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("96: DNC")]
        public UInt16 propReg96
        {
            get { return (UInt16)pushAllRegs[96]; }
            set { pushAllRegs[96] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("97: DNC")]
        public UInt16 propReg97
        {
            get { return (UInt16)pushAllRegs[97]; }
            set { pushAllRegs[97] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("98: DNC")]
        public UInt16 propReg98
        {
            get { return (UInt16)pushAllRegs[98]; }
            set { pushAllRegs[98] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("99: DNC")]
        public UInt16 propReg99
        {
            get { return (UInt16)pushAllRegs[99]; }
            set { pushAllRegs[99] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("100: DNC")]
        public UInt16 propReg100
        {
            get { return (UInt16)pushAllRegs[100]; }
            set { pushAllRegs[100] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("101: DNC")]
        public UInt16 propReg101
        {
            get { return (UInt16)pushAllRegs[101]; }
            set { pushAllRegs[101] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("102: DNC")]
        public UInt16 propReg102
        {
            get { return (UInt16)pushAllRegs[102]; }
            set { pushAllRegs[102] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("103: DNC")]
        public UInt16 propReg103
        {
            get { return (UInt16)pushAllRegs[103]; }
            set { pushAllRegs[103] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("104: DNC")]
        public UInt16 propReg104
        {
            get { return (UInt16)pushAllRegs[104]; }
            set { pushAllRegs[104] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("105: DNC")]
        public UInt16 propReg105
        {
            get { return (UInt16)pushAllRegs[105]; }
            set { pushAllRegs[105] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("106: DNC")]
        public UInt16 propReg106
        {
            get { return (UInt16)pushAllRegs[106]; }
            set { pushAllRegs[106] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("107: DNC")]
        public UInt16 propReg107
        {
            get { return (UInt16)pushAllRegs[107]; }
            set { pushAllRegs[107] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("108: DNC")]
        public UInt16 propReg108
        {
            get { return (UInt16)pushAllRegs[108]; }
            set { pushAllRegs[108] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("109: DNC")]
        public UInt16 propReg109
        {
            get { return (UInt16)pushAllRegs[109]; }
            set { pushAllRegs[109] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("110: DNC")]
        public UInt16 propReg110
        {
            get { return (UInt16)pushAllRegs[110]; }
            set { pushAllRegs[110] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("111: DNC")]
        public UInt16 propReg111
        {
            get { return (UInt16)pushAllRegs[111]; }
            set { pushAllRegs[111] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("112: DNC")]
        public UInt16 propReg112
        {
            get { return (UInt16)pushAllRegs[112]; }
            set { pushAllRegs[112] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("113: DNC")]
        public UInt16 propReg113
        {
            get { return (UInt16)pushAllRegs[113]; }
            set { pushAllRegs[113] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("114: DNC")]
        public UInt16 propReg114
        {
            get { return (UInt16)pushAllRegs[114]; }
            set { pushAllRegs[114] = value; }
        }

        /// <summary>
        /// Packs two fields into one register: PGA_div in bit 3 and PGA_gain in bits 2 to 0. For
        /// example, 11 is binary 1011, which gives PGA_div 1 and PGA_gain 3. To change only the
        /// gain, keep bit 3 of the current value when writing.
        /// </summary>
        [Category("Gain"), Description("Defines PGA (analog) gain and PGA divider."), DisplayName("115: PGA_div[3] | PGA_gain[2:0] ")]
        public UInt16 propReg115
        {
            get
            {
                return (UInt16)pushAllRegs[115];
            }
            set
            {
                pushAllRegs[115] = value;
                pbRegisterChanged[115] = true;
            }
        }
        
        /// <summary>
        /// Packs ADC_range_mult into bits 9 and 8 and ADC_range into bits 7 to 0. For example, 704
        /// is 0x2C0, which gives a multiplier of 2 and a range of 0xC0 (192). Only the low ten bits
        /// are named, but nothing clears higher ones.
        /// </summary>
        [Category("Gain"), Description("Defines ADC range and ADC multiplier."), DisplayName("116: ADC_range_mult[9:8] | ADC_range[7:0] ")]
        public UInt16 propReg116
        {
            get
            {
                return (UInt16)pushAllRegs[116];
            }
            set
            {
                pushAllRegs[116] = value;
                pbRegisterChanged[116] = true;
            }
        }

        /// <summary>
        /// Registers 117 to 121 are read-only and unflagged again.
        /// </summary>
        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("117: DNC")]
        public UInt16 propReg117
        {
            get { return (UInt16)pushAllRegs[117]; }
            set { pushAllRegs[117] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("118: DNC")]
        public UInt16 propReg118
        {
            get { return (UInt16)pushAllRegs[118]; }
            set { pushAllRegs[118] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("119: DNC")]
        public UInt16 propReg119
        {
            get { return (UInt16)pushAllRegs[119]; }
            set { pushAllRegs[119] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("120: DNC")]
        public UInt16 propReg120
        {
            get { return (UInt16)pushAllRegs[120]; }
            set { pushAllRegs[120] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("121: DNC")]
        public UInt16 propReg121
        {
            get { return (UInt16)pushAllRegs[121]; }
            set { pushAllRegs[121] = value; }
        }

        /// <summary>
        /// Two named bits, so four test-pattern settings from 0 to 3. Like the other editable
        /// registers, a write here is flagged even when it repeats the current value.
        /// </summary>
        [Category("Test pattern"), Description("Defines test pattern for sensor"), DisplayName("122: Test_pattern[1:0]")]
        public UInt16 propReg122
        {
            get
            {
                return (UInt16)pushAllRegs[122];
            }
            set
            {
                pushAllRegs[122] = value;
                pbRegisterChanged[122] = true;
            }
        }

        /// <summary>
        /// Registers 123 to 126 are the last read-only, unflagged block before the temperature
        /// register.
        /// </summary>
        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("123: DNC")]
        public UInt16 propReg123
        {
            get { return (UInt16)pushAllRegs[123]; }
            set { pushAllRegs[123] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("124: DNC")]
        public UInt16 propReg124
        {
            get { return (UInt16)pushAllRegs[124]; }
            set { pushAllRegs[124] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("125: DNC")]
        public UInt16 propReg125
        {
            get { return (UInt16)pushAllRegs[125]; }
            set { pushAllRegs[125] = value; }
        }

        [ReadOnly(true), Category("Register"), Description("Do not change."), DisplayName("126: DNC")]
        public UInt16 propReg126
        {
            get { return (UInt16)pushAllRegs[126]; }
            set { pushAllRegs[126] = value; }
        }

        /// <summary>
        /// Marked ReadOnly(true) like the other unflagged registers but described separately under
        /// the same Register category. The display name spans bits 15 to 0, so the whole UInt16 is
        /// the reading.
        /// </summary>
        [ReadOnly(true)]
        [Category("Register"), Description("Temperature of the sensor."), DisplayName("127: Temp_sensor[15:0]")]
        public UInt16 propReg127
        {
            get
            {
                return (UInt16)pushAllRegs[127];
            }
            set
            {
                // Stores without setting pbRegisterChanged, so a temperature written here is not
                // flagged like the sixteen editable registers.
                pushAllRegs[127] = value;
            }
        }
    }
}
