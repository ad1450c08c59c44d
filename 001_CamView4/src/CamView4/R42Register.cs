/*
 * Keeps a local image of one camera model's register map and exposes chosen addresses as byte
 * properties for editing in a property grid. The inherited arrays pushAllRegs and
 * pbRegisterChanged hold the register values and per-address change flags, and both are indexed
 * directly by register address. A static list names the addresses that take part in exchange.
 * SetChanged and GetChanged pass a pointer to a native change list straight to inherited routines.
 * Set copies a whole register image from another register object, and each property reads or
 * writes a single address in the shared value array.
 */
using System.Windows.Forms;
using System.ComponentModel;
 

namespace CamView4
{
    /// <summary>
    /// Declares no fields of its own. The storage (pushAllRegs, pbRegisterChanged, iRegisterCount),
    /// the Allocate call and the change-list routines all come from RxRegister. This class only
    /// adds the address list and the property surface.
    /// </summary>
    public class R42Register : RxRegister
    {
        /// <summary>
        /// Addresses exchanged with the camera. This list and the properties below cover the same
        /// 67 addresses, each once, but nothing links them: a property added for a new address does
        /// not add that address here. The array is static, so every instance shares one array.
        /// </summary>
        protected static ushort[] pushRelevantRegister = new ushort[]
        {
            0x111, 0x112, 0x113, 0x114,
            0x820, 0x821, 0x822, 0x823,
            0x300, 0x301, 0x302, 0x303, 0x304, 0x305, 0x306, 0x307,
            0x308, 0x309, 0x30A, 0x30B, 0x30C, 0x30D, 0x30E, 0x30F, 0x310,
            0x34C, 0x34D, 0x34E, 0x34F,
            0x340, 0x341, 0x342, 0x343,
            0x344, 0x345, 0x346, 0x347, 0x348, 0x349, 0x34A, 0x34B,
            0x401, 0x402, 0x403,
            0x408, 0x409, 0x40A, 0x40B, 0x40C, 0x40D, 0x40E, 0x40F,
            0x900, 0x901, 0x902,
            0x3400, 0x3401,
            0x105,
            0x3200, 0x3280, 0x3281, 0x3282,
            0xB07, 0xB0B,
            0x202, 0x203,
            0x101
        };

        public R42Register()
        {
            // 0x3402 (13314) is one more than the highest address used anywhere in this class,
            // 0x3401. The properties index pushAllRegs by raw address, so this argument has to
            // stay above any address they touch, or an access throws IndexOutOfRangeException.
            Allocate(0x3402);
        }

        /// <summary>
        /// Supplies the static address list through the protected override. The same array instance
        /// is returned on every call, not a copy, so writing into it changes the list for all
        /// instances.
        /// </summary>
        protected override ushort[] ExchangedRegisters
        {
            get { return pushRelevantRegister; }
        }

        /// <summary>
        /// Passes the native change-list pointer unchanged to the inherited TakeInRegisters and
        /// returns its result as is. Because the parameter is a pointer, callers need an unsafe
        /// context and must keep the pointed-to list valid for the length of the call.
        /// </summary>
        public override unsafe bool SetChanged(Jalrono.RayCam.RegisterChangeList* pxChangingRegs)
        {
            return TakeInRegisters(pxChangingRegs);
        }

        /// <summary>
        /// Mirrors SetChanged in the other direction: the pointer goes to the inherited
        /// HandOverChanged and its result is returned untouched. Neither override adds logic of its
        /// own, so any change in exchange behaviour belongs in those base routines or in new code
        /// here.
        /// </summary>
        public override unsafe bool GetChanged(Jalrono.RayCam.RegisterChangeList* pxChangedRegs)
        {
            return HandOverChanged(pxChangedRegs);
        }

        /// <summary>
        /// Accepts any RxRegister, not only R42Register, and copies by index alone. Both this
        /// object's pushAllRegs and the source's must hold at least iRegisterCount entries, or the
        /// loop throws IndexOutOfRangeException partway through and leaves a partial copy. A null
        /// argument throws NullReferenceException at the first read whenever iRegisterCount is
        /// above zero. pbRegisterChanged is not touched, so the change flags keep whatever they
        /// held before the copy.
        /// </summary>
        public override void Set(RxRegister xPTR42Props)
        {//camera has changed so get current camera settings
            int iIndex;
            // The count comes from this object, not from the source. With iRegisterCount at zero
            // the loop body never runs and nothing is copied.
            for (iIndex = 0; iIndex < iRegisterCount; iIndex++)
            {
                // Copies element values, not the array reference, so later edits through either
                // object's properties do not show up in the other.
                pushAllRegs[iIndex] = xPTR42Props.pushAllRegs[iIndex];
            }
        }

