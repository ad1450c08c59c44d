/*
 * Presents a block of 128 register values as separately named, byte-typed properties so each one
 * can be shown and edited on its own, for example in a property grid that reads the
 * System.ComponentModel attributes attached to every property. The constructor asks the base class
 * for 128 slots. Property N then reads and writes slot N of the inherited pushAllRegs storage, so
 * every property, the base class and Set all work on the same backing store. Set fills the whole
 * block from another register object, one slot at a time. The two change-list overrides report
 * nothing and leave the list they are given untouched.
 */
using System.ComponentModel;

using Jalrono.RayCam;
using RxRegister = CamView4.RxRegister;

namespace CamView4
{
/// <summary>
/// Register set with 128 entries, built on the base type that the alias at the top binds to
/// CamView4.RxRegister. Each property adds only a typed, labelled view of one slot. Storage, the
/// slot count and the allocation logic come from the base class.
/// </summary>
public class R5Register : RxRegister
{
    /// <summary>
    /// Sets up the backing slots before any property can be used. Reading or writing a property
    /// before Allocate has run would index storage that has not been sized.
    /// </summary>
    public R5Register()
    {
        // The 128 here must match the highest property index plus one. The properties run from
        // slot 0 to slot 127, so a smaller count would make the upper properties index past the
        // allocated range. If a register is ever added above 127, this number has to grow with it.
        Allocate(128);
    }

