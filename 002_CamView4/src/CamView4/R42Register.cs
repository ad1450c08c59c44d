/*
 * Presents a camera sensor's register image, kept in arrays inherited from RxRegister, as one byte
 * property per register, with ComponentModel attributes that a property grid reads to group, label
 * and describe them. A static list names the addresses this class reports through
 * ExchangedRegisters, and SetChanged and GetChanged pass RayCam change-list pointers straight to
 * the base helpers TakeInRegisters and HandOverChanged. The constructor prepares storage with
 * Allocate, Set copies a whole register image from another instance, and each property reads or
 * writes the pushAllRegs slot at its own address. Only the setters for 0x203 and 0x101 also raise
 * that address's flag in pbRegisterChanged; every other setter just stores the value.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CamView4
{
   /// <summary>
   /// The address list is one static array shared by every instance, while register values and
   /// change flags sit in inherited members that the constructor prepares per object.
   /// </summary>
   public class R42Register : RxRegister
   {
      /// <summary>
      /// Holds register addresses, not values. The order follows the property groups rather than
      /// numeric order (0x34C to 0x34F come before 0x340), and no address appears twice. The list
      /// and the properties below cover the same 67 addresses, one property each, so a new register
      /// property needs a matching entry here to be part of the set ExchangedRegisters reports.
      /// </summary>
      protected static ushort[] pushRelevantRegister;

      /// <summary>
      /// Runs once, before the first instance is built or the field is first read, so the list is
      /// filled before any constructor or override can use it.
      /// </summary>
      static R42Register()
      {
         pushRelevantRegister = new ushort[]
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
            0x0105,
            0x3200, 0x3280, 0x3281, 0x3282,
            0x0B07, 0x0B0B,
            0x202, 0x203,
            0x101
         };
      }

      public R42Register()
      {
         // 0x3402 is one past 0x3401, the highest address any property or list entry indexes, so
         // every address used in this class lies below the value passed here.
         Allocate(0x3402);
      }

      /// <summary>
      /// Base-class code reaches the list through this override. The getter hands back the shared
      /// static array itself, so a change made through it is seen by every instance.
      /// </summary>
      protected override ushort[] ExchangedRegisters
      {
         get { return pushRelevantRegister; }
      }

      /// <summary>
      /// Needs an unsafe context because of the pointer parameter. The result and all handling of
      /// pxChangingRegs come from TakeInRegisters, and this method adds no null check of its own.
      /// </summary>
      public override unsafe bool SetChanged(Jalrono.RayCam.RegisterChangeList* pxChangingRegs)
      {
         return TakeInRegisters(pxChangingRegs);
      }

      /// <summary>
      /// Pure delegation: the returned flag and what is written through pxChangedRegs are whatever
      /// HandOverChanged produces.
      /// </summary>
      public override unsafe bool GetChanged(Jalrono.RayCam.RegisterChangeList* pxChangedRegs)
      {
         return HandOverChanged(pxChangedRegs);
      }

      /// <summary>
      /// Copies values only. pbRegisterChanged is left untouched, so a copied image carries new
      /// values but raises no change flags. The parameter is typed RxRegister, so any subclass's
      /// pushAllRegs can be the source. A null source throws NullReferenceException, and a source
      /// array with fewer than iRegisterCount slots throws IndexOutOfRangeException partway through
      /// the loop.
      /// </summary>
      public override void Set(RxRegister xPTR42Props)
      {
         // The bound is this instance's count, not the source's, so the two images must be at
         // least this large for the whole copy to finish.
         for (int i = 0; i < iRegisterCount; i++)
         {
            pushAllRegs[i] = xPTR42Props.pushAllRegs[i];
         }
      }

      /// <summary>
      /// Every property below follows one pattern: the getter casts the stored slot to Byte,
      /// keeping only the low eight bits if the element type is wider, and the setter widens the
      /// byte back into the same slot. The DisplayName label, not the C# name, shows the address
      /// and register name in the grid, and the category text sets the group it appears under.
      /// </summary>
      [CategoryAttribute("Output Set-up Registers [0x0110-0x-11F]"), DescriptionAttribute("Do not change."), DisplayName("0x0111: CSI_signal_mode")]
      public Byte propReg0x111
      {
         get { return (Byte)pushAllRegs[0x111]; }
         set { pushAllRegs[0x111] = value; }
      }
      /// <summary>
      /// Same single-byte accessor as 0x111, at the next address.
      /// </summary>
      [CategoryAttribute("Output Set-up Registers [0x0110-0x-11F]"), DescriptionAttribute("Do not change."), DisplayName("0x0112: CSI_data_format")]
      public Byte propReg0x112
      {
         get { return (Byte)pushAllRegs[0x112]; }
         set { pushAllRegs[0x112] = value; }
      }
      [CategoryAttribute("Output Set-up Registers [0x0110-0x-11F]"), DescriptionAttribute("Do not change."), DisplayName("0x0113: RAW8")]
      public Byte propReg0x113
      {
         get { return (Byte)pushAllRegs[0x113]; }
         set { pushAllRegs[0x113] = value; }
      }
      [CategoryAttribute("Output Set-up Registers [0x0110-0x-11F]"), DescriptionAttribute("Do not change."), DisplayName("0x0114: CSI_lane_mode")]
      public Byte propReg0x114
      {
         get { return (Byte)pushAllRegs[0x114]; }
         set { pushAllRegs[0x114] = value; }
      }
      /// <summary>
      /// The four properties from 0x820 to 0x823 share one register name in their labels, so the
      /// address prefix is the only thing that tells them apart in the grid. Each edits one byte on
      /// its own.
      /// </summary>
      [CategoryAttribute("Output Set-up Registers [0x0110-0x-11F]"), DescriptionAttribute("Do not change."), DisplayName("0x0820: requested_link_bit_rate_mbps")]
      public Byte propReg0x820
      {
         get { return (Byte)pushAllRegs[0x820]; }
         set { pushAllRegs[0x820] = value; }
      }
      [CategoryAttribute("Output Set-up Registers [0x0110-0x-11F]"), DescriptionAttribute("Do not change."), DisplayName("0x0821: requested_link_bit_rate_mbps")]
      public Byte propReg0x821
      {
         get { return (Byte)pushAllRegs[0x821]; }
         set { pushAllRegs[0x821] = value; }
      }
      [CategoryAttribute("Output Set-up Registers [0x0110-0x-11F]"), DescriptionAttribute("Do not change."), DisplayName("0x0822: requested_link_bit_rate_mbps")]
      public Byte propReg0x822
      {
         get { return (Byte)pushAllRegs[0x822]; }
         set { pushAllRegs[0x822] = value; }
      }
      [CategoryAttribute("Output Set-up Registers [0x0110-0x-11F]"), DescriptionAttribute("Do not change."), DisplayName("0x0823: requested_link_bit_rate_mbps")]
      public Byte propReg0x823
      {
         get { return (Byte)pushAllRegs[0x823]; }
         set { pushAllRegs[0x823] = value; }
      }
      /// <summary>
      /// Registers labelled [H] and [L] come in adjacent pairs with the high byte at the even
      /// address. Each property edits one byte alone, so changing a 16-bit setting takes two
      /// writes. Read together as (H &lt;&lt; 8) | L, H = 0x00 and L = 0x0A give 10.
      /// </summary>
      [CategoryAttribute("Clock Set-up Registers [0x0300-0x030B]"), DescriptionAttribute("Do not change."), DisplayName("0x0300: vt_pix_clk_div [H]")]
      public Byte propReg0x300
      {
         get { return (Byte)pushAllRegs[0x300]; }
         set { pushAllRegs[0x300] = value; }
      }
      [CategoryAttribute("Clock Set-up Registers [0x0300-0x030B]"), DescriptionAttribute("Do not change."), DisplayName("0x0301: vt_pix_clk_div [L]")]
      public Byte propReg0x301
      {
         get { return (Byte)pushAllRegs[0x301]; }
         set { pushAllRegs[0x301] = value; }
      }
      [CategoryAttribute("Clock Set-up Registers [0x0300-0x030B]"), DescriptionAttribute("Do not change."), DisplayName("0x0302: vt_sys_clk_div [H]")]
      public Byte propReg0x302
      {
         get { return (Byte)pushAllRegs[0x302]; }
         set { pushAllRegs[0x302] = value; }
      }
      [CategoryAttribute("Clock Set-up Registers [0x0300-0x030B]"), DescriptionAttribute("Do not change."), DisplayName("0x0303: vt_sys_clk_div [L]")]
      public Byte propReg0x303
      {
         get { return (Byte)pushAllRegs[0x303]; }
         set { pushAllRegs[0x303] = value; }
      }
      [CategoryAttribute("Clock Set-up Registers [0x0300-0x030B]"), DescriptionAttribute("Do not change."), DisplayName("0x0304: pre_pll_clk_div [H]")]
      public Byte propReg0x304
      {
         get { return (Byte)pushAllRegs[0x304]; }
         set { pushAllRegs[0x304] = value; }
      }
      [CategoryAttribute("Clock Set-up Registers [0x0300-0x030B]"), DescriptionAttribute("Do not change."), DisplayName("0x0305: pre_pll_clk_div [L]")]
      public Byte propReg0x305
      {
         get { return (Byte)pushAllRegs[0x305]; }
         set { pushAllRegs[0x305] = value; }
      }
      /// <summary>
      /// pll_multiplier uses the same pair layout; for example H = 0x01 and L = 0x2C read together
      /// give 0x012C = 300.
      /// </summary>
      [CategoryAttribute("Clock Set-up Registers [0x0300-0x030B]"), DescriptionAttribute("Do not change."), DisplayName("0x0306: pll_multiplier [H]")]
      public Byte propReg0x306
      {
         get { return (Byte)pushAllRegs[0x306]; }
         set { pushAllRegs[0x306] = value; }
      }
      [CategoryAttribute("Clock Set-up Registers [0x0300-0x030B]"), DescriptionAttribute("Do not change."), DisplayName("0x0307: pll_multiplier [L]")]
      public Byte propReg0x307
      {
         get { return (Byte)pushAllRegs[0x307]; }
         set { pushAllRegs[0x307] = value; }
      }
      [CategoryAttribute("Clock Set-up Registers [0x0300-0x030B]"), DescriptionAttribute("Do not change."), DisplayName("0x0308: op_pix_clk_div [H]")]
      public Byte propReg0x308
      {
         get { return (Byte)pushAllRegs[0x308]; }
         set { pushAllRegs[0x308] = value; }
      }
      [CategoryAttribute("Clock Set-up Registers [0x0300-0x030B]"), DescriptionAttribute("Do not change."), DisplayName("0x0309: op_pix_clk_div [L]")]
      public Byte propReg0x309
      {
         get { return (Byte)pushAllRegs[0x309]; }
         set { pushAllRegs[0x309] = value; }
      }
      [CategoryAttribute("Clock Set-up Registers [0x0300-0x030B]"), DescriptionAttribute("Do not change."), DisplayName("0x030A: op_sys_clk_div [H]")]
      public Byte propReg0x30A
      {
         get { return (Byte)pushAllRegs[0x30A]; }
         set { pushAllRegs[0x30A] = value; }
      }
      [CategoryAttribute("Clock Set-up Registers [0x0300-0x030B]"), DescriptionAttribute("Do not change."), DisplayName("0x030B: op_sys_clk_div [L]")]
      public Byte propReg0x30B
      {
         get { return (Byte)pushAllRegs[0x30B]; }
         set { pushAllRegs[0x30B] = value; }
      }
      [CategoryAttribute("Clock Set-up Registers [0x0300-0x030B]"), DescriptionAttribute("Do not change."), DisplayName("0x030C: op_pre_pll_clk_div [H]")]
      public Byte propReg0x30C
      {
         get { return (Byte)pushAllRegs[0x30C]; }
         set { pushAllRegs[0x30C] = value; }
      }
      [CategoryAttribute("Clock Set-up Registers [0x0300-0x030B]"), DescriptionAttribute("Do not change."), DisplayName("0x030D: op_pre_pll_clk_div [L]")]
      public Byte propReg0x30D
      {
         get { return (Byte)pushAllRegs[0x30D]; }
         set { pushAllRegs[0x30D] = value; }
      }
      [CategoryAttribute("Clock Set-up Registers [0x0300-0x030B]"), DescriptionAttribute("Do not change."), DisplayName("0x030E: op_pll_multiplier [H]")]
      public Byte propReg0x30E
      {
         get { return (Byte)pushAllRegs[0x30E]; }
         set { pushAllRegs[0x30E] = value; }
      }
      [CategoryAttribute("Clock Set-up Registers [0x0300-0x030B]"), DescriptionAttribute("Do not change."), DisplayName("0x030F: op_pll_multiplier [L]")]
      public Byte propReg0x30F
      {
         get { return (Byte)pushAllRegs[0x30F]; }
         set { pushAllRegs[0x30F] = value; }
      }
      /// <summary>
      /// Unlike its neighbours, 0x310 is a single byte with no [H]/[L] partner.
      /// </summary>
      [CategoryAttribute("Clock Set-up Registers [0x0300-0x030B]"), DescriptionAttribute("Do not change."), DisplayName("0x0310: op_multi_drive")]
      public Byte propReg0x310
      {
         get { return (Byte)pushAllRegs[0x310]; }
         set { pushAllRegs[0x310] = value; }
      }
      /// <summary>
      /// Output size pairs follow the H/L layout: for x_output_size, H = 0x07 and L = 0x80 read
      /// together give 0x0780 = 1920.
      /// </summary>
      [CategoryAttribute("Image Size Registers [0x0344-0x034F]"), DescriptionAttribute("Do not change."), DisplayName("0x034C: x_output_size [H]")]
      public Byte propReg0x34C
      {
         get { return (Byte)pushAllRegs[0x34C]; }
         set { pushAllRegs[0x34C] = value; }
      }
      [CategoryAttribute("Image Size Registers [0x0344-0x034F]"), DescriptionAttribute("Do not change."), DisplayName("0x034D: x_output_size [L]")]
      public Byte propReg0x34D
      {
         get { return (Byte)pushAllRegs[0x34D]; }
         set { pushAllRegs[0x34D] = value; }
      }
      [CategoryAttribute("Image Size Registers [0x0344-0x034F]"), DescriptionAttribute("Do not change."), DisplayName("0x034E: y_output_size [H]")]
      public Byte propReg0x34E
      {
         get { return (Byte)pushAllRegs[0x34E]; }
         set { pushAllRegs[0x34E] = value; }
      }
      [CategoryAttribute("Image Size Registers [0x0344-0x034F]"), DescriptionAttribute("Do not change."), DisplayName("0x034F: y_output_size [L]")]
      public Byte propReg0x34F
      {
         get { return (Byte)pushAllRegs[0x34F]; }
         set { pushAllRegs[0x34F] = value; }
      }
      /// <summary>
      /// This group sits between the output-size properties and the address-window properties,
      /// matching the order of the static list rather than numeric order. For example, H = 0x04 and
      /// L = 0x65 read as a pair give 0x0465 = 1125.
      /// </summary>
      [CategoryAttribute("Frame Timing Registers [0x0340-0x0343]"), DescriptionAttribute("Do not change."), DisplayName("0x0340: vt_frame_length_lines [H]")]
      public Byte propReg0x340
      {
         get { return (Byte)pushAllRegs[0x340]; }
         set { pushAllRegs[0x340] = value; }
      }
      [CategoryAttribute("Frame Timing Registers [0x0340-0x0343]"), DescriptionAttribute("Do not change."), DisplayName("0x0341: vt_frame_length_lines [L]")]
      public Byte propReg0x341
      {
         get { return (Byte)pushAllRegs[0x341]; }
         set { pushAllRegs[0x341] = value; }
      }
      [CategoryAttribute("Frame Timing Registers [0x0340-0x0343]"), DescriptionAttribute("Do not change."), DisplayName("0x0342: vt_line_length_pck [H]")]
      public Byte propReg0x342
      {
         get { return (Byte)pushAllRegs[0x342]; }
         set { pushAllRegs[0x342] = value; }
      }
      [CategoryAttribute("Frame Timing Registers [0x0340-0x0343]"), DescriptionAttribute("Do not change."), DisplayName("0x0343: vt_line_length_pck [L]")]
      public Byte propReg0x343
      {
         get { return (Byte)pushAllRegs[0x343]; }
         set { pushAllRegs[0x343] = value; }
      }
      /// <summary>
      /// Start and end addresses are also split into pairs; for example, x_addr_start bytes
      /// 0x00/0x00 and x_addr_end bytes 0x07/0x7F read as pairs give 0 and 0x077F = 1919.
      /// </summary>
      [CategoryAttribute("Image Size Registers [0x0344-0x034F]"), DescriptionAttribute("Do not change."), DisplayName("0x0344: x_addr_start [H]")]
      public Byte propReg0x344
      {
         get { return (Byte)pushAllRegs[0x344]; }
         set { pushAllRegs[0x344] = value; }
      }
      [CategoryAttribute("Image Size Registers [0x0344-0x034F]"), DescriptionAttribute("Do not change."), DisplayName("0x0345: x_addr_start [L]")]
      public Byte propReg0x345
      {
         get { return (Byte)pushAllRegs[0x345]; }
         set { pushAllRegs[0x345] = value; }
      }
      [CategoryAttribute("Image Size Registers [0x0344-0x034F]"), DescriptionAttribute("Do not change."), DisplayName("0x0346: y_addr_start [H]")]
      public Byte propReg0x346
      {
         get { return (Byte)pushAllRegs[0x346]; }
         set { pushAllRegs[0x346] = value; }
      }
      [CategoryAttribute("Image Size Registers [0x0344-0x034F]"), DescriptionAttribute("Do not change."), DisplayName("0x0347: y_addr_start [L]")]
      public Byte propReg0x347
      {
         get { return (Byte)pushAllRegs[0x347]; }
         set { pushAllRegs[0x347] = value; }
      }
      [CategoryAttribute("Image Size Registers [0x0344-0x034F]"), DescriptionAttribute("Do not change."), DisplayName("0x0348: x_addr_end [H]")]
      public Byte propReg0x348
      {
         get { return (Byte)pushAllRegs[0x348]; }
         set { pushAllRegs[0x348] = value; }
      }
      [CategoryAttribute("Image Size Registers [0x0344-0x034F]"), DescriptionAttribute("Do not change."), DisplayName("0x0349: x_addr_end [L]")]
      public Byte propReg0x349
      {
         get { return (Byte)pushAllRegs[0x349]; }
         set { pushAllRegs[0x349] = value; }
      }
      [CategoryAttribute("Image Size Registers [0x0344-0x034F]"), DescriptionAttribute("Do not change."), DisplayName("0x034A: y_addr_end [H]")]
      public Byte propReg0x34A
      {
         get { return (Byte)pushAllRegs[0x34A]; }
         set { pushAllRegs[0x34A] = value; }
      }
      [CategoryAttribute("Image Size Registers [0x0344-0x034F]"), DescriptionAttribute("Do not change."), DisplayName("0x034B: y_addr_end [L]")]
      public Byte propReg0x34B
      {
         get { return (Byte)pushAllRegs[0x34B]; }
         set { pushAllRegs[0x34B] = value; }
      }
      /// <summary>
      /// 0x401 is a single byte, followed by the 0x402/0x403 pair. Addresses 0x404 to 0x407 have no
      /// property and no entry in the exchange list.
      /// </summary>
      [CategoryAttribute("Image Scaling Registers [0x0400-0x04FF]"), DescriptionAttribute("Do not change."), DisplayName("0x0401: Scaling Mode")]
      public Byte propReg0x401
      {
         get { return (Byte)pushAllRegs[0x401]; }
         set { pushAllRegs[0x401] = value; }
      }
      [CategoryAttribute("Image Scaling Registers [0x0400-0x04FF]"), DescriptionAttribute("Do not change."), DisplayName("0x0402: Spatial_sampling [H]")]
      public Byte propReg0x402
      {
         get { return (Byte)pushAllRegs[0x402]; }
         set { pushAllRegs[0x402] = value; }
      }
      [CategoryAttribute("Image Scaling Registers [0x0400-0x04FF]"), DescriptionAttribute("Do not change."), DisplayName("0x0403: Spatial_sampling [L]")]
      public Byte propReg0x403
      {
         get { return (Byte)pushAllRegs[0x403]; }
         set { pushAllRegs[0x403] = value; }
      }
      /// <summary>
      /// The crop offsets and crop sizes from 0x408 to 0x40F are four more H/L pairs, edited one
      /// byte at a time like the others.
      /// </summary>
      [CategoryAttribute("Image Scaling Registers [0x0400-0x04FF]"), DescriptionAttribute("Do not change."), DisplayName("0x0408: digital_crop_x_offset [H]")]
      public Byte propReg0x408
      {
         get { return (Byte)pushAllRegs[0x408]; }
         set { pushAllRegs[0x408] = value; }
      }
      [CategoryAttribute("Image Scaling Registers [0x0400-0x04FF]"), DescriptionAttribute("Do not change."), DisplayName("0x0409: digital_crop_x_offset [L]")]
      public Byte propReg0x409
      {
         get { return (Byte)pushAllRegs[0x409]; }
         set { pushAllRegs[0x409] = value; }
      }
      [CategoryAttribute("Image Scaling Registers [0x0400-0x04FF]"), DescriptionAttribute("Do not change."), DisplayName("0x040A: digital_crop_y_offset [H]")]
      public Byte propReg0x40A
      {
         get { return (Byte)pushAllRegs[0x40A]; }
         set { pushAllRegs[0x40A] = value; }
      }
      [CategoryAttribute("Image Scaling Registers [0x0400-0x04FF]"), DescriptionAttribute("Do not change."), DisplayName("0x040B: digital_crop_y_offset [L]")]
      public Byte propReg0x40B
      {
         get { return (Byte)pushAllRegs[0x40B]; }
         set { pushAllRegs[0x40B] = value; }
      }
      [CategoryAttribute("Image Scaling Registers [0x0400-0x04FF]"), DescriptionAttribute("Do not change."), DisplayName("0x040C: digital_crop_image_width [H]")]
      public Byte propReg0x40C
      {
         get { return (Byte)pushAllRegs[0x40C]; }
         set { pushAllRegs[0x40C] = value; }
      }
      [CategoryAttribute("Image Scaling Registers [0x0400-0x04FF]"), DescriptionAttribute("Do not change."), DisplayName("0x040D: digital_crop_image_width [L]")]
      public Byte propReg0x40D
      {
         get { return (Byte)pushAllRegs[0x40D]; }
         set { pushAllRegs[0x40D] = value; }
      }
      [CategoryAttribute("Image Scaling Registers [0x0400-0x04FF]"), DescriptionAttribute("Do not change."), DisplayName("0x040E: digital_crop_image_height [H]")]
      public Byte propReg0x40E
      {
         get { return (Byte)pushAllRegs[0x40E]; }
         set { pushAllRegs[0x40E] = value; }
      }
      [CategoryAttribute("Image Scaling Registers [0x0400-0x04FF]"), DescriptionAttribute("Do not change."), DisplayName("0x040F: digital_crop_image_height [L]")]
      public Byte propReg0x40F
      {
         get { return (Byte)pushAllRegs[0x40F]; }
         set { pushAllRegs[0x40F] = value; }
      }
      /// <summary>
      /// The three binning registers are independent single bytes, with no pairing between them.
      /// </summary>
      [CategoryAttribute("Binning Registers [0x0900-0x0902]"), DescriptionAttribute("Do not change."), DisplayName("0x0900: binning_mode")]
      public Byte propReg0x900
      {
         get { return (Byte)pushAllRegs[0x900]; }
         set { pushAllRegs[0x900] = value; }
      }
      [CategoryAttribute("Binning Registers [0x0900-0x0902]"), DescriptionAttribute("Do not change."), DisplayName("0x0901: binning_type")]
      public Byte propReg0x901
      {
         get { return (Byte)pushAllRegs[0x901]; }
         set { pushAllRegs[0x901] = value; }
      }
      [CategoryAttribute("Binning Registers [0x0900-0x0902]"), DescriptionAttribute("Do not change."), DisplayName("0x0902: binning_weighting")]
      public Byte propReg0x902
      {
         get { return (Byte)pushAllRegs[0x902]; }
         set { pushAllRegs[0x902] = value; }
      }
      /// <summary>
      /// This pair holds the highest addresses used in the class. 0x3401 is why the constructor
      /// passes 0x3402 to Allocate.
      /// </summary>
      [CategoryAttribute("TSB Scaling registers [0x3400-0x3401]"), DescriptionAttribute("Do not change."), DisplayName("0x3400: output_image_width [H]")]
      public Byte propReg0x3400
      {
         get { return (Byte)pushAllRegs[0x3400]; }
         set { pushAllRegs[0x3400] = value; }
      }
      [CategoryAttribute("TSB Scaling registers [0x3400-0x3401]"), DescriptionAttribute("Do not change."), DisplayName("0x3401: output_image_width [L]")]
      public Byte propReg0x3401
      {
         get { return (Byte)pushAllRegs[0x3401]; }
         set { pushAllRegs[0x3401] = value; }
      }
      /// <summary>
      /// The literal 0x0105 is the same number as 0x105; the leading zero only matches the label's
      /// four-digit form.
      /// </summary>
      [CategoryAttribute("TSB Extra settings"), DescriptionAttribute("Do not change."), DisplayName("0x0105: mask_corrupted_frames")]
      public Byte propReg0x0105
      {
         get { return (Byte)pushAllRegs[0x0105]; }
         set { pushAllRegs[0x0105] = value; }
      }
      /// <summary>
      /// 0x3200 and 0x3280 to 0x3282 are single bytes, each stored and read like the rest.
      /// </summary>
      [CategoryAttribute("TSB Extra settings"), DescriptionAttribute("Do not change."), DisplayName("0x3200: BLK_ADJ_ON")]
      public Byte propReg0x3200
      {
         get { return (Byte)pushAllRegs[0x3200]; }
         set { pushAllRegs[0x3200] = value; }
      }
      [CategoryAttribute("TSB Extra settings"), DescriptionAttribute("Do not change."), DisplayName("0x3280: Dm_low_gain_white")]
      public Byte propReg0x3280
      {
         get { return (Byte)pushAllRegs[0x3280]; }
         set { pushAllRegs[0x3280] = value; }
      }
      [CategoryAttribute("TSB Extra settings"), DescriptionAttribute("Do not change."), DisplayName("0x3281: Dm_Mid_gain_white")]
      public Byte propReg0x3281
      {
         get { return (Byte)pushAllRegs[0x3281]; }
         set { pushAllRegs[0x3281] = value; }
      }
      [CategoryAttribute("TSB Extra settings"), DescriptionAttribute("Do not change."), DisplayName("0x3282: Dm_High_gain_white")]
      public Byte propReg0x3282
      {
         get { return (Byte)pushAllRegs[0x3282]; }
         set { pushAllRegs[0x3282] = value; }
      }
      /// <summary>
      /// The property name drops the leading zero that the label and index keep (0x0B07 equals
      /// 0xB07), so this register may need to be searched for under either spelling.
      /// </summary>
      [CategoryAttribute("TSB Extra settings"), DescriptionAttribute("Do not change."), DisplayName("0x0B07: single_defect_correct_weight")]
      public Byte propReg0xB07
      {
         get { return (Byte)pushAllRegs[0x0B07]; }
         set { pushAllRegs[0x0B07] = value; }
      }
      [CategoryAttribute("TSB Extra settings"), DescriptionAttribute("Do not change."), DisplayName("0x0B0B: combined_defect_correct_weight")]
      public Byte propReg0xB0B
      {
         get { return (Byte)pushAllRegs[0x0B0B]; }
         set { pushAllRegs[0x0B0B] = value; }
      }
      /// <summary>
      /// 0x202 is the high byte of the pair whose low byte, 0x203, raises a change flag. This
      /// setter raises none, so writing only 0x202 leaves no flag set for the pair.
      /// </summary>
      [CategoryAttribute("Other"), DescriptionAttribute("Do not change."), DisplayName("0x0202: coarse_integration_time [H]")]
      public Byte propReg0x202
      {
         get { return (Byte)pushAllRegs[0x202]; }
         set { pushAllRegs[0x202] = value; }
      }
      [CategoryAttribute("Other"), DescriptionAttribute("Do not change."), DisplayName("0x0203: coarse_integration_time [L]")]
      public Byte propReg0x203
      {
         get { return (Byte)pushAllRegs[0x203]; }
         // Besides storing the value, this setter sets pbRegisterChanged[0x203] to true. Nothing
         // in this class clears the flag afterwards, and it is set even when the new value equals
         // the old one, because no comparison is made.
         set { pushAllRegs[0x203] = value; pbRegisterChanged[0x203] = true; }
      }
      [CategoryAttribute("Other"), DescriptionAttribute("Do not change."), DisplayName("0x0101: Image Flipping")]
      public Byte propReg0x101
      {
         get { return (Byte)pushAllRegs[0x101]; }
         // As with 0x203, the write also sets pbRegisterChanged[0x101] to true without first
         // comparing with the stored value. These two are the only flagging setters in the class.
         set { pushAllRegs[0x101] = value; pbRegisterChanged[0x101] = true; }
      }
   }
}