        /// <summary>
        /// Category, DisplayName and Description are System.ComponentModel attributes that a
        /// Windows Forms PropertyGrid reads to group, label and describe the property. The public
        /// byte type limits grid edits to 0 through 255.
        /// </summary>
        [Category("Output Set-up Registers [0x0110-0x-11F]")]
        [DisplayName("0x0111: CSI_signal_mode")]
        [Description("Do not change.")]
        public byte propReg0x111
        {
            // The cast keeps the low eight bits in the default unchecked context. A stored 0x1F4
            // would therefore read back as 0xF4. Every getter in this class reads the same way.
            get { return (byte)(pushAllRegs[0x111]); }
            // Writes straight into pushAllRegs with no range check and without setting
            // pbRegisterChanged. Only the setters for 0x203 and 0x101 set that flag.
            set { pushAllRegs[0x111] = value;}
        }

        [Category("Output Set-up Registers [0x0110-0x-11F]")]
        [DisplayName("0x0112: CSI_data_format")]
        [Description("Do not change.")]
        public byte propReg0x112
        {
            get { return (byte)(pushAllRegs[0x112]); }
            set {pushAllRegs[0x112] = value;}
        }

        [Category("Output Set-up Registers [0x0110-0x-11F]")]
        [DisplayName("0x0113: RAW8")]
        [Description("Do not change.")]
        public byte propReg0x113
        {
            get { return (byte)(pushAllRegs[0x113]); }
            set {pushAllRegs[0x113] = value;}
        }

        [Category("Output Set-up Registers [0x0110-0x-11F]")]
        [DisplayName("0x0114: CSI_lane_mode")]
        [Description("Do not change.")]
        public byte propReg0x114
        {
            get { return (byte)(pushAllRegs[0x114]); }
            set {pushAllRegs[0x114] = value;}
        }

        /// <summary>
        /// Four consecutive addresses, 0x0820 through 0x0823, carry the same name, so in the grid
        /// they are told apart only by the address prefix in the display name. Each property edits
        /// one byte on its own.
        /// </summary>
        [Category("Output Set-up Registers [0x0110-0x-11F]")]
        [DisplayName("0x0820: requested_link_bit_rate_mbps")]
        [Description("Do not change.")]
        public byte propReg0x820
        {
            get { return (byte)(pushAllRegs[0x820]); }
            set {pushAllRegs[0x820] = value;}
        }

        [Category("Output Set-up Registers [0x0110-0x-11F]")]
        [DisplayName("0x0821: requested_link_bit_rate_mbps")]
        [Description("Do not change.")]
        public byte propReg0x821
        {
            get { return (byte)(pushAllRegs[0x821]); }
            set {pushAllRegs[0x821] = value;}
        }

        [Category("Output Set-up Registers [0x0110-0x-11F]")]
        [DisplayName("0x0822: requested_link_bit_rate_mbps")]
        [Description("Do not change.")]
        public byte propReg0x822
        {
            get { return (byte)(pushAllRegs[0x822]); }
            set {pushAllRegs[0x822] = value;}
        }

        [Category("Output Set-up Registers [0x0110-0x-11F]")]
        [DisplayName("0x0823: requested_link_bit_rate_mbps")]
        [Description("Do not change.")]
        public byte propReg0x823
        {
            get { return (byte)(pushAllRegs[0x823]); }
            set {pushAllRegs[0x823] = value;}
        }

        /// <summary>
        /// Read as labelled, each [H]/[L] pair holds the high and low bytes of one value spread
        /// over two consecutive addresses. The grid edits each byte separately, so changing the
        /// whole value means setting both properties. For example, 0x0123 is written as 0x01 at
        /// 0x300 and 0x23 at 0x301.
        /// </summary>
        [Category("Clock Set-up Registers [0x0300-0x030B]")]
        [DisplayName("0x0300: vt_pix_clk_div [H]")]
        [Description("Do not change.")]
        public byte propReg0x300
        {
            get { return (byte)(pushAllRegs[0x300]); }
            set {pushAllRegs[0x300] = value;}
        }

