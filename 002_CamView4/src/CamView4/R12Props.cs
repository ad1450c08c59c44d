/*
 * Holds one set of R12 camera settings as plain fields and exposes each one through a property
 * whose System.ComponentModel attributes give it a category, display name, description and default
 * for a property grid. Values enter in three ways: the parameterless constructor fills fixed
 * defaults, the copy constructor and Set copy every field from another instance, and the property
 * setters change one value at a time. Most numeric setters check a range and throw
 * ArgumentOutOfRangeException instead of storing a value outside it. Set, and direct field writes
 * from derived classes, skip those checks. Two enums supply the flipping and test-pattern choices,
 * and a third enum is declared outside the namespace.
 */
namespace CamView4
{
    // Properties that can be used in propertygrid box.
    public class R12Props
    {
        /// <summary>
        /// Backing fields are protected, so a derived class can write them directly without passing
        /// the range checks in the property setters.
        /// </summary>
        protected ERxImageFlippingR12 eImageFlipping;
        protected bool bExpDual;
        protected bool bExpExt;
        protected uint uExpTime;

        /// <summary>
        /// The second exposure time, both kneepoints and the slope count are the HDR values, and
        /// each has its own property below with its own bounds.
        /// </summary>
        protected uint uExpTime2;
        protected uint uExpKneepoint1;
        protected uint uExpKneepoint2;
        protected byte eNumberSlopes;
        protected ushort ushOffsetBot;
        protected ushort ushOffsetTop;
        protected bool bPGADiv3;
        protected byte ePGAGain;
        protected byte ucADCRange;
        protected ERxTestpatternR12 eTestPatter;
        /// <summary>
        /// Temperature has no working setter, so after construction it changes only through Set or
        /// through a derived class writing this field.
        /// </summary>
        protected ushort ushTemperature;

        /// <summary>
        /// Copy constructor that builds an independent instance holding the same values by
        /// delegating to Set. A null argument fails inside Set with a NullReferenceException.
        /// </summary>
        public R12Props(R12Props xPTR12Props)
        {
            Set(xPTR12Props);
        }

        /// <summary>
        /// These defaults match each property's DefaultValue attribute. The grid shows a property in
        /// bold when its value differs from its DefaultValue.
        /// </summary>
        public R12Props()
        {
            eImageFlipping = ERxImageFlippingR12.FLIP_Y;
            bExpDual = false;
            bExpExt = false;
            uExpTime = 3072;

            uExpTime2 = 1;
            uExpKneepoint1 = 1;
            uExpKneepoint2 = 1;
            eNumberSlopes = 1;
            ushOffsetBot = 608;
            ushOffsetTop = 608;
            bPGADiv3 = false;
            ePGAGain = 1;
            ucADCRange = 234;
            eTestPatter = ERxTestpatternR12.OFF;
            ushTemperature = 0;
        }

        /// <summary>
        /// Copies all fifteen fields from the other instance by writing the fields rather than the
        /// properties, so no range check runs and the read-only temperature is copied too. Every
        /// field is a value type or enum, so later changes to either instance do not affect the
        /// other.
        /// </summary>
        public void Set(R12Props xPTR12Props)
        {
            eImageFlipping = xPTR12Props.eImageFlipping;
            bExpDual = xPTR12Props.bExpDual;
            bExpExt = xPTR12Props.bExpExt;
            uExpTime = xPTR12Props.uExpTime;

            uExpTime2 = xPTR12Props.uExpTime2;
            uExpKneepoint1 = xPTR12Props.uExpKneepoint1;
            uExpKneepoint2 = xPTR12Props.uExpKneepoint2;
            eNumberSlopes = xPTR12Props.eNumberSlopes;
            ushOffsetBot = xPTR12Props.ushOffsetBot;
            ushOffsetTop = xPTR12Props.ushOffsetTop;
            bPGADiv3 = xPTR12Props.bPGADiv3;
            ePGAGain = xPTR12Props.ePGAGain;
            ucADCRange = xPTR12Props.ucADCRange;
            eTestPatter = xPTR12Props.eTestPatter;
            ushTemperature = xPTR12Props.ushTemperature;
        }

        [System.ComponentModel.Category("Flipping")]
        [System.ComponentModel.DefaultValue(ERxImageFlippingR12.FLIP_Y)]
        [System.ComponentModel.DisplayName("Image Flipping")]
        [System.ComponentModel.Description("Enum: flips image.")]
        public ERxImageFlippingR12 propFlipping
        {
            get { return eImageFlipping; }
            set { eImageFlipping = value; }
        }

        [System.ComponentModel.Category("Exposure and HDR")]
        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.DisplayName("Exposure HDR Dual")]
        [System.ComponentModel.Description("bool: Enables HDR dual mode.")]
        public bool propExpDual
        {
            // The MarshalAs U1 attributes describe the bool as a one-byte value, both on the
            // getter's return and on the setter's parameter. The other two bool properties use the
            // same attributes.
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get { return bExpDual; }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set { bExpDual = value; }
        }

