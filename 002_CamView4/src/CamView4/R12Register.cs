/*
 * Exposes the 128 registers of one camera sensor model as separately named UInt16 properties with
 * System.ComponentModel attributes, so an editor such as the WinForms PropertyGrid can show them
 * grouped, labelled and either locked or editable. Every property reads and writes one slot of the
 * pushAllRegs store inherited from RxRegister, and each one finds its slot through a member of the
 * Registers enum. The constructor sizes that store with Allocate(128), which has to happen before
 * any property is used. Sixteen registers are editable in the grid: 69 to 79, 87, 88, 115, 116 and
 * 122. Only their setters also raise the matching pbRegisterChanged flag, and all the others carry
 * ReadOnly(true). SetChanged and GetChanged hand raw change lists to base methods, and Set copies
 * the whole store from another RxRegister.
 */
using System.Windows.Forms;
using System;
using System.ComponentModel;

namespace CamView4
{
    /// <summary>
    /// Adds only a property surface and three overrides to RxRegister. pushAllRegs,
    /// pbRegisterChanged, iRegisterCount, Allocate, TakeInRegisters and HandOverChanged all come
    /// from the base class, so the layout and lifetime of the register store are decided there, not
    /// here.
    /// </summary>
    public class R12Register : CamView4.RxRegister
    {
        public R12Register()
        {
            // The count 128 matches the indices reached by propReg0 to propReg127. If a register
            // is added or removed, this number, the Registers enum members and the property list
            // must change together so that every property still points inside the store.
            Allocate(128);
        }

        /// <summary>
        /// Takes in the registers the camera changed; see RxRegister.TakeInRegisters.
        /// </summary>
        public override unsafe bool SetChanged(Jalrono.RayCam.RegisterChangeList* pxChangingRegs)
        {
            // Returns the result of TakeInRegisters unchanged and adds no check or flag handling
            // of its own. The pointer must stay valid for the whole call, and a caller can pass it
            // only from an unsafe context.
            return TakeInRegisters(pxChangingRegs);
        }

        /// <summary>
        /// Hands over the registers edited here; see RxRegister.HandOverChanged.
        /// </summary>
        public override unsafe bool GetChanged(Jalrono.RayCam.RegisterChangeList* pxChangedRegs)
        {
            // Returns the result of HandOverChanged as is. In this class, the only writes that
            // raise pbRegisterChanged are the setters of the sixteen editable registers. Direct
            // writes to pushAllRegs, and writes through the read-only properties, leave the flags
            // as they were.
            return HandOverChanged(pxChangedRegs);
        }