        [Category("Clock Set-up Registers [0x0300-0x030B]")]
        [DisplayName("0x0301: vt_pix_clk_div [L]")]
        [Description("Do not change.")]
        public byte propReg0x301
        {
            get { return (byte)(pushAllRegs[0x301]); }
            set {pushAllRegs[0x301] = value;}
        }

        [Category("Clock Set-up Registers [0x0300-0x030B]")]
        [DisplayName("0x0302: vt_sys_clk_div [H]")]
        [Description("Do not change.")]
        public byte propReg0x302
        {
            get { return (byte)(pushAllRegs[0x302]); }
            set {pushAllRegs[0x302] = value;}
        }

        [Category("Clock Set-up Registers [0x0300-0x030B]")]
        [DisplayName("0x0303: vt_sys_clk_div [L]")]
        [Description("Do not change.")]
        public byte propReg0x303
        {
            get { return (byte)(pushAllRegs[0x303]); }
            set {pushAllRegs[0x303] = value;}
        }

        [Category("Clock Set-up Registers [0x0300-0x030B]")]
        [DisplayName("0x0304: pre_pll_clk_div [H]")]
        [Description("Do not change.")]
        public byte propReg0x304
        {
            get { return (byte)(pushAllRegs[0x304]); }
            set {pushAllRegs[0x304] = value;}
        }

        [Category("Clock Set-up Registers [0x0300-0x030B]")]
        [DisplayName("0x0305: pre_pll_clk_div [L]")]
        [Description("Do not change.")]
        public byte propReg0x305
        {
            get { return (byte)(pushAllRegs[0x305]); }
            set {pushAllRegs[0x305] = value;}
        }

        [Category("Clock Set-up Registers [0x0300-0x030B]")]
        [DisplayName("0x0306: pll_multiplier [H]")]
        [Description("Do not change.")]
        public byte propReg0x306
        {
            get { return (byte)(pushAllRegs[0x306]); }
            set {pushAllRegs[0x306] = value;}
        }

        [Category("Clock Set-up Registers [0x0300-0x030B]")]
        [DisplayName("0x0307: pll_multiplier [L]")]
        [Description("Do not change.")]
        public byte propReg0x307
        {
            get { return (byte)(pushAllRegs[0x307]); }
            set {pushAllRegs[0x307] = value;}
        }

        [Category("Clock Set-up Registers [0x0300-0x030B]")]
        [DisplayName("0x0308: op_pix_clk_div [H]")]
        [Description("Do not change.")]
        public byte propReg0x308
        {
            get { return (byte)(pushAllRegs[0x308]); }
            set {pushAllRegs[0x308] = value;}
        }

        [Category("Clock Set-up Registers [0x0300-0x030B]")]
        [DisplayName("0x0309: op_pix_clk_div [L]")]
        [Description("Do not change.")]
        public byte propReg0x309
        {
            get { return (byte)(pushAllRegs[0x309]); }
            set {pushAllRegs[0x309] = value;}
        }

        [Category("Clock Set-up Registers [0x0300-0x030B]")]
        [DisplayName("0x030A: op_sys_clk_div [H]")]
        [Description("Do not change.")]
        public byte propReg0x30A
        {
            get { return (byte)(pushAllRegs[0x30A]); }
            set {pushAllRegs[0x30A] = value;}
        }

        /// <summary>
        /// The last clock pair and 0x0310 lie past the 0x030B named in the category text. The grid
        /// groups by the Category string alone, so they still appear under this heading.
        /// </summary>
        [Category("Clock Set-up Registers [0x0300-0x030B]")]
        [DisplayName("0x030B: op_sys_clk_div [L]")]
        [Description("Do not change.")]
        public byte propReg0x30B
        {
            get { return (byte)(pushAllRegs[0x30B]); }
            set {pushAllRegs[0x30B] = value;}
        }

        [Category("Clock Set-up Registers [0x0300-0x030B]")]
        [DisplayName("0x030C: op_pre_pll_clk_div [H]")]
        [Description("Do not change.")]
        public byte propReg0x30C
        {
            get { return (byte)(pushAllRegs[0x30C]); }
            set {pushAllRegs[0x30C] = value;}
        }