    /// <summary>
    /// The three attributes only affect how a designer-style viewer shows the property: Description
    /// is the help text, DisplayName is the visible label and Category is the group. Every property
    /// in this class uses the single category "Register", so they all appear in one group. "Do not
    /// change." is help text only, and the setter below still accepts any written value.
    /// </summary>
    [Description("Do not change.")]
    [DisplayName("0: DNC")]
    [Category("Register")]
    public byte propReg0  { get { return (byte)pushAllRegs[0]; } set { pushAllRegs[0]  = value; } }
    /// <summary>
    /// This and every later property follow one pattern. The number at the start of DisplayName,
    /// the suffix of the property name and the index used in both accessors all name the same slot.
    /// When a register is added or moved, all three must be changed together, or the label will
    /// show one slot while the property edits another.
    /// </summary>
    [Description("Do not change.")]
    [DisplayName("1: DNC")]
    [Category("Register")]
    public byte propReg1  { get { return (byte)pushAllRegs[1]; } set { pushAllRegs[1]  = value; } }
    [Description("Do not change.")]
    [DisplayName("2: DNC")]
    [Category("Register")]
    public byte propReg2  { get { return (byte)pushAllRegs[2]; } set { pushAllRegs[2]  = value; } }
    [Description("Do not change.")]
    [DisplayName("3: DNC")]
    [Category("Register")]
    public byte propReg3  { get { return (byte)pushAllRegs[3]; } set { pushAllRegs[3]  = value; } }
    [Description("Do not change.")]
    [DisplayName("4: DNC")]
    [Category("Register")]
    public byte propReg4  { get { return (byte)pushAllRegs[4]; } set { pushAllRegs[4]  = value; } }
    [Description("Do not change.")]
    [DisplayName("5: DNC")]
    [Category("Register")]
    public byte propReg5  { get { return (byte)pushAllRegs[5]; } set { pushAllRegs[5]  = value; } }
    [Description("Do not change.")]
    [DisplayName("6: DNC")]
    [Category("Register")]
    public byte propReg6  { get { return (byte)pushAllRegs[6]; } set { pushAllRegs[6]  = value; } }
    [Description("Do not change.")]
    [DisplayName("7: DNC")]
    [Category("Register")]
    public byte propReg7  { get { return (byte)pushAllRegs[7]; } set { pushAllRegs[7]  = value; } }
    [Description("Do not change.")]
    [DisplayName("8: DNC")]
    [Category("Register")]
    public byte propReg8  { get { return (byte)pushAllRegs[8]; } set { pushAllRegs[8]  = value; } }
    [Description("Do not change.")]
    [DisplayName("9: DNC")]
    [Category("Register")]
    public byte propReg9  { get { return (byte)pushAllRegs[9]; } set { pushAllRegs[9]  = value; } }
    [Description("Do not change.")]
    [DisplayName("10: DNC")]
    [Category("Register")]
    public byte propReg10 { get { return (byte)pushAllRegs[10]; } set { pushAllRegs[10] = value; } }
    [Description("Do not change.")]
    [DisplayName("11: DNC")]
    [Category("Register")]
    public byte propReg11 { get { return (byte)pushAllRegs[11]; } set { pushAllRegs[11] = value; } }
    [Description("Do not change.")]
    [DisplayName("12: DNC")]
    [Category("Register")]
    public byte propReg12 { get { return (byte)pushAllRegs[12]; } set { pushAllRegs[12] = value; } }
    [Description("Do not change.")]
    [DisplayName("13: DNC")]
    [Category("Register")]
    public byte propReg13 { get { return (byte)pushAllRegs[13]; } set { pushAllRegs[13] = value; } }
    [Description("Do not change.")]
    [DisplayName("14: DNC")]
    [Category("Register")]
    public byte propReg14 { get { return (byte)pushAllRegs[14]; } set { pushAllRegs[14] = value; } }
    /// <summary>
    /// Pairs with slot 75 according to the descriptions: 75 holds the lower part and 76 the upper
    /// part of the same kneepoint. The two slots are written independently, so changing the
    /// kneepoint means setting both, and a viewer reading between the two writes sees a mix of old
    /// and new bytes.
    /// </summary>
    [Description("Do not change.")]
    [DisplayName("15: DNC")]
    [Category("Register")]
    public byte propReg15 { get { return (byte)pushAllRegs[15]; } set { pushAllRegs[15] = value; } }
    /// <summary>
    /// Slots 80 to 86 return to DNC labels. They are still fully readable and writable through the
    /// same byte accessors, which Set also copies over.
    /// </summary>
    [Description("Do not change.")]
    [DisplayName("16: DNC")]
    [Category("Register")]
    public byte propReg16 { get { return (byte)pushAllRegs[16]; } set { pushAllRegs[16] = value; } }
    [Description("Do not change.")]
    [DisplayName("17: DNC")]
    [Category("Register")]
    public byte propReg17 { get { return (byte)pushAllRegs[17]; } set { pushAllRegs[17] = value; } }
    /// <summary>
    /// Top-channel counterpart of slot 87, with the same one-byte accessor. The two offsets sit in
    /// separate slots, so each one is set independently.
    /// </summary>
    [Description("Do not change.")]
    [DisplayName("18: DNC")]
    [Category("Register")]
    public byte propReg18 { get { return (byte)pushAllRegs[18]; } set { pushAllRegs[18] = value; } }
    [Description("Do not change.")]
    [DisplayName("19: DNC")]
    [Category("Register")]
    public byte propReg19 { get { return (byte)pushAllRegs[19]; } set { pushAllRegs[19] = value; } }
    [Description("Do not change.")]
    [DisplayName("20: DNC")]
    [Category("Register")]
    public byte propReg20 { get { return (byte)pushAllRegs[20]; } set { pushAllRegs[20] = value; } }
    [Description("Do not change.")]
    [DisplayName("21: DNC")]
    [Category("Register")]
    public byte propReg21 { get { return (byte)pushAllRegs[21]; } set { pushAllRegs[21] = value; } }
    [Description("Do not change.")]
    [DisplayName("22: DNC")]
    [Category("Register")]
    public byte propReg22 { get { return (byte)pushAllRegs[22]; } set { pushAllRegs[22] = value; } }
    [Description("Do not change.")]
    [DisplayName("23: DNC")]
    [Category("Register")]
    public byte propReg23 { get { return (byte)pushAllRegs[23]; } set { pushAllRegs[23] = value; } }
    [Description("Do not change.")]
    [DisplayName("24: DNC")]
    [Category("Register")]
    public byte propReg24 { get { return (byte)pushAllRegs[24]; } set { pushAllRegs[24] = value; } }
    /// <summary>
    /// The label splits this register into a multiplier field and a range field. The property still
    /// moves one whole byte into and out of slot 116 and does not separate the fields, so any
    /// packing or unpacking has to be done by the caller.
    /// </summary>
    [Description("Do not change.")]
    [DisplayName("25: DNC")]
    [Category("Register")]
    public byte propReg25 { get { return (byte)pushAllRegs[25]; } set { pushAllRegs[25] = value; } }
    [Description("Do not change.")]
    [DisplayName("26: DNC")]
    [Category("Register")]
    public byte propReg26 { get { return (byte)pushAllRegs[26]; } set { pushAllRegs[26] = value; } }
    [Description("Do not change.")]
    [DisplayName("27: DNC")]
    [Category("Register")]
    public byte propReg27 { get { return (byte)pushAllRegs[27]; } set { pushAllRegs[27] = value; } }
    [Description("Do not change.")]
    [DisplayName("28: DNC")]
    [Category("Register")]
    public byte propReg28 { get { return (byte)pushAllRegs[28]; } set { pushAllRegs[28] = value; } }
    [Description("Do not change.")]
    [DisplayName("29: DNC")]
    [Category("Register")]
    public byte propReg29 { get { return (byte)pushAllRegs[29]; } set { pushAllRegs[29] = value; } }
    [Description("Do not change.")]
    [DisplayName("30: DNC")]
    [Category("Register")]
    public byte propReg30 { get { return (byte)pushAllRegs[30]; } set { pushAllRegs[30] = value; } }
    [Description("Do not change.")]
    [DisplayName("31: DNC")]
    [Category("Register")]
    public byte propReg31 { get { return (byte)pushAllRegs[31]; } set { pushAllRegs[31] = value; } }
    [Description("Do not change.")]
    [DisplayName("32: DNC")]
    [Category("Register")]
    public byte propReg32 { get { return (byte)pushAllRegs[32]; } set { pushAllRegs[32] = value; } }
    [Description("Do not change.")]
    [DisplayName("33: DNC")]
    [Category("Register")]
    public byte propReg33 { get { return (byte)pushAllRegs[33]; } set { pushAllRegs[33] = value; } }
    [Description("Do not change.")]
    [DisplayName("34: DNC")]
    [Category("Register")]
    public byte propReg34 { get { return (byte)pushAllRegs[34]; } set { pushAllRegs[34] = value; } }
    [Description("Do not change.")]
    [DisplayName("35: DNC")]
    [Category("Register")]
    public byte propReg35 { get { return (byte)pushAllRegs[35]; } set { pushAllRegs[35] = value; } }
    [Description("Do not change.")]
    [DisplayName("36: DNC")]
    [Category("Register")]
    public byte propReg36 { get { return (byte)pushAllRegs[36]; } set { pushAllRegs[36] = value; } }
    [Description("Do not change.")]
    [DisplayName("37: DNC")]
    [Category("Register")]
    public byte propReg37 { get { return (byte)pushAllRegs[37]; } set { pushAllRegs[37] = value; } }
    [Description("Do not change.")]
    [DisplayName("38: DNC")]
    [Category("Register")]
    public byte propReg38 { get { return (byte)pushAllRegs[38]; } set { pushAllRegs[38] = value; } }
    [Description("Do not change.")]
    [DisplayName("39: DNC")]
    [Category("Register")]
    public byte propReg39 { get { return (byte)pushAllRegs[39]; } set { pushAllRegs[39] = value; } }
    [Description("Do not change.")]
    [DisplayName("40: DNC")]
    [Category("Register")]
    public byte propReg40 { get { return (byte)pushAllRegs[40]; } set { pushAllRegs[40] = value; } }
    [Description("Do not change.")]
    [DisplayName("41: DNC")]
    [Category("Register")]
    public byte propReg41 { get { return (byte)pushAllRegs[41]; } set { pushAllRegs[41] = value; } }
    [Description("Do not change.")]
    [DisplayName("42: DNC")]
    [Category("Register")]
    public byte propReg42 { get { return (byte)pushAllRegs[42]; } set { pushAllRegs[42] = value; } }
    [Description("Do not change.")]
    [DisplayName("43: DNC")]
    [Category("Register")]
    public byte propReg43 { get { return (byte)pushAllRegs[43]; } set { pushAllRegs[43] = value; } }
    [Description("Do not change.")]
    [DisplayName("44: DNC")]
    [Category("Register")]
    public byte propReg44 { get { return (byte)pushAllRegs[44]; } set { pushAllRegs[44] = value; } }
    [Description("Do not change.")]
    [DisplayName("45: DNC")]
    [Category("Register")]
    public byte propReg45 { get { return (byte)pushAllRegs[45]; } set { pushAllRegs[45] = value; } }
    [Description("Do not change.")]
    [DisplayName("46: DNC")]
    [Category("Register")]
    public byte propReg46 { get { return (byte)pushAllRegs[46]; } set { pushAllRegs[46] = value; } }
    [Description("Do not change.")]
    [DisplayName("47: DNC")]
    [Category("Register")]
    public byte propReg47 { get { return (byte)pushAllRegs[47]; } set { pushAllRegs[47] = value; } }
    [Description("Do not change.")]
    [DisplayName("48: DNC")]
    [Category("Register")]
    public byte propReg48 { get { return (byte)pushAllRegs[48]; } set { pushAllRegs[48] = value; } }
    [Description("Do not change.")]
    [DisplayName("49: DNC")]
    [Category("Register")]
    public byte propReg49 { get { return (byte)pushAllRegs[49]; } set { pushAllRegs[49] = value; } }
    [Description("Do not change.")]
    [DisplayName("50: DNC")]
    [Category("Register")]
    public byte propReg50 { get { return (byte)pushAllRegs[50]; } set { pushAllRegs[50] = value; } }
    [Description("Do not change.")]
    [DisplayName("51: DNC")]
    [Category("Register")]
    public byte propReg51 { get { return (byte)pushAllRegs[51]; } set { pushAllRegs[51] = value; } }
    [Description("Do not change.")]
    [DisplayName("52: DNC")]
    [Category("Register")]
    public byte propReg52 { get { return (byte)pushAllRegs[52]; } set { pushAllRegs[52] = value; } }
    [Description("Do not change.")]
    [DisplayName("53: DNC")]
    [Category("Register")]
    public byte propReg53 { get { return (byte)pushAllRegs[53]; } set { pushAllRegs[53] = value; } }
    [Description("Do not change.")]
    [DisplayName("54: DNC")]
    [Category("Register")]
    public byte propReg54 { get { return (byte)pushAllRegs[54]; } set { pushAllRegs[54] = value; } }
    [Description("Do not change.")]
    [DisplayName("55: DNC")]
    [Category("Register")]
    public byte propReg55 { get { return (byte)pushAllRegs[55]; } set { pushAllRegs[55] = value; } }
    [Description("Do not change.")]
    [DisplayName("56: DNC")]
    [Category("Register")]
    public byte propReg56 { get { return (byte)pushAllRegs[56]; } set { pushAllRegs[56] = value; } }
    [Description("Do not change.")]
    [DisplayName("57: DNC")]
    [Category("Register")]
    public byte propReg57 { get { return (byte)pushAllRegs[57]; } set { pushAllRegs[57] = value; } }
    [Description("Do not change.")]
    [DisplayName("58: DNC")]
    [Category("Register")]
    public byte propReg58 { get { return (byte)pushAllRegs[58]; } set { pushAllRegs[58] = value; } }
    [Description("Do not change.")]
    [DisplayName("59: DNC")]
    [Category("Register")]
    public byte propReg59 { get { return (byte)pushAllRegs[59]; } set { pushAllRegs[59] = value; } }
    [Description("Do not change.")]
    [DisplayName("60: DNC")]
    [Category("Register")]
    public byte propReg60 { get { return (byte)pushAllRegs[60]; } set { pushAllRegs[60] = value; } }
    [Description("Do not change.")]
    [DisplayName("61: DNC")]
    [Category("Register")]
    public byte propReg61 { get { return (byte)pushAllRegs[61]; } set { pushAllRegs[61] = value; } }
    [Description("Do not change.")]
    [DisplayName("62: DNC")]
    [Category("Register")]
    public byte propReg62 { get { return (byte)pushAllRegs[62]; } set { pushAllRegs[62] = value; } }
    [Description("Do not change.")]
    [DisplayName("63: DNC")]
    [Category("Register")]
    public byte propReg63 { get { return (byte)pushAllRegs[63]; } set { pushAllRegs[63] = value; } }
    [Description("Do not change.")]
    [DisplayName("64: DNC")]
    [Category("Register")]
    public byte propReg64 { get { return (byte)pushAllRegs[64]; } set { pushAllRegs[64] = value; } }
    [Description("Do not change.")]
    [DisplayName("65: DNC")]
    [Category("Register")]
    public byte propReg65 { get { return (byte)pushAllRegs[65]; } set { pushAllRegs[65] = value; } }
    [Description("Do not change.")]
    [DisplayName("66: DNC")]
    [Category("Register")]
    public byte propReg66 { get { return (byte)pushAllRegs[66]; } set { pushAllRegs[66] = value; } }
    [Description("Do not change.")]
    [DisplayName("67: DNC")]
    [Category("Register")]
    public byte propReg67 { get { return (byte)pushAllRegs[67]; } set { pushAllRegs[67] = value; } }
    [Description("Do not change.")]
    [DisplayName("68: DNC")]
    [Category("Register")]
    public byte propReg68 { get { return (byte)pushAllRegs[68]; } set { pushAllRegs[68] = value; } }
    [Description("Do not change.")]
    [DisplayName("69: DNC")]
    [Category("Register")]
    public byte propReg69 { get { return (byte)pushAllRegs[69]; } set { pushAllRegs[69] = value; } }
    [Description("Do not change.")]
    [DisplayName("70: DNC")]
    [Category("Register")]
    public byte propReg70 { get { return (byte)pushAllRegs[70]; } set { pushAllRegs[70] = value; } }
    [Description("Do not change.")]
    [DisplayName("71: DNC")]
    [Category("Register")]
    public byte propReg71 { get { return (byte)pushAllRegs[71]; } set { pushAllRegs[71] = value; } }
    [Description("Do not change.")]
    [DisplayName("72: DNC")]
    [Category("Register")]
    public byte propReg72 { get { return (byte)pushAllRegs[72]; } set { pushAllRegs[72] = value; } }
    [Description("Do not change.")]
    [DisplayName("73: DNC")]
    [Category("Register")]
    public byte propReg73 { get { return (byte)pushAllRegs[73]; } set { pushAllRegs[73] = value; } }
    [Description("Do not change.")]
    [DisplayName("74: DNC")]
    [Category("Register")]
    public byte propReg74 { get { return (byte)pushAllRegs[74]; } set { pushAllRegs[74] = value; } }
    [Description("Defines the lower byte of the first kneepoint.")]
    [DisplayName("75: Exp_kp2[15:0]")]
    [Category("Register")]
    public byte propReg75 { get { return (byte)pushAllRegs[75]; } set { pushAllRegs[75] = value; } }
    [Description("Defines the upper byte of the first kneepoint.")]
    [DisplayName("76: Exp_kp2[23:16]")]
    [Category("Register")]
    public byte propReg76 { get { return (byte)pushAllRegs[76]; } set { pushAllRegs[76] = value; } }
    [Description("Defines the lower bytes of the second kneepoint.")]
    [DisplayName("77: Exp_kp2[15:0]")]
    [Category("Register")]
    public byte propReg77 { get { return (byte)pushAllRegs[77]; } set { pushAllRegs[77] = value; } }
    [Description("Defines the upper byte of the second kneepoint.")]
    [DisplayName("78: Exp_kp2[23:16]")]
    [Category("Register")]
    public byte propReg78 { get { return (byte)pushAllRegs[78]; } set { pushAllRegs[78] = value; } }
    [Description("Defines the number of slopes for the HDR mode.")]
    [DisplayName("79: Number_slopes[1:0]")]
    [Category("Register")]
    public byte propReg79 { get { return (byte)pushAllRegs[79]; } set { pushAllRegs[79] = value; } }
    [Description("Do not change.")]
    [DisplayName("80: DNC")]
    [Category("Register")]
    public byte propReg80 { get { return (byte)pushAllRegs[80]; } set { pushAllRegs[80] = value; } }
    [Description("Do not change.")]
    [DisplayName("81: DNC")]
    [Category("Register")]
    public byte propReg81 { get { return (byte)pushAllRegs[81]; } set { pushAllRegs[81] = value; } }
    [Description("Do not change.")]
    [DisplayName("82: DNC")]
    [Category("Register")]
    public byte propReg82 { get { return (byte)pushAllRegs[82]; } set { pushAllRegs[82] = value; } }
    [Description("Do not change.")]
    [DisplayName("83: DNC")]
    [Category("Register")]
    public byte propReg83 { get { return (byte)pushAllRegs[83]; } set { pushAllRegs[83] = value; } }
    [Description("Do not change.")]
    [DisplayName("84: DNC")]
    [Category("Register")]
    public byte propReg84 { get { return (byte)pushAllRegs[84]; } set { pushAllRegs[84] = value; } }
    [Description("Do not change.")]
    [DisplayName("85: DNC")]
    [Category("Register")]
    public byte propReg85 { get { return (byte)pushAllRegs[85]; } set { pushAllRegs[85] = value; } }
    [Description("Do not change.")]
    [DisplayName("86: DNC")]
    [Category("Register")]
    public byte propReg86 { get { return (byte)pushAllRegs[86]; } set { pushAllRegs[86] = value; } }
    [Description("Defines offset for bottom channels.")]
    [DisplayName("87: Offset_bop[11:0] ")]
    [Category("Register")]
    public byte propReg87 { get { return (byte)pushAllRegs[87]; } set { pushAllRegs[87] = value; } }
    [Description("Defines offset for top channels.")]
    [DisplayName("88: Offset_top[11:0]")]
    [Category("Register")]
    public byte propReg88 { get { return (byte)pushAllRegs[88]; } set { pushAllRegs[88] = value; } }
    [Description("Do not change.")]
    [DisplayName("89: DNC")]
    [Category("Register")]
    public byte propReg89 { get { return (byte)pushAllRegs[89]; } set { pushAllRegs[89] = value; } }
    [Description("Do not change.")]
    [DisplayName("90: DNC")]
    [Category("Register")]
    public byte propReg90 { get { return (byte)pushAllRegs[90]; } set { pushAllRegs[90] = value; } }
    [Description("Do not change.")]
    [DisplayName("91: DNC")]
    [Category("Register")]
    public byte propReg91 { get { return (byte)pushAllRegs[91]; } set { pushAllRegs[91] = value; } }
    [Description("Do not change.")]
    [DisplayName("92: DNC")]
    [Category("Register")]
    public byte propReg92 { get { return (byte)pushAllRegs[92]; } set { pushAllRegs[92] = value; } }
    [Description("Do not change.")]
    [DisplayName("93: DNC")]
    [Category("Register")]
    public byte propReg93 { get { return (byte)pushAllRegs[93]; } set { pushAllRegs[93] = value; } }
    [Description("Do not change.")]
    [DisplayName("94: DNC")]
    [Category("Register")]
    public byte propReg94 { get { return (byte)pushAllRegs[94]; } set { pushAllRegs[94] = value; } }
    [Description("Do not change.")]
    [DisplayName("95: DNC")]
    [Category("Register")]
    public byte propReg95 { get { return (byte)pushAllRegs[95]; } set { pushAllRegs[95] = value; } }
    [Description("Do not change.")]
    [DisplayName("96: DNC")]
    [Category("Register")]
    public byte propReg96 { get { return (byte)pushAllRegs[96]; } set { pushAllRegs[96] = value; } }
    [Description("Do not change.")]
    [DisplayName("97: DNC")]
    [Category("Register")]
    public byte propReg97 { get { return (byte)pushAllRegs[97]; } set { pushAllRegs[97] = value; } }
    [Description("Do not change.")]
    [DisplayName("98: DNC")]
    [Category("Register")]
    public byte propReg98 { get { return (byte)pushAllRegs[98]; } set { pushAllRegs[98] = value; } }
    [Description("Do not change.")]
    [DisplayName("99: DNC")]
    [Category("Register")]
    public byte propReg99 { get { return (byte)pushAllRegs[99]; } set { pushAllRegs[99] = value; } }
    [Description("Do not change.")]
    [DisplayName("100: DNC")]
    [Category("Register")]
    public byte propReg100 { get { return (byte)pushAllRegs[100]; } set { pushAllRegs[100] = value; } }
    [Description("Do not change.")]
    [DisplayName("101: DNC")]
    [Category("Register")]
    public byte propReg101 { get { return (byte)pushAllRegs[101]; } set { pushAllRegs[101] = value; } }
    [Description("Do not change.")]
    [DisplayName("102: DNC")]
    [Category("Register")]
    public byte propReg102 { get { return (byte)pushAllRegs[102]; } set { pushAllRegs[102] = value; } }
    [Description("Do not change.")]
    [DisplayName("103: DNC")]
    [Category("Register")]
    public byte propReg103 { get { return (byte)pushAllRegs[103]; } set { pushAllRegs[103] = value; } }
    [Description("Do not change.")]
    [DisplayName("104: DNC")]
    [Category("Register")]
    public byte propReg104 { get { return (byte)pushAllRegs[104]; } set { pushAllRegs[104] = value; } }
    [Description("Do not change.")]
    [DisplayName("105: DNC")]
    [Category("Register")]
    public byte propReg105 { get { return (byte)pushAllRegs[105]; } set { pushAllRegs[105] = value; } }
    [Description("Do not change.")]
    [DisplayName("106: DNC")]
    [Category("Register")]
    public byte propReg106 { get { return (byte)pushAllRegs[106]; } set { pushAllRegs[106] = value; } }
    [Description("Do not change.")]
    [DisplayName("107: DNC")]
    [Category("Register")]
    public byte propReg107 { get { return (byte)pushAllRegs[107]; } set { pushAllRegs[107] = value; } }
    [Description("Do not change.")]
    [DisplayName("108: DNC")]
    [Category("Register")]
    public byte propReg108 { get { return (byte)pushAllRegs[108]; } set { pushAllRegs[108] = value; } }
    [Description("Do not change.")]
    [DisplayName("109: DNC")]
    [Category("Register")]
    public byte propReg109 { get { return (byte)pushAllRegs[109]; } set { pushAllRegs[109] = value; } }
    [Description("Do not change.")]
    [DisplayName("110: DNC")]
    [Category("Register")]
    public byte propReg110 { get { return (byte)pushAllRegs[110]; } set { pushAllRegs[110] = value; } }
    [Description("Do not change.")]
    [DisplayName("111: DNC")]
    [Category("Register")]
    public byte propReg111 { get { return (byte)pushAllRegs[111]; } set { pushAllRegs[111] = value; } }
    [Description("Do not change.")]
    [DisplayName("112: DNC")]
    [Category("Register")]
    public byte propReg112 { get { return (byte)pushAllRegs[112]; } set { pushAllRegs[112] = value; } }
    [Description("Do not change.")]
    [DisplayName("113: DNC")]
    [Category("Register")]
    public byte propReg113 { get { return (byte)pushAllRegs[113]; } set { pushAllRegs[113] = value; } }
    [Description("Do not change.")]
    [DisplayName("114: DNC")]
    [Category("Register")]
    public byte propReg114 { get { return (byte)pushAllRegs[114]; } set { pushAllRegs[114] = value; } }
    [Description("Defines PGA (analog) gain and PGA divider.")]
    [DisplayName("115: PGA_div[3] | PGA_gain[2:0] ")]
    [Category("Register")]
    public byte propReg115 { get { return (byte)pushAllRegs[115]; } set { pushAllRegs[115] = value; } }
    [Description("Defines ADC range and ADC multiplier.")]
    [DisplayName("116: ADC_range_mult[9:8] | ADC_range[7:0] ")]
    [Category("Register")]
    public byte propReg116 { get { return (byte)pushAllRegs[116]; } set { pushAllRegs[116] = value; } }
    [Description("Do not change.")]
    [DisplayName("117: DNC")]
    [Category("Register")]
    public byte propReg117 { get { return (byte)pushAllRegs[117]; } set { pushAllRegs[117] = value; } }
    [Description("Do not change.")]
    [DisplayName("118: DNC")]
    [Category("Register")]
    public byte propReg118 { get { return (byte)pushAllRegs[118]; } set { pushAllRegs[118] = value; } }
    [Description("Do not change.")]
    [DisplayName("119: DNC")]
    [Category("Register")]
    public byte propReg119 { get { return (byte)pushAllRegs[119]; } set { pushAllRegs[119] = value; } }
    [Description("Do not change.")]
    [DisplayName("120: DNC")]
    [Category("Register")]
    public byte propReg120 { get { return (byte)pushAllRegs[120]; } set { pushAllRegs[120] = value; } }
    [Description("Do not change.")]
    [DisplayName("121: DNC")]
    [Category("Register")]
    public byte propReg121 { get { return (byte)pushAllRegs[121]; } set { pushAllRegs[121] = value; } }
    [Description("Defines test pattern for sensor")]
    [DisplayName("122: Test_pattern[1:0]")]
    [Category("Register")]
    public byte propReg122 { get { return (byte)pushAllRegs[122]; } set { pushAllRegs[122] = value; } }
    [Description("Do not change.")]
    [DisplayName("123: DNC")]
    [Category("Register")]
    public byte propReg123 { get { return (byte)pushAllRegs[123]; } set { pushAllRegs[123] = value; } }
    [Description("Do not change.")]
    [DisplayName("124: DNC")]
    [Category("Register")]
    public byte propReg124 { get { return (byte)pushAllRegs[124]; } set { pushAllRegs[124] = value; } }
    [Description("Do not change.")]
    [DisplayName("125: DNC")]
    [Category("Register")]
    public byte propReg125 { get { return (byte)pushAllRegs[125]; } set { pushAllRegs[125] = value; } }
    [Description("Do not change.")]
    [DisplayName("126: DNC")]
    [Category("Register")]
    public byte propReg126 { get { return (byte)pushAllRegs[126]; } set { pushAllRegs[126] = value; } }
    [Description("Temperature of the sensor.")]
    [DisplayName("127: Temp_sensor[15:0]")]
    [Category("Register")]
    public byte propReg127 { get { return (byte)pushAllRegs[127]; } set { pushAllRegs[127] = value; } }