        /// <summary>
        /// Copies register values slot by slot from another RxRegister. Only the base field
        /// pushAllRegs is read, so the source need not be an R12Register. The loop bound is this
        /// instance's iRegisterCount, so the source must hold at least that many slots.
        /// pbRegisterChanged is neither read nor written, so copied values are not marked as edits.
        /// </summary>
        public override void Set(CamView4.RxRegister xPTR12Props)
        {
            int iLoop = 0;

            // When iRegisterCount is zero or negative, the body is skipped and xPTR12Props is
            // never dereferenced, so a null argument passes without error. When the count is
            // positive, a null argument throws NullReferenceException at the first access to its
            // pushAllRegs.
            if (iRegisterCount > 0)
            {
                for (iLoop = 0; iLoop < iRegisterCount; iLoop++)
                {
                    // Example: with iRegisterCount at 128, the loop copies indices 0 through 127.
                    // That includes every read-only register and the temperature slot 127, so the
                    // source's whole snapshot replaces this one, including values the grid would
                    // never let a user type.
                    pushAllRegs[iLoop] = xPTR12Props.pushAllRegs[iLoop];
                }
            }
        }

		
		/// <summary>
		/// Registers 0 to 68 all have this shape. ReadOnly(true) makes a PropertyGrid show the row
		/// greyed and refuse edits, but the public setter still lets code write the slot. That
		/// setter stores the value without touching pbRegisterChanged, so such a write is not
		/// marked as a change.
		/// </summary>
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("0: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg0  {
			// The (UInt16) cast makes the getter return UInt16 whatever the element type of
			// pushAllRegs is. The slot comes from the Registers member, not from the digit in the
			// property name, so the property name, the enum member and the number in DisplayName
			// must all name the same register.
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg0])); }
			set { pushAllRegs[(int)Registers.Reg0] = value; }
		}
		
		/// <summary>
		/// DisplayName sets the label the grid shows instead of the property name. Description
		/// fills the help area under the grid when the row is selected. Neither attribute changes
		/// the stored value or the slot used.
		/// </summary>
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("1: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg1  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg1])); }
			set { pushAllRegs[(int)Registers.Reg1] = value; }
		}
		
		/// <summary>
		/// Category puts rows under a heading in the grid's categorized view. Every do-not-change
		/// register, and the temperature register 127, share the Register heading. The editable
		/// registers sit under the headings Image flipping, Exposure and HDR, Offset, Gain and Test
		/// pattern.
		/// </summary>
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("2: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg2  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg2])); }
			set { pushAllRegs[(int)Registers.Reg2] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("3: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg3  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg3])); }
			set { pushAllRegs[(int)Registers.Reg3] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("4: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg4  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg4])); }
			set { pushAllRegs[(int)Registers.Reg4] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("5: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg5  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg5])); }
			set { pushAllRegs[(int)Registers.Reg5] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("6: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg6  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg6])); }
			set { pushAllRegs[(int)Registers.Reg6] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("7: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg7  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg7])); }
			set { pushAllRegs[(int)Registers.Reg7] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("8: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg8  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg8])); }
			set { pushAllRegs[(int)Registers.Reg8] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("9: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg9  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg9])); }
			set { pushAllRegs[(int)Registers.Reg9] = value; }
		}
		
		/// <summary>
		/// Labels are compared as text when the grid sorts alphabetically inside a category. For
		/// example, "10: DNC" lands between "1: DNC" and "2: DNC", not after "9: DNC".
		/// </summary>
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("10: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg10  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg10])); }
			set { pushAllRegs[(int)Registers.Reg10] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("11: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg11  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg11])); }
			set { pushAllRegs[(int)Registers.Reg11] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("12: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg12  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg12])); }
			set { pushAllRegs[(int)Registers.Reg12] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("13: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg13  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg13])); }
			set { pushAllRegs[(int)Registers.Reg13] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("14: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg14  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg14])); }
			set { pushAllRegs[(int)Registers.Reg14] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("15: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg15  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg15])); }
			set { pushAllRegs[(int)Registers.Reg15] = value; }
		}
		
		/// <summary>
		/// ReadOnly is checked for each property on its own. If the attribute were removed from one
		/// of these rows, that row would become editable in the grid, but its setter would still
		/// raise no flag, unlike the setters in the editable groups.
		/// </summary>
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("16: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg16  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg16])); }
			set { pushAllRegs[(int)Registers.Reg16] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("17: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg17  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg17])); }
			set { pushAllRegs[(int)Registers.Reg17] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("18: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg18  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg18])); }
			set { pushAllRegs[(int)Registers.Reg18] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("19: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg19  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg19])); }
			set { pushAllRegs[(int)Registers.Reg19] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("20: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg20  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg20])); }
			set { pushAllRegs[(int)Registers.Reg20] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("21: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg21  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg21])); }
			set { pushAllRegs[(int)Registers.Reg21] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("22: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg22  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg22])); }
			set { pushAllRegs[(int)Registers.Reg22] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("23: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg23  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg23])); }
			set { pushAllRegs[(int)Registers.Reg23] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("24: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg24  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg24])); }
			set { pushAllRegs[(int)Registers.Reg24] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("25: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg25  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg25])); }
			set { pushAllRegs[(int)Registers.Reg25] = value; }
		}
		
		/// <summary>
		/// Properties are independent of each other: writing one slot never changes a neighbour.
		/// This holds even where two registers form one wider value, as with the exposure time pair
		/// at 71 and 72.
		/// </summary>
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("26: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg26  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg26])); }
			set { pushAllRegs[(int)Registers.Reg26] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("27: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg27  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg27])); }
			set { pushAllRegs[(int)Registers.Reg27] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("28: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg28  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg28])); }
			set { pushAllRegs[(int)Registers.Reg28] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("29: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg29  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg29])); }
			set { pushAllRegs[(int)Registers.Reg29] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("30: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg30  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg30])); }
			set { pushAllRegs[(int)Registers.Reg30] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("31: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg31  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg31])); }
			set { pushAllRegs[(int)Registers.Reg31] = value; }
		}
		
		/// <summary>
		/// The slot is reached through (int)Registers.Reg32. The conversion to int is needed
		/// because C# array indexing takes an integer, not an enum value.
		/// </summary>
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("32: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg32  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg32])); }
			set { pushAllRegs[(int)Registers.Reg32] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("33: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg33  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg33])); }
			set { pushAllRegs[(int)Registers.Reg33] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("34: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg34  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg34])); }
			set { pushAllRegs[(int)Registers.Reg34] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("35: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg35  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg35])); }
			set { pushAllRegs[(int)Registers.Reg35] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("36: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg36  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg36])); }
			set { pushAllRegs[(int)Registers.Reg36] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("37: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg37  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg37])); }
			set { pushAllRegs[(int)Registers.Reg37] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("38: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg38  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg38])); }
			set { pushAllRegs[(int)Registers.Reg38] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("39: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg39  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg39])); }
			set { pushAllRegs[(int)Registers.Reg39] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("40: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg40  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg40])); }
			set { pushAllRegs[(int)Registers.Reg40] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("41: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg41  {
			// The getter reads the slot again on every call and caches nothing, so it always
			// reports what pushAllRegs holds at that moment.
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg41])); }
			set { pushAllRegs[(int)Registers.Reg41] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("42: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg42  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg42])); }
			set { pushAllRegs[(int)Registers.Reg42] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("43: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg43  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg43])); }
			set { pushAllRegs[(int)Registers.Reg43] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("44: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg44  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg44])); }
			set { pushAllRegs[(int)Registers.Reg44] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("45: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg45  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg45])); }
			set { pushAllRegs[(int)Registers.Reg45] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("46: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg46  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg46])); }
			set { pushAllRegs[(int)Registers.Reg46] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("47: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg47  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg47])); }
			set { pushAllRegs[(int)Registers.Reg47] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("48: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg48  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg48])); }
			set { pushAllRegs[(int)Registers.Reg48] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("49: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg49  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg49])); }
			set { pushAllRegs[(int)Registers.Reg49] = value; }
		}
		
		/// <summary>
		/// The UInt16 type limits every register to 0 to 65535. A value outside that range can't
		/// reach a setter, because the caller must already have converted it to UInt16.
		/// </summary>
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("50: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg50  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg50])); }
			set { pushAllRegs[(int)Registers.Reg50] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("51: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg51  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg51])); }
			set { pushAllRegs[(int)Registers.Reg51] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("52: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg52  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg52])); }
			set { pushAllRegs[(int)Registers.Reg52] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("53: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg53  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg53])); }
			set { pushAllRegs[(int)Registers.Reg53] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("54: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg54  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg54])); }
			set { pushAllRegs[(int)Registers.Reg54] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("55: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg55  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg55])); }
			set { pushAllRegs[(int)Registers.Reg55] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("56: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg56  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg56])); }
			set { pushAllRegs[(int)Registers.Reg56] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("57: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg57  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg57])); }
			set { pushAllRegs[(int)Registers.Reg57] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("58: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg58  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg58])); }
			set { pushAllRegs[(int)Registers.Reg58] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("59: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg59  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg59])); }
			set { pushAllRegs[(int)Registers.Reg59] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("60: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg60  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg60])); }
			set { pushAllRegs[(int)Registers.Reg60] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("61: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg61  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg61])); }
			set { pushAllRegs[(int)Registers.Reg61] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("62: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg62  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg62])); }
			set { pushAllRegs[(int)Registers.Reg62] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("63: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg63  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg63])); }
			set { pushAllRegs[(int)Registers.Reg63] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("64: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg64  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg64])); }
			set { pushAllRegs[(int)Registers.Reg64] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("65: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg65  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg65])); }
			set { pushAllRegs[(int)Registers.Reg65] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("66: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg66  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg66])); }
			set { pushAllRegs[(int)Registers.Reg66] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("67: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg67  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg67])); }
			set { pushAllRegs[(int)Registers.Reg67] = value; }
		}
		
		/// <summary>
		/// Register 68 ends the first read-only run of 69 registers (0 to 68). The first editable
		/// register follows at 69.
		/// </summary>
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("68: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg68  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg68])); }
			set { pushAllRegs[(int)Registers.Reg68] = value; }
		}
		
        
		/// <summary>
		/// First editable register. It has no ReadOnly attribute, and its setter also raises
		/// pbRegisterChanged for its slot. By its label, only bits 1:0 carry meaning, which gives
		/// values 0 to 3. The setter does not mask, so any UInt16 is stored as given.
		/// </summary>
		[System.ComponentModel.Category("Image flipping"), System.ComponentModel.DisplayName("69: Image_flipping[1:0] "), System.ComponentModel.Description("Flips the image.")]
		public UInt16 propReg69  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg69])); }
			// The value is stored before the flag is raised, and both writes use the same
			// Registers index. A new editable register needs both writes with matching indices, or
			// its edit is stored but not flagged, or flagged for the wrong slot.
			set { pushAllRegs[(int)Registers.Reg69] = value; pbRegisterChanged[(int)Registers.Reg69] = true; }
		}
		
		/// <summary>
		/// By the label, bit 1 is Exp_dual and bit 0 is Exp_ext, packed into one value. Example: 2
		/// (binary 10) sets Exp_dual and clears Exp_ext, and 3 sets both. Changing one bit means
		/// writing the whole value with the other bit kept.
		/// </summary>
		[System.ComponentModel.Category("Exposure and HDR"), System.ComponentModel.DisplayName("70: Exp_dual[1] | Exp_ext[0] "), System.ComponentModel.Description("Switches and enables between the different HDR modes.")]
		public UInt16 propReg70  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg70])); }
			set { pushAllRegs[(int)Registers.Reg70] = value; pbRegisterChanged[(int)Registers.Reg70] = true; }
		}
		
		/// <summary>
		/// Together with register 72, this forms a 24-bit exposure time read as (reg72 &lt;&lt; 16)
		/// | reg71. Example: 100000 is 0x0186A0, which splits into reg71 = 0x86A0 (34464) and reg72
		/// = 0x01 (1); 1 × 65536 + 34464 gives back 100000.
		/// </summary>
		[System.ComponentModel.Category("Exposure and HDR"), System.ComponentModel.DisplayName("71: Exp_time[15:0] "), System.ComponentModel.Description("Defines the lower bytes of the exposure time.")]
		public UInt16 propReg71  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg71])); }
			set { pushAllRegs[(int)Registers.Reg71] = value; pbRegisterChanged[(int)Registers.Reg71] = true; }
		}
		
		/// <summary>
		/// Holds bits 23:16 of the exposure time, so only its low 8 bits belong to the value.
		/// Writing only 71 or only 72 flags only that one slot, so changing a time that crosses a
		/// 65536 boundary needs both properties written.
		/// </summary>
		[System.ComponentModel.Category("Exposure and HDR"), System.ComponentModel.DisplayName("72: Exp_time[23:16] "), System.ComponentModel.Description("Defines the upper byte of the exposure time.")]
		public UInt16 propReg72  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg72])); }
			set { pushAllRegs[(int)Registers.Reg72] = value; pbRegisterChanged[(int)Registers.Reg72] = true; }
		}
		
		/// <summary>
		/// Split the same way as the 71 and 72 pair, for the second exposure time. Example: 70000
		/// is 0x011170, which gives reg73 = 0x1170 (4464) and reg74 = 1, since 65536 + 4464 =
		/// 70000.
		/// </summary>
		[System.ComponentModel.Category("Exposure and HDR"), System.ComponentModel.DisplayName("73: Exp_time2[15:0] "), System.ComponentModel.Description("Defines the lower bytes of the second exposure time in HDR mode.")]
		public UInt16 propReg73  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg73])); }
			set { pushAllRegs[(int)Registers.Reg73] = value; pbRegisterChanged[(int)Registers.Reg73] = true; }
		}
		
		/// <summary>
		/// Upper part of the second exposure time, bits 23:16 by its label. Like register 72, it
		/// holds at most an 8-bit share of the combined value, and it is flagged separately from
		/// register 73.
		/// </summary>
		[System.ComponentModel.Category("Exposure and HDR"), System.ComponentModel.DisplayName("74: Exp_time2[23:16] "), System.ComponentModel.Description("Defines the upper bytes of the second exposure time in HDR mode.")]
		public UInt16 propReg74  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg74])); }
			set { pushAllRegs[(int)Registers.Reg74] = value; pbRegisterChanged[(int)Registers.Reg74] = true; }
		}
		
		/// <summary>
		/// Low 16 bits of the first kneepoint, paired with register 76 in the same 24-bit scheme.
		/// Example: a kneepoint of 131072 (0x020000) gives reg75 = 0 and reg76 = 2.
		/// </summary>
		[System.ComponentModel.Category("Exposure and HDR"), System.ComponentModel.DisplayName("75: Exp_kp1[15:0]"), System.ComponentModel.Description("Defines the lower byte of the first kneepoint.")]
		public UInt16 propReg75  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg75])); }
			// Assigning the value a slot already holds still raises its flag, because the setter
			// never compares the old and new values. Writing 0 to register 75 in the example above
			// therefore marks it as changed.
			set { pushAllRegs[(int)Registers.Reg75] = value; pbRegisterChanged[(int)Registers.Reg75] = true; }
		}
		
		/// <summary>
		/// Bits 23:16 of the first kneepoint. It is stored and flagged apart from register 75, so
		/// the two halves can be changed one at a time.
		/// </summary>
		[System.ComponentModel.Category("Exposure and HDR"), System.ComponentModel.DisplayName("76: Exp_kp1[23:16]"), System.ComponentModel.Description("Defines the upper byte of the first kneepoint.")]
		public UInt16 propReg76  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg76])); }
			set { pushAllRegs[(int)Registers.Reg76] = value; pbRegisterChanged[(int)Registers.Reg76] = true; }
		}
		
		/// <summary>
		/// Low 16 bits of the second kneepoint, combined as (reg78 &lt;&lt; 16) | reg77. Example:
		/// reg78 = 0 and reg77 = 50000 give a kneepoint of 50000.
		/// </summary>
		[System.ComponentModel.Category("Exposure and HDR"), System.ComponentModel.DisplayName("77: Exp_kp2[15:0]"), System.ComponentModel.Description("Defines the lower bytes of the second kneepoint.")]
		public UInt16 propReg77  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg77])); }
			set { pushAllRegs[(int)Registers.Reg77] = value; pbRegisterChanged[(int)Registers.Reg77] = true; }
		}
		
		/// <summary>
		/// Bits 23:16 of the second kneepoint. It completes the pair with register 77 in the same
		/// way register 76 does for register 75.
		/// </summary>
		[System.ComponentModel.Category("Exposure and HDR"), System.ComponentModel.DisplayName("78: Exp_kp2[23:16]"), System.ComponentModel.Description("Defines the upper byte of the second kneepoint.")]
		public UInt16 propReg78  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg78])); }
			set { pushAllRegs[(int)Registers.Reg78] = value; pbRegisterChanged[(int)Registers.Reg78] = true; }
		}
		
		/// <summary>
		/// By its label, bits 1:0 hold the slope count, so meaningful values are 0 to 3. This is
		/// the last register of the Exposure and HDR group, which runs from 70 to 79.
		/// </summary>
		[System.ComponentModel.Category("Exposure and HDR"), System.ComponentModel.DisplayName("79: Number_slopes[1:0]"), System.ComponentModel.Description("Defines the number of slopes for the HDR mode.")]
		public UInt16 propReg79  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg79])); }
			set { pushAllRegs[(int)Registers.Reg79] = value; pbRegisterChanged[(int)Registers.Reg79] = true; }
		}
		
		/// <summary>
		/// Start of the second read-only run, registers 80 to 86 (seven registers). They have the
		/// same locked, unflagged shape as registers 0 to 68.
		/// </summary>
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("80: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg80  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg80])); }
			set { pushAllRegs[(int)Registers.Reg80] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("81: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg81  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg81])); }
			set { pushAllRegs[(int)Registers.Reg81] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("82: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg82  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg82])); }
			set { pushAllRegs[(int)Registers.Reg82] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("83: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg83  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg83])); }
			set { pushAllRegs[(int)Registers.Reg83] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("84: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg84  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg84])); }
			set { pushAllRegs[(int)Registers.Reg84] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("85: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg85  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg85])); }
			set { pushAllRegs[(int)Registers.Reg85] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("86: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg86  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg86])); }
			set { pushAllRegs[(int)Registers.Reg86] = value; }
		}
		
		/// <summary>
		/// Offset for the bottom channels. By its label, it is 12 bits wide, giving 0 to 4095.
		/// Nothing limits the stored value to that width: 4096 (0x1000) is stored whole, and its
		/// bits 11:0 are all zero.
		/// </summary>
		[System.ComponentModel.Category("Offset"), System.ComponentModel.DisplayName("87: Offset_bop[11:0] "), System.ComponentModel.Description("Defines offset for bottom channels.")]
		public UInt16 propReg87  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg87])); }
			set { pushAllRegs[(int)Registers.Reg87] = value; pbRegisterChanged[(int)Registers.Reg87] = true; }
		}
		
		/// <summary>
		/// Offset for the top channels. It uses the same 12-bit range as register 87 but is stored
		/// and flagged separately, so the two offsets can differ.
		/// </summary>
		[System.ComponentModel.Category("Offset"), System.ComponentModel.DisplayName("88: Offset_top[11:0]"), System.ComponentModel.Description("Defines offset for top channels.")]
		public UInt16 propReg88  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg88])); }
			set { pushAllRegs[(int)Registers.Reg88] = value; pbRegisterChanged[(int)Registers.Reg88] = true; }
		}
		
		/// <summary>
		/// Start of the longest read-only run, registers 89 to 114 (26 registers). They follow the
		/// same pattern as register 0.
		/// </summary>
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("89: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg89  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg89])); }
			set { pushAllRegs[(int)Registers.Reg89] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("90: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg90  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg90])); }
			set { pushAllRegs[(int)Registers.Reg90] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("91: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg91  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg91])); }
			set { pushAllRegs[(int)Registers.Reg91] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("92: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg92  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg92])); }
			set { pushAllRegs[(int)Registers.Reg92] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("93: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg93  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg93])); }
			set { pushAllRegs[(int)Registers.Reg93] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("94: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg94  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg94])); }
			set { pushAllRegs[(int)Registers.Reg94] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("95: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg95  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg95])); }
			set { pushAllRegs[(int)Registers.Reg95] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("96: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg96  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg96])); }
			set { pushAllRegs[(int)Registers.Reg96] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("97: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg97  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg97])); }
			set { pushAllRegs[(int)Registers.Reg97] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("98: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg98  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg98])); }
			set { pushAllRegs[(int)Registers.Reg98] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("99: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg99  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg99])); }
			set { pushAllRegs[(int)Registers.Reg99] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("100: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg100  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg100])); }
			set { pushAllRegs[(int)Registers.Reg100] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("101: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg101  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg101])); }
			set { pushAllRegs[(int)Registers.Reg101] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("102: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg102  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg102])); }
			set { pushAllRegs[(int)Registers.Reg102] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("103: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg103  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg103])); }
			set { pushAllRegs[(int)Registers.Reg103] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("104: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg104  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg104])); }
			set { pushAllRegs[(int)Registers.Reg104] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("105: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg105  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg105])); }
			set { pushAllRegs[(int)Registers.Reg105] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("106: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg106  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg106])); }
			set { pushAllRegs[(int)Registers.Reg106] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("107: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg107  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg107])); }
			set { pushAllRegs[(int)Registers.Reg107] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("108: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg108  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg108])); }
			set { pushAllRegs[(int)Registers.Reg108] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("109: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg109  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg109])); }
			set { pushAllRegs[(int)Registers.Reg109] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("110: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg110  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg110])); }
			set { pushAllRegs[(int)Registers.Reg110] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("111: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg111  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg111])); }
			set { pushAllRegs[(int)Registers.Reg111] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("112: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg112  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg112])); }
			set { pushAllRegs[(int)Registers.Reg112] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("113: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg113  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg113])); }
			set { pushAllRegs[(int)Registers.Reg113] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("114: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg114  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg114])); }
			set { pushAllRegs[(int)Registers.Reg114] = value; }
		}
		
		/// <summary>
		/// By the label, bit 3 is PGA_div and bits 2:0 are PGA_gain. Example: 0x0B (binary 1011)
		/// sets the divider bit and gives gain field 3, since 8 + 3 = 11.
		/// </summary>
		[System.ComponentModel.Category("Gain"), System.ComponentModel.DisplayName("115: PGA_div[3] | PGA_gain[2:0] "), System.ComponentModel.Description("Defines PGA (analog) gain and PGA divider.")]
		public UInt16 propReg115  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg115])); }
			set { pushAllRegs[(int)Registers.Reg115] = value; pbRegisterChanged[(int)Registers.Reg115] = true; }
		}
		
		/// <summary>
		/// Packs ADC_range_mult into bits 9:8 and ADC_range into bits 7:0, read as (mult &lt;&lt;
		/// 8) | range. Example: mult 2 and range 128 give 2 × 256 + 128 = 640.
		/// </summary>
		[System.ComponentModel.Category("Gain"), System.ComponentModel.DisplayName("116: ADC_range_mult[9:8] | ADC_range[7:0] "), System.ComponentModel.Description("Defines ADC range and ADC multiplier.")]
		public UInt16 propReg116  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg116])); }
			set { pushAllRegs[(int)Registers.Reg116] = value; pbRegisterChanged[(int)Registers.Reg116] = true; }
		}
		
		/// <summary>
		/// Read-only run of registers 117 to 121 (five registers), between the Gain pair and the
		/// test pattern register.
		/// </summary>
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("117: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg117  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg117])); }
			set { pushAllRegs[(int)Registers.Reg117] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("118: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg118  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg118])); }
			set { pushAllRegs[(int)Registers.Reg118] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("119: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg119  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg119])); }
			set { pushAllRegs[(int)Registers.Reg119] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("120: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg120  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg120])); }
			set { pushAllRegs[(int)Registers.Reg120] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("121: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg121  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg121])); }
			set { pushAllRegs[(int)Registers.Reg121] = value; }
		}
		
		/// <summary>
		/// The only register under Test pattern. By its label, bits 1:0 give values 0 to 3, and it
		/// is flagged like the other editable registers.
		/// </summary>
		[System.ComponentModel.Category("Test pattern"), System.ComponentModel.DisplayName("122: Test_pattern[1:0]"), System.ComponentModel.Description("Defines test pattern for sensor")]
		public UInt16 propReg122  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg122])); }
			set { pushAllRegs[(int)Registers.Reg122] = value; pbRegisterChanged[(int)Registers.Reg122] = true; }
		}
		
		/// <summary>
		/// Last do-not-change run, registers 123 to 126 (four registers). Together with the earlier
		/// runs, this makes 111 DNC registers.
		/// </summary>
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("123: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg123  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg123])); }
			set { pushAllRegs[(int)Registers.Reg123] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("124: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg124  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg124])); }
			set { pushAllRegs[(int)Registers.Reg124] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("125: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg125  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg125])); }
			set { pushAllRegs[(int)Registers.Reg125] = value; }
		}
		
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("126: DNC"), System.ComponentModel.Description("Do not change.")]
		public UInt16 propReg126  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg126])); }
			set { pushAllRegs[(int)Registers.Reg126] = value; }
		}
		
		/// <summary>
		/// Locked like the DNC rows and kept under the same Register heading, but labelled as the
		/// sensor temperature across all 16 bits. The getter returns the raw slot value, and this
		/// class performs no conversion on it.
		/// </summary>
		[System.ComponentModel.ReadOnly(true), System.ComponentModel.Category("Register"), System.ComponentModel.DisplayName("127: Temp_sensor[15:0]"), System.ComponentModel.Description("Temperature of the sensor.")]
		public UInt16 propReg127  {
			get { return ((UInt16)(pushAllRegs[(int)Registers.Reg127])); }
			// Like the DNC setters, this setter raises no flag, so a value stored here is not
			// marked as a change.
			set { pushAllRegs[(int)Registers.Reg127] = value; }
		}
    }
}