        [Category("Clock Set-up Registers [0x0300-0x030B]")]
        [DisplayName("0x030D: op_pre_pll_clk_div [L]")]
        [Description("Do not change.")]
        public byte propReg0x30D
        {
            get { return (byte)(pushAllRegs[0x30D]); }
            set {pushAllRegs[0x30D] = value;}
        }

        [Category("Clock Set-up Registers [0x0300-0x030B]")]
        [DisplayName("0x030E: op_pll_multiplier [H]")]
        [Description("Do not change.")]
        public byte propReg0x30E
        {
            get { return (byte)(pushAllRegs[0x30E]); }
            set {pushAllRegs[0x30E] = value;}
        }

        [Category("Clock Set-up Registers [0x0300-0x030B]")]
        [DisplayName("0x030F: op_pll_multiplier [L]")]
        [Description("Do not change.")]
        public byte propReg0x30F
        {
            get { return (byte)(pushAllRegs[0x30F]); }
            set {pushAllRegs[0x30F] = value;}
        }

        [Category("Clock Set-up Registers [0x0300-0x030B]")]
        [DisplayName("0x0310: op_multi_drive")]
        [Description("Do not change.")]
        public byte propReg0x310
        {
            get { return (byte)(pushAllRegs[0x310]); }
            set {pushAllRegs[0x310] = value;}
        }

        /// <summary>
        /// The output-size bytes are declared before the frame-timing group. The grid shows them
        /// together with the other image-size properties because it groups by the Category string,
        /// not by the order of declaration.
        /// </summary>
        [Category("Image Size Registers [0x0344-0x034F]")]
        [DisplayName("0x034C: x_output_size [H]")]
        [Description("Do not change.")]
        public byte propReg0x34C
        {
            get { return (byte)(pushAllRegs[0x34C]); }
            set {pushAllRegs[0x34C] = value;}
        }

        [Category("Image Size Registers [0x0344-0x034F]")]
        [DisplayName("0x034D: x_output_size [L]")]
        [Description("Do not change.")]
        public byte propReg0x34D
        {
            get { return (byte)(pushAllRegs[0x34D]); }
            set {pushAllRegs[0x34D] = value;}
        }

        [Category("Image Size Registers [0x0344-0x034F]")]
        [DisplayName("0x034E: y_output_size [H]")]
        [Description("Do not change.")]
        public byte propReg0x34E
        {
            get { return (byte)(pushAllRegs[0x34E]); }
            set {pushAllRegs[0x34E] = value;}
        }

        [Category("Image Size Registers [0x0344-0x034F]")]
        [DisplayName("0x034F: y_output_size [L]")]
        [Description("Do not change.")]
        public byte propReg0x34F
        {
            get { return (byte)(pushAllRegs[0x34F]); }
            set {pushAllRegs[0x34F] = value;}
        }

        /// <summary>
        /// Frame-timing pairs follow the same [H]/[L] split. Read as labelled, 0x04 at 0x340 and
        /// 0x65 at 0x341 would combine to 0x0465, that is 1125. Nothing in this class performs that
        /// combination; each byte is stored and read on its own.
        /// </summary>
        [Category("Frame Timing Registers [0x0340-0x0343]")]
        [DisplayName("0x0340: vt_frame_length_lines [H]")]
        [Description("Do not change.")]
        public byte propReg0x340
        {
            get { return (byte)(pushAllRegs[0x340]); }
            set {pushAllRegs[0x340] = value;}
        }

        [Category("Frame Timing Registers [0x0340-0x0343]")]
        [DisplayName("0x0341: vt_frame_length_lines [L]")]
        [Description("Do not change.")]
        public byte propReg0x341
        {
            get { return (byte)(pushAllRegs[0x341]); }
            set {pushAllRegs[0x341] = value;}
        }

        [Category("Frame Timing Registers [0x0340-0x0343]")]
        [DisplayName("0x0342: vt_line_length_pck [H]")]
        [Description("Do not change.")]
        public byte propReg0x342
        {
            get { return (byte)(pushAllRegs[0x342]); }
            set {pushAllRegs[0x342] = value;}
        }

