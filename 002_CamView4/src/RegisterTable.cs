using System;
using System.Linq;

/// <summary>
/// This class, combined with class Register, represents every register of the sensor.
/// </summary>
internal class RegisterTable
{
    /// <summary>
    /// Slots are indexed by table position, not by sensor address. A 16-bit register takes two
    /// addresses, so the two diverge, e.g. slot 2 has address 0x03.
    /// </summary>
    private Register[] registerArrayTable;

    /// <summary>
    /// Slots created here start empty, and with size 0 the array stays null. setToDefault and
    /// getTableString assume a filled 91-slot table.
    /// </summary>
    public RegisterTable(byte size)
    {
        if (size != 0)
        {
            this.registerArrayTable = new Register[(int)size];
        }
    }
    
    /// <summary>Constructor</summary>
    public RegisterTable()
    {
        // The entry order must match the slot numbers, since every Register also takes the next
        // value of the shared static counter as its table index.
        this.registerArrayTable = new Register[91];
        
        /// Name: reserved
        /// Comment: Do not change
        /// Bit Depth: 1 byte
        /// Default: 2048
        this.registerArrayTable[0] = new Register("Do not change", (byte)(0x0), 2048, 8);

        /// Name: Number_lines
        /// Comment: Number of active image lines
        /// Bit Depth: 2 bytes
        /// Default: 0
        this.registerArrayTable[1] = new Register("Number_lines [16 bit]", (byte)(0x01), 0, 16);
        
        /// Name: Start  1
        /// Comment: First row of active image
        /// Bit Depth: 2 bytes
        /// Default: 0
        this.registerArrayTable[2] = new Register("Start1 [16 bit]", (byte)(0x03), 0, 16);
        
        /// Name: Start  2
        /// Comment: First row of active image
        /// Bit Depth: 2 bytes
        /// Default: 0
        this.registerArrayTable[3] = new Register("Start2 [16 bit]", (byte)(0x05), 0, 16);
        
        /// Name: Start  3
        /// Comment: First row of active image
        /// Bit Depth: 2 bytes
        /// Default: 0
        this.registerArrayTable[4] = new Register("Start3 [16 bit]", (byte)(0x07), 0, 16);
        
        /// Name: Start  4
        /// Comment: First row of active image
        /// Bit Depth: 2 bytes
        /// Default: 0
        this.registerArrayTable[5] = new Register("Start4 [16 bit]", (byte)(0x09), 0, 16);
        
        /// Name: Start  5
        /// Comment: First row of active image
        /// Bit Depth: 2 bytes
        /// Default: 0
        this.registerArrayTable[6] = new Register("Start5 [16 bit]", (byte)(0x0B), 0, 16);
        
        /// Name: Start  6
        /// Comment: First row of active image
        /// Bit Depth: 2 bytes
        /// Default: 0
        this.registerArrayTable[7] = new Register("Start6 [16 bit]", (byte)(0x0D), 0, 16);
        
        /// Name: Start  7
        /// Comment: First row of active image
        /// Bit Depth: 2 bytes
        /// Default: 0
        this.registerArrayTable[8] = new Register("Start7 [16 bit]", (byte)(0x0F), 0, 16);
        
        /// Name: Start  8
        /// Comment: First row of active image
        /// Bit Depth: 2 bytes
        /// Default: 0
        this.registerArrayTable[9] = new Register("Start8 [16 bit]", (byte)(0x11), 0, 16);
        
        /// Name: Number_lines 1
        /// Comment: Number of image lines
        /// Bit Depth: 2 bytes
        /// Default: 0
        this.registerArrayTable[10] = new Register("Number_lines1 [16 bit]", (byte)(0x13), 0, 16);
        
        /// Name: Number_lines 2
        /// Comment: Number of image lines
        /// Bit Depth: 2 bytes
        /// Default: 0
        this.registerArrayTable[11] = new Register("Number_lines2 [16 bit]", (byte)(0x15), 0, 16);
        
        /// Name: Number_lines 3
        /// Comment: Number of image lines
        /// Bit Depth: 2 bytes
        /// Default: 0
        this.registerArrayTable[12] = new Register("Number_lines3 [16 bit]", (byte)(0x17), 0, 16);
        
        /// Name: Number_lines 4
        /// Comment: Number of image lines
        /// Bit Depth: 2 bytes
        /// Default: 0
        this.registerArrayTable[13] = new Register("Number_lines4 [16 bit]", (byte)(0x19), 0, 16);
        
        /// Name: Number_lines 5
        /// Comment: Number of image lines
        /// Bit Depth: 2 bytes
        /// Default: 0
        this.registerArrayTable[14] = new Register("Number_lines5 [16 bit]", (byte)(0x1B), 0, 16);
        
        /// Name: Number_lines 6
        /// Comment: Number of image lines
        /// Bit Depth: 2 bytes
        /// Default: 0
        this.registerArrayTable[15] = new Register("Number_lines6 [16 bit]", (byte)(0x1D), 0, 16);
        
        /// Name: Number_lines 7
        /// Comment: Number of image lines
        /// Bit Depth: 2 bytes
        /// Default: 0
        this.registerArrayTable[16] = new Register("Number_lines7 [16 bit]", (byte)(0x1F), 0, 16);
        
        /// Name: Number_lines 8
        /// Comment: Number of image lines
        /// Bit Depth: 2 bytes
        /// Default: 0
        this.registerArrayTable[17] = new Register("Number_lines8 [16 bit]", (byte)(0x21), 0, 16);
        
        /// Name: Sub_s
        /// Comment: Column subsampling mode
        /// Bit Depth: 2 bytes
        /// Default: 0
        this.registerArrayTable[18] = new Register("Sub_s [16 bit]", (byte)(0x23), 0, 16);
        
        /// Name: Sub_a
        /// Comment: Line subsampling mode
        /// Bit Depth: 2 bytes
        /// Default: 0
        this.registerArrayTable[19] = new Register("Sub_a [16 bit]", (byte)(0x25), 0, 16);
        
        /// Name: Color
        /// Comment: Color functionality enable
        /// Bit Depth: 1 bit
        /// Default: 1
        this.registerArrayTable[20] = new Register("Color [1 bit]", (byte)(0x27), 1, 1);
        
        /// Name: Image_flipping
        /// Comment: Flips image
        /// Bit Depth: 2 bits
        /// Default: 0
        this.registerArrayTable[21] = new Register("Image_flipping [2 bit]", (byte)(0x28), 0, 2);
        
        /// Name: Inte_sync (bit 2) Exp_dual (bit 1) Exp_ext (bit 0)
        /// Comment: Begin Video sequence on external trigger
        /// Bit Depth: 3 bits
        /// Default: 0
        this.registerArrayTable[22] = new Register("Inte_sync Exp_dual Exp_ext [3 bit]", (byte)(0x29), 0, 3);
        
        /// Name: Exp_time
        /// Comment: Positive duration of exposure
        /// Bit Depth: 3 bytes
        /// Default: 2048
        this.registerArrayTable[23] = new Register("Exp_time [24 bit]", (byte)(0x2A), 2048, 24);
        
        /// Name: Exp_step
        /// Comment: Steps added to total exposure time per sensor line readout period
        /// Bit Depth: 3 bytes
        /// Default: 0
        this.registerArrayTable[24] = new Register("Exp_step [24 bit]", (byte)(0x2D), 0, 24);
        
        /// Name: Exp_kp1
        /// Comment: 1st knee point for double slope eposure
        /// Bit Depth: 3 bytes
        /// Default: 1
        this.registerArrayTable[25] = new Register("Exp_kp1 [24 bit]", (byte)(0x30), 1, 24);
        
        /// Name: Exp_kp2
        /// Comment: 2nd knee point for double slope eposure
        /// Bit Depth: 3 bytes
        /// Default: 1
        this.registerArrayTable[26] = new Register("Exp_kp2 [24 bit]", (byte)(0x33), 1, 24);
        
        /// Name: Nr_slopes
        /// Comment: Exposure mode
        /// Bit Depth: 2 bits
        /// Default: 1
        this.registerArrayTable[27] = new Register("Nr_slopes [2 bit]", (byte)(0x36), 1, 2);
        
        /// Name: Exp_seq
        /// Comment: Exposure time slopes per video sequence of the exposure range
        /// Bit Depth: 1 byte
        /// Default: 1
        this.registerArrayTable[28] = new Register("Exp_seq [8 bit]", (byte)(0x37), 1, 8);
        
        /// Name: Exp_time2
        /// Comment: Positive duration of exposure of capture sequence with Exp_seq = 0
        /// Bit Depth: 3 bytes
        /// Default: 2048
        this.registerArrayTable[29] = new Register("Exp_time2 [24 bit]", (byte)(0x38), 2048, 24);
        
        /// Name: Exp_step2
        /// Comment: Steps added to total exposure time per sensor line readout period
        /// Bit Depth: 3 bytes
        /// Default: 0
        this.registerArrayTable[30] = new Register("Exp_step2 [24 bit]", (byte)(0x3B), 0, 24);
               
        /// Name: reserved
        /// Comment: Do not change
        /// Bit Depth: 1 byte
        /// Default: 1
        this.registerArrayTable[31] = new Register("Do not change", (byte)(0x3E), 1, 8);
        
        /// Name: reserved
        /// Comment: Do not change
        /// Bit Depth: 1 byte
        /// Default: 0
        this.registerArrayTable[32] = new Register("Do not change", (byte)(0x3F), 0, 8);
        
        /// Name: reserved
        /// Comment: Do not change
        /// Bit Depth: 1 byte
        /// Default: 0
        this.registerArrayTable[33] = new Register("Do not change", (byte)(0x40), 0, 8);
        
        /// Name: reserved
        /// Comment: Do not change
        /// Bit Depth: 1 byte
        /// Default: 1
        this.registerArrayTable[34] = new Register("Do not change", (byte)(0x41), 1, 8);
        
        /// Name: reserved
        /// Comment: Do not change
        /// Bit Depth: 1 byte
        /// Default: 0
        this.registerArrayTable[35] = new Register("Do not change", (byte)(0x42), 0, 8);
        
        /// Name: reserved
        /// Comment: Do not change
        /// Bit Depth: 1 byte
        /// Default: 0
        this.registerArrayTable[36] = new Register("Do not change", (byte)(0x43), 0, 8);
        
        /// Name: Nr_slopes2
        /// Comment: Exposure mode of sequence with Exp_seq = 0
        /// Bit Depth: 2 bits
        /// Default: 1
        this.registerArrayTable[37] = new Register("Nr_slopes2 [2 bit]", (byte)(0x44), 1, 2);
        
        /// Name: Exp2_seq
        /// Comment: Exposure time slopes per video sequence
        /// Bit Depth: 1 byte
        /// Default: 1
        this.registerArrayTable[38] = new Register("Exp2_seq [8 bit]", (byte)(0x45), 1, 8);
        
        /// Name: Number_frames
        /// Comment: Predefined image sequence length in frames
        /// Bit Depth: 2 bytes
        /// Default: 1
        this.registerArrayTable[39] = new Register("Number_frames [16 bit]", (byte)(0x46), 1, 16);
        
        /// Name: Output_mode
        /// Comment: Output mode
        /// Bit Depth: 2 bits
        /// Default: 0
        this.registerArrayTable[40] = new Register("Output_mode [2 bit]", (byte)(0x48), 0, 2);
        
        /// Name: I_lvds_tx
        /// Comment: Do not change
        /// Bit Depth: 1 byte
        /// Default: 20
        this.registerArrayTable[41] = new Register("Do not change", (byte)(0x49), 20, 8);
        
        /// Name: I_lvds_rec
        /// Comment: Reference current for LVDS receiver
        /// Bit Depth: 1 byte
        /// Default: 8
        this.registerArrayTable[42] = new Register("I_lvds_rec [8 bit]", (byte)(0x4A), 8, 8);
        
        /// Name: reserved
        /// Comment: Do not change
        /// Bit Depth: 1 byte
        /// Default: 8
        this.registerArrayTable[43] = new Register("Do not change", (byte)(0x4B), 8, 8);
        
        /// Name: reserved
        /// Comment: Do not change
        /// Bit Depth: 1 byte
        /// Default: 8
        this.registerArrayTable[44] = new Register("Do not change", (byte)(0x4C), 8, 8);
        
        /// Name: reserved
        /// Comment: Do not change
        /// Bit Depth: 1 byte
        /// Default: 0
        this.registerArrayTable[45] = new Register("Do not change", (byte)(0x4D), 0, 8);
        
        /// Name: Training_pattern
        /// Comment: Test pattern for LVDS load calibration
        /// Bit Depth: 12 bits
        /// Default: 85
        this.registerArrayTable[46] = new Register("Training_pattern [12 bit]", (byte)(0x4E), 85, 12);
        
        /// Name: Channel_en
        /// Comment: LVDS channel (= ADC) en/disable
        /// Bit Depth: 18 bits
        /// Default: 0x3FFFF
        this.registerArrayTable[47] = new Register("Channel_en [18 bit]", (byte)(0x50), 262143, 18);
        
        /// Name: reserved
        /// Comment: Do not change
        /// Bit Depth: 1 byte
        /// Default: 8
        this.registerArrayTable[48] = new Register("Do not change", (byte)(0x53), 8, 8);
        
        /// Name: I_col
        /// Comment: Column amplifier bias
        /// Bit Depth: 1 byte
        /// Default: 4
        this.registerArrayTable[49] = new Register("I_col [8 bit]", (byte)(0x54), 4, 8);
        
        /// Name: I_col_prech
        /// Comment: Column preach current
        /// Bit Depth: 1 byte
        /// Default: 1
        this.registerArrayTable[50] = new Register("I_col_prech [8 bit]", (byte)(0x55), 1, 8);
        
        /// Name: I_adc
        /// Comment: ADC bias
        /// Bit Depth: 1 byte
        /// Default: 8
        this.registerArrayTable[51] = new Register("I_adc [8 bit]", (byte)(0x56), 8, 8);
        
        /// Name: I_amp
        /// Comment: In-cell amplifier bias
        /// Bit Depth: 1 byte
        /// Default: 8
        this.registerArrayTable[52] = new Register("I_amp [8 bit]", (byte)(0x57), 8, 8);
        
        /// Name: Vtf_l1
        /// Comment: Lower reference voltage for transfer gate over dark and black colum
        /// Bit Depth: 1 byte
        /// Default: 64
        this.registerArrayTable[53] = new Register("Vtf_l1 [8 bit]", (byte)(0x58), 64, 8);
        
        /// Name: Vlow2
        /// Comment: Reference voltage for addressed pixels in unaddressed rows
        /// Bit Depth: 1 byte
        /// Default: 96
        this.registerArrayTable[54] = new Register("Vlow2 [8 bit]", (byte)(0x59), 96, 8);
        
        /// Name: Vlow3
        /// Comment: Reference voltage for non-adressed pixels
        /// Bit Depth: 1 byte
        /// Default: 96
        this.registerArrayTable[55] = new Register("Vlow3 [8 bit]", (byte)(0x5A), 96, 8);
        
        /// Name: Vres_low
        /// Comment: Reference voltage for pixel reset pulse
        /// Bit Depth: 1 byte
        /// Default: 64
        this.registerArrayTable[56] = new Register("Vres_low [8 bit]", (byte)(0x5B), 64, 8);
        
        /// Name: reserved
        /// Comment: Do not change
        /// Bit Depth: 1 byte
        /// Default: 96
        this.registerArrayTable[57] = new Register("Do not change", (byte)(0x5C), 96, 8);
        
        /// Name: Vres_high
        /// Comment: Do not change
        /// Bit Depth: 1 byte
        /// Default: 96
        this.registerArrayTable[58] = new Register("Do not change", (byte)(0x5D), 96, 8);
        
        /// Name: V_precharge
        /// Comment: Reference voltage for column precharging
        /// Bit Depth: 1 byte
        /// Default: 101
        this.registerArrayTable[59] = new Register("V_precharge [8 bit]", (byte)(0x5E), 101, 8);
        
        /// Name: V_ref
        /// Comment: Reference voltage for A/D converion
        /// Bit Depth: 1 byte
        /// Default: 106
        this.registerArrayTable[60] = new Register("V_ref [8 bit]", (byte)(0x5f), 106, 8);
        
        /// Name: Vdark
        /// Comment: Do not change
        /// Bit Depth: 1 byte
        /// Default: 96
        this.registerArrayTable[61] = new Register("Do not change", (byte)(0x60), 96, 8);
        
        /// Name: Vdark_lower
        /// Comment: Do not change
        /// Bit Depth: 1 byte
        /// Default: 96
        this.registerArrayTable[62] = new Register("Do not change", (byte)(0x61), 96, 8);
        
        /// Name: V_ramp1
        /// Comment: Ramp start voltage of ADC ramp (must be equal or smaller V_ramp2)
        /// Bit Depth: 1 byte
        /// Default: 109
        this.registerArrayTable[63] = new Register("V_ramp1 [8 bit]", (byte)(0x62), 109, 8);
        
        /// Name: V_ramp2
        /// Comment: Ramp stop voltage ADC ramp (must be equal or larger V_ramp1)
        /// Bit Depth: 1 byte
        /// Default: 109
        this.registerArrayTable[64] = new Register("V_ramp2 [8 bit]", (byte)(0x63), 109, 8);
        
        /// Name: Offset
        /// Comment: Programmable correlated double sampling offset
        /// Bit Depth: 14 bits, signed
        /// Default: -61
        this.registerArrayTable[65] = new Register("Offset [signed 14 bit]", (byte)(0x64), -61, 14, false, true);
        
        /// Name: PGA
        /// Comment: Internal PGA setting
        /// Bit Depth: 2 bits
        /// Default: 0
        this.registerArrayTable[66] = new Register("PGA [2 bit]", (byte)(0x66), 0, 2);
        
        /// Name: ADC_gain
        /// Comment: Gain balance of external PGAs (by gain change of the ADCs)
        /// Bit Depth: 1 byte
        /// Default: 44
        this.registerArrayTable[67] = new Register("ADC_gain [8 bit] CAN DIFFER FROM SENSOR TO SENSOR", (byte)(0x67), 44, 8);

        /// Name: reserved
        /// Comment: Do not change
        /// Bit Depth: 1 byte
        /// Default: 8
        this.registerArrayTable[68] = new Register("Do not change", (byte)(0x68), 8, 8);
        
        /// Name: reserved
        /// Comment: Do not change
        /// Bit Depth: 1 byte
        /// Default: 8
        this.registerArrayTable[69] = new Register("Do not change", (byte)(0x69), 8, 8);
        
        /// Name: reserved
        /// Comment: Do not change
        /// Bit Depth: 1 byte
        /// Default: 8
        this.registerArrayTable[70] = new Register("Do not change", (byte)(0x6A), 8, 8);
        
        /// Name: reserved
        /// Comment: Do not change
        /// Bit Depth: 1 byte
        /// Default: 8
        this.registerArrayTable[71] = new Register("Do not change", (byte)(0x6B), 8, 8);
        
        /// Name: reserved
        /// Comment: Do not change
        /// Bit Depth: 1 byte
        /// Default: 0
        this.registerArrayTable[72] = new Register("Do not change", (byte)(0x6C), 0, 8);
        
        /// Name: reserved
        /// Comment: Do not change
        /// Bit Depth: 1 byte
        /// Default: 1
        this.registerArrayTable[73] = new Register("Do not change", (byte)(0x6D), 1, 8);
        
        /// Name: reserved
        /// Comment: Do not change
        /// Bit Depth: 1 byte
        /// Default: 0
        this.registerArrayTable[74] = new Register("Do not change", (byte)(0x6E), 0, 8);
        
        /// Name: Bit_mode
        /// Comment: Select 8 or 10 bit data output
        /// Bit Depth: 1 bit
        /// Default: 1
        this.registerArrayTable[75] = new Register("Bit_mode [1 bit]", (byte)(0x6F), 1, 1);
        
        /// Name: ADC_resolution
        /// Comment: Resolutution of ADCs
        /// Bit Depth: 2 bits
        /// Default: 0
        this.registerArrayTable[76] = new Register("ADC_resolution [2 bit]", (byte)(0x70), 0, 2);
        
        /// Name: reserved
        /// Comment: Do not change
        /// Bit Depth: 1 byte
        /// Default: 1
        this.registerArrayTable[77] = new Register("Do not change", (byte)(0x71), 1, 8);
        
        /// Name: PLL_IN_FRE
        /// Comment: Clock frequency
        /// Bit Depth: 2 bits
        /// Default: 0
        this.registerArrayTable[78] = new Register("PLL_IN_FRE [2 bit]", (byte)(0x72), 0, 2);
        
        /// Name: Config2
        /// Comment: Config2
        /// Bit Depth: 1 byte
        /// Default: 1
        this.registerArrayTable[79] = new Register("Config2 [8 bit]", (byte)(0x73), 1, 8);
        
        /// Name: PLL_range, PLL_OUT_FRE, PLL_div
        /// Comment: Frequency tolerance, Output frequency, Division factor
        /// Bit Depth: 1 bit, 3 bits, 4 bits
        /// Default: 32
        this.registerArrayTable[80] = new Register("PLL_range [1 bit] PLL_OUT_FRE [3 bit] PLL_div [4 bit]", (byte)(0x74), 32, 8);
        
        /// Name: PLL_load
        /// Comment: Writing 0x01 to PLL register loads PLL unit
        /// Bit Depth: 1 byte
        /// Default: 1
        this.registerArrayTable[81] = new Register("PLL_load [8 bit]", (byte)(0x75), 1, 8);
        
        /// Name: reserved
        /// Comment: Dummy
        /// Bit Depth: 1 byte
        /// Default: 0
        this.registerArrayTable[82] = new Register("Dummy [8 bit]", (byte)(0x76), 0, 8);
        
        /// Name: reserved
        /// Comment: Do not change
        /// Bit Depth: 1 byte
        /// Default: 0
        this.registerArrayTable[83] = new Register("Do not change", (byte)(0x77), 0, 8);
        
        /// Name: reserved
        /// Comment: Do not change
        /// Bit Depth: 1 byte
        /// Default: 0
        this.registerArrayTable[84] = new Register("Do not change", (byte)(0x78), 0, 8);
        
        /// Name: Black_col_en, PGA
        /// Comment: Black columns read and process, Balance black columns
        /// Bit Depth: 1 bit, 2 bits
        /// Default: 0
        this.registerArrayTable[85] = new Register("Black_col_en [1 bit] PGA [2 bit]", (byte)(0x79), 0, 3);
        
        /// Name: reserved
        /// Comment: Do not change
        /// Bit Depth: 1 byte
        /// Default: 0
        this.registerArrayTable[86] = new Register("Do not change", (byte)(0x7A), 0, 8);
        
        /// Name: V_blacksun
        /// Comment: Threshold for test mode blacksun
        /// Bit Depth: 1 byte
        /// Default: 0
        this.registerArrayTable[87] = new Register("V_blacksun [8 bit]", (byte)(0x7B), 0, 8);
        
        /// Name: reserved
        /// Comment: Do not change
        /// Bit Depth: 1 byte
        /// Default: 0
        this.registerArrayTable[88] = new Register("Do not change", (byte)(0x7C), 0, 8);
        
        /// Name: Sensor type
        /// Comment: Sensor type
        /// Bit Depth: 1 byte
        /// Default: 64
        this.registerArrayTable[89] = new Register("Sensor type [8 bit]", (byte)(0x7D), 64, 8);

        /// Name: Temp
        /// Comment: Sensor temperature
        /// Bit Depth: 2 bytes
        /// Default: 0
        this.registerArrayTable[90] = new Register("Temp [16 bit]", (byte)(0x7E), 0, 16);
    }

    /// <summary>Returns a register from index</summary>
    public Register getRegister(int index)
    {
        // The index is a table slot 0..90, not a register address. Out-of-range values throw
        // IndexOutOfRangeException.
        return registerArrayTable[index];
    }

    /// <summary>Resets everything</summary>
    public void setToDefault()
    {
        // The count of 91 is fixed, so this throws if the table was built with the size
        // constructor or has empty slots.
        for (int i = 0; i < 91; i++)
        {
            registerArrayTable[i].reset();
        }
    }

    /// <summary>Returns an array containing Index, Default and Comment</summary>
    public string[] getTableString(int index)
    {
        string[] cReturn = new string[3];
        // Returns the sensor address, not the table slot, as a decimal string.
        cReturn[0] = Convert.ToString(registerArrayTable[index].getRegisterIndex());
        cReturn[1] = Convert.ToString(registerArrayTable[index].getDefault());
        cReturn[2] = registerArrayTable[index].getComment();
        return (cReturn);
    }
}