        [System.ComponentModel.Category("Exposure and HDR")]
        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.DisplayName("Exposure HDR Extended")]
        [System.ComponentModel.Description("bool: Enables HDR extended mode.")]
        public bool propExpExt
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get { return bExpExt; }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set { bExpExt = value; }
        }

        [System.ComponentModel.Category("Exposure and HDR")]
        [System.ComponentModel.DefaultValue(3072)]
        [System.ComponentModel.DisplayName("Exposure Time")]
        [System.ComponentModel.Description("unsigned int: Sets/gets the exposure time.")]
        public uint propExpTime
        {
            get { return uExpTime; }
            set
            {
                // The accepted range is 1 to 0xFFFFFF (16777215). For example, 16777216 fails the
                // first test and 0 fails the second, and in both cases the throw leaves the stored
                // exposure unchanged. The default of 3072 lies inside the range.
                if (value > 0xFFFFFF)
                    throw new System.ArgumentOutOfRangeException("Exposure", "Upper-bound for exposure is 0xFFFFFF.");
                else if (value == 0)
                    throw new System.ArgumentOutOfRangeException("Exposure", "Lower-bound for exposure is 1.");
                else
                    uExpTime = value;
            }
        }

        [System.ComponentModel.Category("Exposure and HDR")]
        [System.ComponentModel.DefaultValue(1)]
        [System.ComponentModel.DisplayName("Exposure Time 2")]
        [System.ComponentModel.Description("unsigned int: Sets/gets the second exposure time for HDR mode.")]
        public uint propExtTime2
        {
            get { return uExpTime2; }
            set
            {
                // Applies the same 1 to 0xFFFFFF rule as the first exposure time, but reports its
                // own parameter name so the message tells which field was rejected.
                if (value > 0xFFFFFF)
                    throw new System.ArgumentOutOfRangeException("Exposure 2", "Upper-bound for exposure2 is 0xFFFFFF.");
                else if (value == 0)
                    throw new System.ArgumentOutOfRangeException("Exposure 2", "Lower-bound for exposure2 is 1.");
                else
                    uExpTime2 = value;
            }
        }

        [System.ComponentModel.Category("Exposure and HDR")]
        [System.ComponentModel.DefaultValue(1)]
        [System.ComponentModel.DisplayName("Kneepoint 1")]
        [System.ComponentModel.Description("unsigned int: Sets/gets the first kneepoint for HDR mode.")]
        public uint propKneepoint1
        {
            get { return uExpKneepoint1; }
            set
            {
                // Kneepoint 1 and kneepoint 2 share the 1 to 0xFFFFFF bound. Neither setter
                // compares the two kneepoints with each other or with the exposure times.
                if (value > 0xFFFFFF)
                    throw new System.ArgumentOutOfRangeException("Kneepoint 1", "Upper-bound for kneepoint 1 is 0xFFFFFF.");
                else if (value == 0)
                    throw new System.ArgumentOutOfRangeException("Kneepoint 1", "Lower-bound for kneepoint 1 is 1.");
                else
                    uExpKneepoint1 = value;
            }
        }

        [System.ComponentModel.Category("Exposure and HDR")]
        [System.ComponentModel.DefaultValue(1)]
        [System.ComponentModel.DisplayName("Kneepoint 2")]
        [System.ComponentModel.Description("unsigned int: Sets/gets the second kneepoint for HDR mode.")]
        public uint propKneepoint2
        {
            get { return uExpKneepoint2; }
            set
            {
                if (value > 0xFFFFFF)
                    throw new System.ArgumentOutOfRangeException("Kneepoint 2", "Upper-bound for kneepoint 2 is 0xFFFFFF.");
                else if (value == 0)
                    throw new System.ArgumentOutOfRangeException("Kneepoint 2", "Lower-bound for kneepoint 2 is 1.");
                else
                    uExpKneepoint2 = value;
            }
        }

        [System.ComponentModel.Category("Exposure and HDR")]
        [System.ComponentModel.DefaultValue(1)]
        [System.ComponentModel.DisplayName("Number of slopes")]
        [System.ComponentModel.Description("unsigned char: Sets/gets the number of slopes for HDR mode.")]
        public byte propNumberSlopes
        {
            get { return eNumberSlopes; }
            set
            {
                // Zero is accepted, so the valid range is 0 to 3. The constructor starts this
                // field at its default of 1.
                if (value > 3)
                    throw new System.ArgumentOutOfRangeException("Number of slopes", "Upper-bound for number of slopes is 3.");
                else
                    eNumberSlopes = value;
            }
        }

        [System.ComponentModel.Category("Gain and Offset")]
        [System.ComponentModel.DefaultValue(608)]
        [System.ComponentModel.DisplayName("Offset Bottom")]
        [System.ComponentModel.Description("unsigned short: Sets/gets offset for bottom channels.")]
        public ushort propOffsetBot
        {
            get { return ushOffsetBot; }
            set
            {
                // Offsets are limited to 0 through 0xFFF (4095), so 4095 is stored and 4096
                // throws. The default of 608 is within range, and the top offset setter applies
                // the same bound.
                if (value > 0xFFF)
                    throw new System.ArgumentOutOfRangeException("Offset bottom", "Upper-bound for bottom offset is 0xFFF.");
                else
                    ushOffsetBot = value;
            }
        }

        [System.ComponentModel.Category("Gain and Offset")]
        [System.ComponentModel.DefaultValue(608)]
        [System.ComponentModel.DisplayName("Offset Top")]
        [System.ComponentModel.Description("unsigned short: Sets/gets offset for top channels.")]
        public ushort propOffsetTop
        {
            get { return ushOffsetTop; }
            set
            {
                if (value > 0xFFF)
                    throw new System.ArgumentOutOfRangeException("Offset top", "Upper-bound for top offset is 0xFFF.");
                else
                    ushOffsetTop = value;
            }
        }

        [System.ComponentModel.Category("Gain and Offset")]
        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.DisplayName("PGA Division by 3")]
        [System.ComponentModel.Description("bool: Devides PGA gain by 3.")]
        public bool propPGADiv3
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get { return bPGADiv3; }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set { bPGADiv3 = value; }
        }

        [System.ComponentModel.Category("Gain and Offset")]
        [System.ComponentModel.DefaultValue(1)]
        [System.ComponentModel.DisplayName("PGA Gain")]
        [System.ComponentModel.Description("Enum: Switches between the 4 different gain factors.")]
        public byte propPGAGain
        {
            get { return ePGAGain; }
            set
            {
                // Gain accepts 1 through 4: for example, 4 is stored while 5 and 0 throw. The
                // field is a byte rather than an enum, so these two checks are the only limit on
                // it.
                if (value > 0x4)
                    throw new System.ArgumentOutOfRangeException("PGA Gain", "Upper-bound for gain is 4.");
                else if (value == 0)
                    throw new System.ArgumentOutOfRangeException("PGA Gain", "Lower-bound for gain is 1.");
                else
                    ePGAGain = value;
            }
        }

        [System.ComponentModel.Category("Gain and Offset")]
        [System.ComponentModel.DefaultValue(234)]
        [System.ComponentModel.DisplayName("ADC Range")]
        [System.ComponentModel.Description("unsigned char: Sets/gets the ADC range.")]
        public byte propADCRange
        {
            get { return ucADCRange; }
            // There is no range check here, so every byte value from 0 to 255 is stored as given.
            set { ucADCRange = value; }
        }

        [System.ComponentModel.Category("Other")]
        [System.ComponentModel.DefaultValue(ERxTestpatternR12.OFF)]
        [System.ComponentModel.DisplayName("Test Pattern")]
        [System.ComponentModel.Description("Enum: Switches between 3 different test pattern.")]
        public ERxTestpatternR12 propTestPattern
        {
            get { return eTestPatter; }
            set { eTestPatter = value; }
        }

        [System.ComponentModel.Category("Other")]
        [System.ComponentModel.DefaultValue(0)]
        [System.ComponentModel.DisplayName("Temperature")]
        [System.ComponentModel.Description("unsigned short: Returns temperature in unsigned short.")]
        [System.ComponentModel.ReadOnly(true)]
        public ushort propTemperature
        {
            get { return ushTemperature; }
            // The empty setter discards any assigned value without an error, so assigning through
            // this property leaves the temperature as it was. Together with ReadOnly(true) above,
            // this lets the grid show the value without editing it.
            set { }
        }
    }

    /// <summary>
    /// Values run from 0 to 3, and FLIP_XY's value of 3 equals FLIP_X (1) combined bitwise with
    /// FLIP_Y (2). The class defaults to FLIP_Y.
    /// </summary>
    public enum ERxImageFlippingR12
    {
        FLIP_XY = 3,
        FLIP_Y = 2,
        FLIP_X = 1,
        NO = 0
    }

    /// <summary>
    /// Test-pattern choices with values from 0 to 3. The class defaults to OFF.
    /// </summary>
    public enum ERxTestpatternR12
    {
        ON = 3,
        UNKNOWN2 = 2,
        UNKNOWN1 = 1,
        OFF = 0
    }
}
/// <summary>
/// Declared outside the CamView4 namespace, so code refers to it without a namespace prefix. Its
/// four members carry the values 0 to 3.
/// </summary>
public enum EUpdateProperty
{
    UpdateXY = 3,
    UpdateExposure = 2,
    UpdateFramerate = 1,
    None = 0,
}