        [Category("Frame Timing Registers [0x0340-0x0343]")]
        [DisplayName("0x0343: vt_line_length_pck [L]")]
        [Description("Do not change.")]
        public byte propReg0x343
        {
            get { return (byte)(pushAllRegs[0x343]); }
            set {pushAllRegs[0x343] = value;}
        }

        /// <summary>
        /// Start and end addresses for x and y each take an [H]/[L] pair. Nothing here checks that
        /// an end is at or above its start, or that the bytes of a pair are set together.
        /// </summary>
        [Category("Image Size Registers [0x0344-0x034F]")]
        [DisplayName("0x0344: x_addr_start [H]")]
        [Description("Do not change.")]
        public byte propReg0x344
        {
            get { return (byte)(pushAllRegs[0x344]); }
            set {pushAllRegs[0x344] = value;}
        }

        [Category("Image Size Registers [0x0344-0x034F]")]
        [DisplayName("0x0345: x_addr_start [L]")]
        [Description("Do not change.")]
        public byte propReg0x345
        {
            get { return (byte)(pushAllRegs[0x345]); }
            set {pushAllRegs[0x345] = value;}
        }

        [Category("Image Size Registers [0x0344-0x034F]")]
        [DisplayName("0x0346: y_addr_start [H]")]
        [Description("Do not change.")]
        public byte propReg0x346
        {
            get { return (byte)(pushAllRegs[0x346]); }
            set {pushAllRegs[0x346] = value;}
        }

        [Category("Image Size Registers [0x0344-0x034F]")]
        [DisplayName("0x0347: y_addr_start [L]")]
        [Description("Do not change.")]
        public byte propReg0x347
        {
            get { return (byte)(pushAllRegs[0x347]); }
            set {pushAllRegs[0x347] = value;}
        }

        [Category("Image Size Registers [0x0344-0x034F]")]
        [DisplayName("0x0348: x_addr_end [H]")]
        [Description("Do not change.")]
        public byte propReg0x348
        {
            get { return (byte)(pushAllRegs[0x348]); }
            set {pushAllRegs[0x348] = value;}
        }

        [Category("Image Size Registers [0x0344-0x034F]")]
        [DisplayName("0x0349: x_addr_end [L]")]
        [Description("Do not change.")]
        public byte propReg0x349
        {
            get { return (byte)(pushAllRegs[0x349]); }
            set {pushAllRegs[0x349] = value;}
        }

        [Category("Image Size Registers [0x0344-0x034F]")]
        [DisplayName("0x034A: y_addr_end [H]")]
        [Description("Do not change.")]
        public byte propReg0x34A
        {
            get { return (byte)(pushAllRegs[0x34A]); }
            set {pushAllRegs[0x34A] = value;}
        }

        [Category("Image Size Registers [0x0344-0x034F]")]
        [DisplayName("0x034B: y_addr_end [L]")]
        [Description("Do not change.")]
        public byte propReg0x34B
        {
            get { return (byte)(pushAllRegs[0x34B]); }
            set {pushAllRegs[0x34B] = value;}
        }

        /// <summary>
        /// Address 0x0400 and 0x0404 through 0x0407 are inside this category's range but have no
        /// property and are not in the exchange list.
        /// </summary>
        [Category("Image Scaling Registers [0x0400-0x04FF]")]
        [DisplayName("0x0401: Scaling Mode")]
        [Description("Do not change.")]
        public byte propReg0x401
        {
            get { return (byte)(pushAllRegs[0x401]); }
            set {pushAllRegs[0x401] = value;}
        }

        [Category("Image Scaling Registers [0x0400-0x04FF]")]
        [DisplayName("0x0402: Spatial_sampling [H]")]
        [Description("Do not change.")]
        public byte propReg0x402
        {
            get { return (byte)(pushAllRegs[0x402]); }
            set {pushAllRegs[0x402] = value;}
        }

        [Category("Image Scaling Registers [0x0400-0x04FF]")]
        [DisplayName("0x0403: Spatial_sampling [L]")]
        [Description("Do not change.")]
        public byte propReg0x403
        {
            get { return (byte)(pushAllRegs[0x403]); }
            set {pushAllRegs[0x403] = value;}
        }

        [Category("Image Scaling Registers [0x0400-0x04FF]")]
        [DisplayName("0x0408: digital_crop_x_offset [H]")]
        [Description("Do not change.")]
        public byte propReg0x408
        {
            get { return (byte)(pushAllRegs[0x408]); }
            set {pushAllRegs[0x408] = value;}
        }