    /// <summary>
    /// Overwrites this object's register image with the one held by the argument. It copies
    /// iRegisterCount entries from the argument's pushAllRegs into this object's own slots. A null
    /// argument fails on the first access. An argument whose storage is shorter than this object's
    /// count fails partway through, after the earlier slots have already been overwritten.
    /// </summary>
    public override void Set(RxRegister xPTR5Props)
    {
        // The loop bound comes from this instance's count, not from the argument's count, so the
        // two objects are expected to have the same size, which is 128 for two R5Register objects.
        // Copying element by element writes into the existing slots instead of assigning the
        // argument's storage reference, so after the call the two objects still hold separate slot
        // collections.
        for (long i = 0; i < iRegisterCount; i++)
            pushAllRegs[i] = xPTR5Props.pushAllRegs[i];
    }

    /// <summary>
    /// Override that takes a raw pointer to a change list and so needs unsafe code enabled in the
    /// project. It never dereferences the pointer, so a null pointer is harmless here.
    /// </summary>
    public override unsafe bool SetChanged(RegisterChangeList* pxChangingRegs)
    {
        // Always returns false and writes nothing to the list, so a caller relying on this method
        // sees no changed registers reported by this class.
        return false;
    }
    /// <summary>
    /// Read-side counterpart of SetChanged, with the same unsafe pointer parameter, which it never
    /// reads or writes.
    /// </summary>
    public override unsafe bool GetChanged(RegisterChangeList* pxChangedRegs)
    {
        // Returns false on every call, whatever the list holds, so any register changes have to be
        // picked up some other way, such as reading the properties or copying a whole image with
        // Set.
        return false;
    }

}
}
