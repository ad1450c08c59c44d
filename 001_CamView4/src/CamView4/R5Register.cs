/*
 * Keeps 128 sensor register bytes in the shared pushAllRegs store inherited from RxRegister, and
 * exposes each byte as a propRegN property that editors using System.ComponentModel attributes can
 * list and edit. The constructor asks the base class for 128 entries. Each property then reads or
 * writes entry N directly, and Set overwrites the entries from another RxRegister, so the
 * properties and Set work on the same state. SetChanged and GetChanged report false without
 * touching their arguments. Writing a property or calling Set only changes stored values; nothing
 * in this class talks to the camera.
 */
using System.Runtime.InteropServices;
using Jalrono.RayCam;

namespace CamView4
{
    /// <summary>
    /// Defines the Ray 5 register settings.
    /// </summary>
    public class R5Register : RxRegister
    {
        /// <summary>
        /// Instances must be built through this constructor before any property is used, because
        /// every propRegN indexes pushAllRegs directly and relies on the 128 entries requested
        /// below. No arguments are taken, so each instance starts with whatever contents Allocate
        /// leaves in the store.
        /// </summary>
        public R5Register()
        {
            // The count 128 is the highest property index, 127, plus one. If a property with a
            // higher index is added, this request has to be raised to match, or that property
            // reaches past the entries asked for here.
            Allocate(128);
        }

// Class R5Register Methods:
        /// <summary>
        /// Sets the settings of the register, but does not configure the camera.
        /// </summary>
        public override void Set(RxRegister xPTR5Props)
        {
            // Copies entries 0 through iRegisterCount−1 one at a time in ascending order. The
            // bound is the inherited iRegisterCount, not the literal 128 used in the constructor,
            // so only that many entries are replaced. A count of zero copies nothing. A null
            // source with a positive count throws NullReferenceException on the first read of its
            // pushAllRegs. Any exception partway through leaves the lower indices already
            // overwritten and the higher ones unchanged. The source may be any RxRegister
            // subclass, not only R5Register.
            for (int i = 0; i < iRegisterCount; ++i)
                pushAllRegs[i] = xPTR5Props.pushAllRegs[i];
            return;
        }

        /// <summary>
        /// Returns true if the settings determined by the camera have been changed.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool SetChanged(RegisterChangeList* pxChangingRegs)
        {
            // Always returns false and never reads pxChangingRegs, so the pointer may even be null
            // without harm. Callers that branch on this result always take the no-change path for
            // this register set. The U1 marshaling attribute sends the bool to native callers as a
            // single byte, which is 0 here.
            return false;
        }