        [Category("Image Scaling Registers [0x0400-0x04FF]")]
        [DisplayName("0x0409: digital_crop_x_offset [L]")]
        [Description("Do not change.")]
        public byte propReg0x409
        {
            get { return (byte)(pushAllRegs[0x409]); }
            set {pushAllRegs[0x409] = value;}
        }

        [Category("Image Scaling Registers [0x0400-0x04FF]")]
        [DisplayName("0x040A: digital_crop_y_offset [H]")]
        [Description("Do not change.")]
        public byte propReg0x40A
        {
            get { return (byte)(pushAllRegs[0x40A]); }
            set {pushAllRegs[0x40A] = value;}
        }

        [Category("Image Scaling Registers [0x0400-0x04FF]")]
        [DisplayName("0x040B: digital_crop_y_offset [L]")]
        [Description("Do not change.")]
        public byte propReg0x40B
        {
            get { return (byte)(pushAllRegs[0x40B]); }
            set {pushAllRegs[0x40B] = value;}
        }

        [Category("Image Scaling Registers [0x0400-0x04FF]")]
        [DisplayName("0x040C: digital_crop_image_width [H]")]
        [Description("Do not change.")]
        public byte propReg0x40C
        {
            get { return (byte)(pushAllRegs[0x40C]); }
            set {pushAllRegs[0x40C] = value;}
        }

        [Category("Image Scaling Registers [0x0400-0x04FF]")]
        [DisplayName("0x040D: digital_crop_image_width [L]")]
        [Description("Do not change.")]
        public byte propReg0x40D
        {
            get { return (byte)(pushAllRegs[0x40D]); }
            set {pushAllRegs[0x40D] = value;}
        }

        [Category("Image Scaling Registers [0x0400-0x04FF]")]
        [DisplayName("0x040E: digital_crop_image_height [H]")]
        [Description("Do not change.")]
        public byte propReg0x40E
        {
            get { return (byte)(pushAllRegs[0x40E]); }
            set {pushAllRegs[0x40E] = value;}
        }

        [Category("Image Scaling Registers [0x0400-0x04FF]")]
        [DisplayName("0x040F: digital_crop_image_height [L]")]
        [Description("Do not change.")]
        public byte propReg0x40F
        {
            get { return (byte)(pushAllRegs[0x40F]); }
            set {pushAllRegs[0x40F] = value;}
        }

        /// <summary>
        /// Single-byte values with no [H]/[L] split. Any value from 0 to 255 can be typed into the
        /// grid, and the setter stores it unchecked.
        /// </summary>
        [Category("Binning Registers [0x0900-0x0902]")]
        [DisplayName("0x0900: binning_mode")]
        [Description("Do not change.")]
        public byte propReg0x900
        {
            get { return (byte)(pushAllRegs[0x900]); }
            set {pushAllRegs[0x900] = value;}
        }

        [Category("Binning Registers [0x0900-0x0902]")]
        [DisplayName("0x0901: binning_type")]
        [Description("Do not change.")]
        public byte propReg0x901
        {
            get { return (byte)(pushAllRegs[0x901]); }
            set {pushAllRegs[0x901] = value;}
        }

        [Category("Binning Registers [0x0900-0x0902]")]
        [DisplayName("0x0902: binning_weighting")]
        [Description("Do not change.")]
        public byte propReg0x902
        {
            get { return (byte)(pushAllRegs[0x902]); }
            set {pushAllRegs[0x902] = value;}
        }

        /// <summary>
        /// 0x3400 and 0x3401 are the highest addresses in the class. 0x3401 is the last index below
        /// the 0x3402 passed to Allocate, so any property above it would need that argument raised.
        /// </summary>
        [Category("TSB Scaling registers [0x3400-0x3401]")]
        [DisplayName("0x3400: output_image_width [H]")]
        [Description("Do not change.")]
        public byte propReg0x3400
        {
            get { return (byte)(pushAllRegs[0x3400]); }
            set {pushAllRegs[0x3400] = value;}
        }

        [Category("TSB Scaling registers [0x3400-0x3401]")]
        [DisplayName("0x3401: output_image_width [L]")]
        [Description("Do not change.")]
        public byte propReg0x3401
        {
            get { return (byte)(pushAllRegs[0x3401]); }
            set {pushAllRegs[0x3401] = value;}
        }

        /// <summary>
        /// The property name has a leading zero, propReg0x0105, while the index inside it is
        /// written 0x105. Code that finds properties by name must use that spelling.
        /// </summary>
        [Category("TSB Extra settings")]
        [DisplayName("0x0105: mask_corrupted_frames")]
        [Description("Do not change.")]
        public byte propReg0x0105
        {
            get { return (byte)(pushAllRegs[0x105]); }
            set {pushAllRegs[0x105] = value;}
        }

        /// <summary>
        /// The four addresses 0x3200 and 0x3280 through 0x3282 share this category with 0x0105 and
        /// the 0x0B07/0x0B0B pair. Those addresses are not adjacent, so the grid is the only place
        /// they appear together.
        /// </summary>
        [Category("TSB Extra settings")]
        [DisplayName("0x3200: BLK_ADJ_ON")]
        [Description("Do not change.")]
        public byte propReg0x3200
        {
            get { return (byte)(pushAllRegs[0x3200]); }
            set {pushAllRegs[0x3200] = value;}
        }

        [Category("TSB Extra settings")]
        [DisplayName("0x3280: Dm_low_gain_white")]
        [Description("Do not change.")]
        public byte propReg0x3280
        {
            get { return (byte)(pushAllRegs[0x3280]); }
            set {pushAllRegs[0x3280] = value;}
        }

        [Category("TSB Extra settings")]
        [DisplayName("0x3281: Dm_Mid_gain_white")]
        [Description("Do not change.")]
        public byte propReg0x3281
        {
            get { return (byte)(pushAllRegs[0x3281]); }
            set {pushAllRegs[0x3281] = value;}
        }

        [Category("TSB Extra settings")]
        [DisplayName("0x3282: Dm_High_gain_white")]
        [Description("Do not change.")]
        public byte propReg0x3282
        {
            get { return (byte)(pushAllRegs[0x3282]); }
            set {pushAllRegs[0x3282] = value;}
        }

        /// <summary>
        /// Defect-correction weights are single bytes, stored and read back unchanged apart from
        /// the byte cast shown in the getters.
        /// </summary>
        [Category("TSB Extra settings")]
        [DisplayName("0x0B07: single_defect_correct_weight")]
        [Description("Do not change.")]
        public byte propReg0xB07
        {
            get { return (byte)(pushAllRegs[0xB07]); }
            set {pushAllRegs[0xB07] = value;}
        }

        [Category("TSB Extra settings")]
        [DisplayName("0x0B0B: combined_defect_correct_weight")]
        [Description("Do not change.")]
        public byte propReg0xB0B
        {
            get { return (byte)(pushAllRegs[0xB0B]); }
            set {pushAllRegs[0xB0B] = value;}
        }

        /// <summary>
        /// Integration time is split over 0x0202 and 0x0203 as an [H]/[L] pair, but only the
        /// low-byte setter below sets a change flag.
        /// </summary>
        [Category("Other")]
        [DisplayName("0x0202: coarse_integration_time [H]")]
        [Description("Do not change.")]
        public byte propReg0x202
        {
            get { return (byte)(pushAllRegs[0x202]); }
            set {pushAllRegs[0x202] = value;}
        }

        [Category("Other")]
        [DisplayName("0x0203: coarse_integration_time [L]")]
        [Description("Do not change.")]
        public byte propReg0x203
        {
            get { return (byte)(pushAllRegs[0x203]); }
            // Besides storing the value, this marks 0x203 in pbRegisterChanged. An edit of only
            // the 0x0202 byte sets no flag for either address. The flag is set even when the new
            // value equals the old one.
            set {pushAllRegs[0x203] = value; pbRegisterChanged[0x203] = true;}
        }

        [Category("Other")]
        [DisplayName("0x0101: Image Flipping")]
        [Description("Do not change.")]
        public byte propReg0x101
        {
            get { return (byte)(pushAllRegs[0x101]); }
            // Stores the value and sets the change flag for 0x101, like the 0x203 setter. These
            // are the only two properties here that touch pbRegisterChanged.
            set {pushAllRegs[0x101] = value; pbRegisterChanged[0x101] = true;}
        }
    }
}