        /// <summary>
        /// Returns true if the settings changed in the camera are included in this register.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool GetChanged(RegisterChangeList* pxChangedRegs)
        {
            // Like SetChanged, this leaves the list behind pxChangedRegs unread and unwritten, so
            // entries a caller put there stay as they were. The result is false whatever changed
            // in the camera, and no local register is refreshed from that list.
            return false;
        }
    
// R5Register Properties:
        [System.ComponentModel.DisplayName("0: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg0 { get { return (byte)pushAllRegs[0]; } set { pushAllRegs[0] = value; } }

        /// <summary>
        /// Each propRegN property maps one-to-one onto index N of pushAllRegs. The getter casts the
        /// stored element to byte, and the setter stores the byte back. There is no range check, no
        /// masking and no change flag. Editing a row only changes the in-memory value.
        /// </summary>
        [System.ComponentModel.DisplayName("1: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg1 { get { return (byte)pushAllRegs[1]; } set { pushAllRegs[1] = value; } }
        
        /// <summary>
        /// The display name starts with the register index so rows can be matched to entries. A
        /// grid that sorts names as text would still place "10: DNC" before "2: DNC", because
        /// characters are compared left to right.
        /// </summary>
        [System.ComponentModel.DisplayName("2: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg2 { get { return (byte)pushAllRegs[2]; } set { pushAllRegs[2] = value; } }
        
        /// <summary>
        /// All 128 properties share the category "Register", so a categorized property grid shows
        /// them in a single group. The Description text appears in the grid's help area for the
        /// selected row.
        /// </summary>
        [System.ComponentModel.DisplayName("3: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg3 { get { return (byte)pushAllRegs[3]; } set { pushAllRegs[3] = value; } }
        
        /// <summary>
        /// The explicit cast in each getter narrows the stored element to a byte. If the element
        /// type is a wider integer, the default unchecked context keeps only the low eight bits, so
        /// a stored 300 reads back as 44 (300 − 256). The setters cannot store such a value, but
        /// Set copies elements as they are.
        /// </summary>
        [System.ComponentModel.DisplayName("4: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg4 { get { return (byte)pushAllRegs[4]; } set { pushAllRegs[4] = value; } }
        
        /// <summary>
        /// Writing a byte and reading it back gives the same value, for example 0xFF in and 255
        /// out. The setter assigns the byte into the element without touching any neighbouring
        /// entry, so every register can be edited on its own.
        /// </summary>
        [System.ComponentModel.DisplayName("5: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg5 { get { return (byte)pushAllRegs[5]; } set { pushAllRegs[5] = value; } }
       
        /// <summary>
        /// A property grid edits these rows by calling the same setter that code calls, so an edit
        /// made in the grid and an assignment made in code have exactly the same effect on the
        /// store.
        /// </summary>
        [System.ComponentModel.DisplayName("6: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg6 { get { return (byte)pushAllRegs[6]; } set { pushAllRegs[6] = value; } }
        
        [System.ComponentModel.DisplayName("7: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg7 { get { return (byte)pushAllRegs[7]; } set { pushAllRegs[7] = value; } }
        
        [System.ComponentModel.DisplayName("8: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg8 { get { return (byte)pushAllRegs[8]; } set { pushAllRegs[8] = value; } }
        
        [System.ComponentModel.DisplayName("9: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg9 { get { return (byte)pushAllRegs[9]; } set { pushAllRegs[9] = value; } }
        
        [System.ComponentModel.DisplayName("10: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg10 { get { return (byte)pushAllRegs[10]; } set { pushAllRegs[10] = value; } }
        
        [System.ComponentModel.DisplayName("11: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg11 { get { return (byte)pushAllRegs[11]; } set { pushAllRegs[11] = value; } }
        
        [System.ComponentModel.DisplayName("12: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg12 { get { return (byte)pushAllRegs[12]; } set { pushAllRegs[12] = value; } }
        
        [System.ComponentModel.DisplayName("13: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg13 { get { return (byte)pushAllRegs[13]; } set { pushAllRegs[13] = value; } }

        /// <summary>
        /// "Do not change" is only display text. The getter and setter here follow the same code
        /// path as the labelled registers, so nothing stops a caller or a grid user from
        /// overwriting a DNC entry.
        /// </summary>
        [System.ComponentModel.DisplayName("14: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg14 { get { return (byte)pushAllRegs[14]; } set { pushAllRegs[14] = value; } }
        
        [System.ComponentModel.DisplayName("15: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg15 { get { return (byte)pushAllRegs[15]; } set { pushAllRegs[15] = value; } }
        
        [System.ComponentModel.DisplayName("16: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg16 { get { return (byte)pushAllRegs[16]; } set { pushAllRegs[16] = value; } }
        
        [System.ComponentModel.DisplayName("17: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg17 { get { return (byte)pushAllRegs[17]; } set { pushAllRegs[17] = value; } }
        
        [System.ComponentModel.DisplayName("18: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg18 { get { return (byte)pushAllRegs[18]; } set { pushAllRegs[18] = value; } }
        
        [System.ComponentModel.DisplayName("19: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg19 { get { return (byte)pushAllRegs[19]; } set { pushAllRegs[19] = value; } }
        
        [System.ComponentModel.DisplayName("20: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg20 { get { return (byte)pushAllRegs[20]; } set { pushAllRegs[20] = value; } }

        /// <summary>
        /// A later call to Set replaces whatever was written through this property, for every index
        /// below iRegisterCount. An edit survives a Set call only if its index is at or above that
        /// count.
        /// </summary>
        [System.ComponentModel.DisplayName("21: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg21 { get { return (byte)pushAllRegs[21]; } set { pushAllRegs[21] = value; } }

        [System.ComponentModel.DisplayName("22: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg22 { get { return (byte)pushAllRegs[22]; } set { pushAllRegs[22] = value; } }
       
        [System.ComponentModel.DisplayName("23: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg23 { get { return (byte)pushAllRegs[23]; } set { pushAllRegs[23] = value; } }
        
        [System.ComponentModel.DisplayName("24: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg24 { get { return (byte)pushAllRegs[24]; } set { pushAllRegs[24] = value; } }
        
        [System.ComponentModel.DisplayName("25: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg25 { get { return (byte)pushAllRegs[25]; } set { pushAllRegs[25] = value; } }
       
        [System.ComponentModel.DisplayName("26: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg26 { get { return (byte)pushAllRegs[26]; } set { pushAllRegs[26] = value; } }
        
        [System.ComponentModel.DisplayName("27: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg27 { get { return (byte)pushAllRegs[27]; } set { pushAllRegs[27] = value; } }
        
        [System.ComponentModel.DisplayName("28: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg28 { get { return (byte)pushAllRegs[28]; } set { pushAllRegs[28] = value; } }
        
        [System.ComponentModel.DisplayName("29: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg29 { get { return (byte)pushAllRegs[29]; } set { pushAllRegs[29] = value; } }

        /// <summary>
        /// Edits made through these properties are not visible to SetChanged or GetChanged. Both
        /// still return false after any number of writes, so callers cannot learn from them that a
        /// register was modified here.
        /// </summary>
        [System.ComponentModel.DisplayName("30: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg30 { get { return (byte)pushAllRegs[30]; } set { pushAllRegs[30] = value; } }
       
        [System.ComponentModel.DisplayName("31: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg31 { get { return (byte)pushAllRegs[31]; } set { pushAllRegs[31] = value; } }
        
        [System.ComponentModel.DisplayName("32: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg32 { get { return (byte)pushAllRegs[32]; } set { pushAllRegs[32] = value; } }
       
        [System.ComponentModel.DisplayName("33: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg33 { get { return (byte)pushAllRegs[33]; } set { pushAllRegs[33] = value; } }
        
        [System.ComponentModel.DisplayName("34: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg34 { get { return (byte)pushAllRegs[34]; } set { pushAllRegs[34] = value; } }
       
        [System.ComponentModel.DisplayName("35: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg35 { get { return (byte)pushAllRegs[35]; } set { pushAllRegs[35] = value; } }
        
        [System.ComponentModel.DisplayName("36: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg36 { get { return (byte)pushAllRegs[36]; } set { pushAllRegs[36] = value; } }
        
        [System.ComponentModel.DisplayName("37: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg37 { get { return (byte)pushAllRegs[37]; } set { pushAllRegs[37] = value; } }
        
        [System.ComponentModel.DisplayName("38: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg38 { get { return (byte)pushAllRegs[38]; } set { pushAllRegs[38] = value; } }

        [System.ComponentModel.DisplayName("39: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg39 { get { return (byte)pushAllRegs[39]; } set { pushAllRegs[39] = value; } }

        /// <summary>
        /// The properties index pushAllRegs directly rather than checking iRegisterCount. If that
        /// count is below 128, the entries above it can still be read and written here, but Set
        /// leaves them untouched.
        /// </summary>
        [System.ComponentModel.DisplayName("40: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg40 { get { return (byte)pushAllRegs[40]; } set { pushAllRegs[40] = value; } }

        [System.ComponentModel.DisplayName("41: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg41 { get { return (byte)pushAllRegs[41]; } set { pushAllRegs[41] = value; } }

        [System.ComponentModel.DisplayName("42: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg42 { get { return (byte)pushAllRegs[42]; } set { pushAllRegs[42] = value; } }

        [System.ComponentModel.DisplayName("43: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg43 { get { return (byte)pushAllRegs[43]; } set { pushAllRegs[43] = value; } }

        [System.ComponentModel.DisplayName("44: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg44 { get { return (byte)pushAllRegs[44]; } set { pushAllRegs[44] = value; } }
        
        [System.ComponentModel.DisplayName("45: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg45 { get { return (byte)pushAllRegs[45]; } set { pushAllRegs[45] = value; } }
        
        [System.ComponentModel.DisplayName("46: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg46 { get { return (byte)pushAllRegs[46]; } set { pushAllRegs[46] = value; } }
        
        [System.ComponentModel.DisplayName("47: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg47 { get { return (byte)pushAllRegs[47]; } set { pushAllRegs[47] = value; } }
        
        [System.ComponentModel.DisplayName("48: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg48 { get { return (byte)pushAllRegs[48]; } set { pushAllRegs[48] = value; } }
        
        [System.ComponentModel.DisplayName("49: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg49 { get { return (byte)pushAllRegs[49]; } set { pushAllRegs[49] = value; } }
        
        /// <summary>
        /// The index used in the getter, the setter, the property name and the display name must
        /// all agree. If one property is copied and only partly renumbered, two rows silently read
        /// and write the same entry, and another entry gets no row at all.
        /// </summary>
        [System.ComponentModel.DisplayName("50: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg50 { get { return (byte)pushAllRegs[50]; } set { pushAllRegs[50] = value; } }

        [System.ComponentModel.DisplayName("51: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg51 { get { return (byte)pushAllRegs[51]; } set { pushAllRegs[51] = value; } }
        
        [System.ComponentModel.DisplayName("52: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg52 { get { return (byte)pushAllRegs[52]; } set { pushAllRegs[52] = value; } }

        [System.ComponentModel.DisplayName("53: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg53 { get { return (byte)pushAllRegs[53]; } set { pushAllRegs[53] = value; } }

        [System.ComponentModel.DisplayName("54: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg54 { get { return (byte)pushAllRegs[54]; } set { pushAllRegs[54] = value; } }
        
        [System.ComponentModel.DisplayName("55: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg55 { get { return (byte)pushAllRegs[55]; } set { pushAllRegs[55] = value; } }
        
        [System.ComponentModel.DisplayName("56: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg56 { get { return (byte)pushAllRegs[56]; } set { pushAllRegs[56] = value; } }
        
        [System.ComponentModel.DisplayName("57: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg57 { get { return (byte)pushAllRegs[57]; } set { pushAllRegs[57] = value; } }
        
        [System.ComponentModel.DisplayName("58: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg58 { get { return (byte)pushAllRegs[58]; } set { pushAllRegs[58] = value; } }
        
        [System.ComponentModel.DisplayName("59: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg59 { get { return (byte)pushAllRegs[59]; } set { pushAllRegs[59] = value; } }

        /// <summary>
        /// A property grid converts typed text into a byte before calling the setter. Text such as
        /// 256 or -1 is rejected at that conversion step and never reaches the store.
        /// </summary>
        [System.ComponentModel.DisplayName("60: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg60 { get { return (byte)pushAllRegs[60]; } set { pushAllRegs[60] = value; } }
        
        [System.ComponentModel.DisplayName("61: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg61 { get { return (byte)pushAllRegs[61]; } set { pushAllRegs[61] = value; } }

        [System.ComponentModel.DisplayName("62: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg62 { get { return (byte)pushAllRegs[62]; } set { pushAllRegs[62] = value; } }

        [System.ComponentModel.DisplayName("63: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg63 { get { return (byte)pushAllRegs[63]; } set { pushAllRegs[63] = value; } }

        [System.ComponentModel.DisplayName("64: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg64 { get { return (byte)pushAllRegs[64]; } set { pushAllRegs[64] = value; } }

        /// <summary>
        /// Reading a property has no side effects, so a grid that refreshes its rows repeatedly
        /// only reads the store and never changes it.
        /// </summary>
        [System.ComponentModel.DisplayName("65: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg65 { get { return (byte)pushAllRegs[65]; } set { pushAllRegs[65] = value; } }
       
        [System.ComponentModel.DisplayName("66: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg66 { get { return (byte)pushAllRegs[66]; } set { pushAllRegs[66] = value; } }

        [System.ComponentModel.DisplayName("67: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg67 { get { return (byte)pushAllRegs[67]; } set { pushAllRegs[67] = value; } }

        [System.ComponentModel.DisplayName("68: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg68 { get { return (byte)pushAllRegs[68]; } set { pushAllRegs[68] = value; } }
        
        [System.ComponentModel.DisplayName("69: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg69 { get { return (byte)pushAllRegs[69]; } set { pushAllRegs[69] = value; } }
        
        [System.ComponentModel.DisplayName("70: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg70 { get { return (byte)pushAllRegs[70]; } set { pushAllRegs[70] = value; } }
        
        [System.ComponentModel.DisplayName("71: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg71 { get { return (byte)pushAllRegs[71]; } set { pushAllRegs[71] = value; } }
        
        [System.ComponentModel.DisplayName("72: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg72 { get { return (byte)pushAllRegs[72]; } set { pushAllRegs[72] = value; } }

        [System.ComponentModel.DisplayName("73: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg73 { get { return (byte)pushAllRegs[73]; } set { pushAllRegs[73] = value; } }

        [System.ComponentModel.DisplayName("74: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg74 { get { return (byte)pushAllRegs[74]; } set { pushAllRegs[74] = value; } }

        /// <summary>
        /// Per the descriptions, entries 75 and 76 hold the lower and upper byte of one kneepoint.
        /// They are separate properties, so a change that crosses the byte boundary needs both rows
        /// written, and writing one leaves the other as it was.
        /// </summary>
        [System.ComponentModel.DisplayName("75: Exp_kp2[15:0]")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Defines the lower byte of the first kneepoint.")]
        public byte propReg75 { get { return (byte)pushAllRegs[75]; } set { pushAllRegs[75] = value; } }

        [System.ComponentModel.DisplayName("76: Exp_kp2[23:16]")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Defines the upper byte of the first kneepoint.")]
        public byte propReg76 { get { return (byte)pushAllRegs[76]; } set { pushAllRegs[76] = value; } }

        /// <summary>
        /// Entries 77 and 78 form the second kneepoint pair in the same lower-then-upper order as
        /// 75 and 76. Each half is still stored independently at its own index.
        /// </summary>
        [System.ComponentModel.DisplayName("77: Exp_kp2[15:0]")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Defines the lower bytes of the second kneepoint.")]
        public byte propReg77 { get { return (byte)pushAllRegs[77]; } set { pushAllRegs[77] = value; } }

        [System.ComponentModel.DisplayName("78: Exp_kp2[23:16]")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Defines the upper byte of the second kneepoint.")]
        public byte propReg78 { get { return (byte)pushAllRegs[78]; } set { pushAllRegs[78] = value; } }
        
        /// <summary>
        /// The label names a two-bit field, which can hold values 0 to 3, but the setter stores the
        /// whole byte. Writing 5 (binary 101) keeps 5 with bit 2 set instead of masking it down to
        /// 1.
        /// </summary>
        [System.ComponentModel.DisplayName("79: Number_slopes[1:0]")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Defines the number of slopes for the HDR mode.")]
        public byte propReg79 { get { return (byte)pushAllRegs[79]; } set { pushAllRegs[79] = value; } }

        /// <summary>
        /// Entries 80 through 86 sit between the slope count and the offsets. They follow the same
        /// direct-index, no-check rules as every other DNC row.
        /// </summary>
        [System.ComponentModel.DisplayName("80: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg80 { get { return (byte)pushAllRegs[80]; } set { pushAllRegs[80] = value; } }

        [System.ComponentModel.DisplayName("81: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg81 { get { return (byte)pushAllRegs[81]; } set { pushAllRegs[81] = value; } }
       
        [System.ComponentModel.DisplayName("82: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg82 { get { return (byte)pushAllRegs[82]; } set { pushAllRegs[82] = value; } }
        
        [System.ComponentModel.DisplayName("83: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg83 { get { return (byte)pushAllRegs[83]; } set { pushAllRegs[83] = value; } }
        
        [System.ComponentModel.DisplayName("84: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg84 { get { return (byte)pushAllRegs[84]; } set { pushAllRegs[84] = value; } }
        
        [System.ComponentModel.DisplayName("85: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg85 { get { return (byte)pushAllRegs[85]; } set { pushAllRegs[85] = value; } }
       
        [System.ComponentModel.DisplayName("86: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg86 { get { return (byte)pushAllRegs[86]; } set { pushAllRegs[86] = value; } }

        /// <summary>
        /// The bottom-channel offset is stored at entry 87 and the top-channel offset at entry 88.
        /// Each is edited separately, and through this property each carries a value from 0 to 255.
        /// </summary>
        [System.ComponentModel.DisplayName("87: Offset_bop[11:0] ")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Defines offset for bottom channels.")]
        public byte propReg87 { get { return (byte)pushAllRegs[87]; } set { pushAllRegs[87] = value; } }

        [System.ComponentModel.DisplayName("88: Offset_top[11:0]")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Defines offset for top channels.")]
        public byte propReg88 { get { return (byte)pushAllRegs[88]; } set { pushAllRegs[88] = value; } }

        [System.ComponentModel.DisplayName("89: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg89 { get { return (byte)pushAllRegs[89]; } set { pushAllRegs[89] = value; } }

        [System.ComponentModel.DisplayName("90: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg90 { get { return (byte)pushAllRegs[90]; } set { pushAllRegs[90] = value; } }

        [System.ComponentModel.DisplayName("91: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg91 { get { return (byte)pushAllRegs[91]; } set { pushAllRegs[91] = value; } }

        [System.ComponentModel.DisplayName("92: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg92 { get { return (byte)pushAllRegs[92]; } set { pushAllRegs[92] = value; } }

        [System.ComponentModel.DisplayName("93: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg93 { get { return (byte)pushAllRegs[93]; } set { pushAllRegs[93] = value; } }

        [System.ComponentModel.DisplayName("94: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg94 { get { return (byte)pushAllRegs[94]; } set { pushAllRegs[94] = value; } }
        
        [System.ComponentModel.DisplayName("95: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg95 { get { return (byte)pushAllRegs[95]; } set { pushAllRegs[95] = value; } }
        
        [System.ComponentModel.DisplayName("96: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg96 { get { return (byte)pushAllRegs[96]; } set { pushAllRegs[96] = value; } }
        
        /// <summary>
        /// Entries 89 through 114 are a long DNC run. Their values persist only in the store and
        /// change only through these setters or a call to Set.
        /// </summary>
        [System.ComponentModel.DisplayName("97: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg97 { get { return (byte)pushAllRegs[97]; } set { pushAllRegs[97] = value; } }
        
        [System.ComponentModel.DisplayName("98: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg98 { get { return (byte)pushAllRegs[98]; } set { pushAllRegs[98] = value; } }
        
        [System.ComponentModel.DisplayName("99: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg99 { get { return (byte)pushAllRegs[99]; } set { pushAllRegs[99] = value; } }
        
        [System.ComponentModel.DisplayName("100: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg100 { get { return (byte)pushAllRegs[100]; } set { pushAllRegs[100] = value; } }
        
        [System.ComponentModel.DisplayName("101: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg101 { get { return (byte)pushAllRegs[101]; } set { pushAllRegs[101] = value; } }
        
        [System.ComponentModel.DisplayName("102: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg102 { get { return (byte)pushAllRegs[102]; } set { pushAllRegs[102] = value; } }
        
        [System.ComponentModel.DisplayName("103: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg103 { get { return (byte)pushAllRegs[103]; } set { pushAllRegs[103] = value; } }
        
        [System.ComponentModel.DisplayName("104: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg104 { get { return (byte)pushAllRegs[104]; } set { pushAllRegs[104] = value; } }
        
        [System.ComponentModel.DisplayName("105: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg105 { get { return (byte)pushAllRegs[105]; } set { pushAllRegs[105] = value; } }
        
        [System.ComponentModel.DisplayName("106: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg106 { get { return (byte)pushAllRegs[106]; } set { pushAllRegs[106] = value; } }
        
        [System.ComponentModel.DisplayName("107: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg107 { get { return (byte)pushAllRegs[107]; } set { pushAllRegs[107] = value; } }
        
        [System.ComponentModel.DisplayName("108: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg108 { get { return (byte)pushAllRegs[108]; } set { pushAllRegs[108] = value; } }
        
        [System.ComponentModel.DisplayName("109: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg109 { get { return (byte)pushAllRegs[109]; } set { pushAllRegs[109] = value; } }
        
        [System.ComponentModel.DisplayName("110: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg110 { get { return (byte)pushAllRegs[110]; } set { pushAllRegs[110] = value; } }
        
        [System.ComponentModel.DisplayName("111: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg111 { get { return (byte)pushAllRegs[111]; } set { pushAllRegs[111] = value; } }
        
        [System.ComponentModel.DisplayName("112: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg112 { get { return (byte)pushAllRegs[112]; } set { pushAllRegs[112] = value; } }
        
        [System.ComponentModel.DisplayName("113: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg113 { get { return (byte)pushAllRegs[113]; } set { pushAllRegs[113] = value; } }
        
        [System.ComponentModel.DisplayName("114: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg114 { get { return (byte)pushAllRegs[114]; } set { pushAllRegs[114] = value; } }

        /// <summary>
        /// Per its label, entry 115 packs two fields: bit 3 is PGA_div and bits 2:0 are PGA_gain.
        /// Decoding 0x0D (binary 1101) gives PGA_div 1 and PGA_gain 5. The property neither splits
        /// nor checks these fields, so any of bits 7:4 that are set are stored as well.
        /// </summary>
        [System.ComponentModel.DisplayName("115: PGA_div[3] | PGA_gain[2:0] ")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Defines PGA (analog) gain and PGA divider.")]
        public byte propReg115 { get { return (byte)pushAllRegs[115]; } set { pushAllRegs[115] = value; } }
        
        /// <summary>
        /// The label places ADC_range in bits 7:0 next to ADC_range_mult in bits 9:8. This property
        /// reads and writes only the eight bits held in entry 116.
        /// </summary>
        [System.ComponentModel.DisplayName("116: ADC_range_mult[9:8] | ADC_range[7:0] ")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Defines ADC range and ADC multiplier.")]
        public byte propReg116 { get { return (byte)pushAllRegs[116]; } set { pushAllRegs[116] = value; } }

        [System.ComponentModel.DisplayName("117: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg117 { get { return (byte)pushAllRegs[117]; } set { pushAllRegs[117] = value; } }
        
        [System.ComponentModel.DisplayName("118: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg118 { get { return (byte)pushAllRegs[118]; } set { pushAllRegs[118] = value; } }
        
        [System.ComponentModel.DisplayName("119: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg119 { get { return (byte)pushAllRegs[119]; } set { pushAllRegs[119] = value; } }

        /// <summary>
        /// The DNC entries 117 through 121 lie between the ADC register and the test-pattern
        /// register. Writing any of them has no effect on the labelled neighbours.
        /// </summary>
        [System.ComponentModel.DisplayName("120: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg120 { get { return (byte)pushAllRegs[120]; } set { pushAllRegs[120] = value; } }

        [System.ComponentModel.DisplayName("121: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg121 { get { return (byte)pushAllRegs[121]; } set { pushAllRegs[121] = value; } }

        /// <summary>
        /// The label gives a two-bit field, but the setter applies no mask. Writing 6 stores 6,
        /// whose low two bits are binary 10, which is 2, and bit 2 is also set in the stored byte.
        /// </summary>
        [System.ComponentModel.DisplayName("122: Test_pattern[1:0]")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Defines test pattern for sensor")]
        public byte propReg122 { get { return (byte)pushAllRegs[122]; } set { pushAllRegs[122] = value; } }

        [System.ComponentModel.DisplayName("123: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg123 { get { return (byte)pushAllRegs[123]; } set { pushAllRegs[123] = value; } }

        [System.ComponentModel.DisplayName("124: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg124 { get { return (byte)pushAllRegs[124]; } set { pushAllRegs[124] = value; } }

        [System.ComponentModel.DisplayName("125: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg125 { get { return (byte)pushAllRegs[125]; } set { pushAllRegs[125] = value; } }
        
        /// <summary>
        /// Entries 123 through 126 are the last DNC rows. They are followed by the only register
        /// described as a reading rather than a setting.
        /// </summary>
        [System.ComponentModel.DisplayName("126: DNC")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Do not change.")]
        public byte propReg126 { get { return (byte)pushAllRegs[126]; } set { pushAllRegs[126] = value; } }
        
        /// <summary>
        /// Although its description calls it a temperature, this property has a setter like all the
        /// others. Its value changes only when the property is written or when Set copies a store
        /// in. Nothing here polls the camera, so a read returns the last stored byte, not a live
        /// reading.
        /// </summary>
        [System.ComponentModel.DisplayName("127: Temp_sensor[15:0]")]
        [System.ComponentModel.Category("Register")]
        [System.ComponentModel.Description("Temperature of the sensor.")]
        public byte propReg127 { get { return (byte)pushAllRegs[127]; } set { pushAllRegs[127] = value; } }
    }
} // Namespace CamView4
