/*
 * Holds one set of image sensor settings as protected fields, each exposed through a prop*
 * property. The System.ComponentModel attributes give every property a category, display name,
 * description and default value for property editors such as PropertyGrid. The setters for PGA
 * gain, the two offsets, the slope count, the kneepoints and the exposure times check the range
 * first. They throw ArgumentOutOfRangeException and leave the field unchanged when a value falls
 * outside it. The remaining setters store any value of their type, except temperature, whose
 * setter discards its value. The constructors and Set in the other part of this class fill the
 * same fields.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using CamView4;

namespace CamView4
{
	public partial class R12Props
	{
		/// <summary>
		/// Backing field for propFlipping. The parameterless constructor starts it at FLIP_Y,
		/// matching the DefaultValue below.
		/// </summary>
		protected ERxImageFlippingR12 eImageFlipping;

		/// <summary>
		/// ReadOnly(true) makes property editors show temperature as read-only. The empty setter
		/// drops whatever is assigned, so the value changes only when code writes ushTemperature
		/// directly, as Set does when copying another instance.
		/// </summary>
		[ReadOnly(true)]
		[DefaultValue(0)]
		[DisplayName("Temperature")]
		[Category("Other")]
		[Description("unsigned short: Returns temperature in unsigned short.")]
		public ushort propTemperature
		{
			get
			{
				return this.ushTemperature;
			}
			set
			{
			}
		}

		[DisplayName("Test Pattern")]
		[Description("Enum: Switches between 3 different test pattern.")]
		[DefaultValue(0)]
		[Category("Other")]
		public ERxTestpatternR12 propTestPattern
		{
			get
			{
				return this.eTestPatter;
			}
			set
			{
				this.eTestPatter = value;
			}
		}

		/// <summary>
		/// No range check: every byte from 0 to 255 is stored.
		/// </summary>
		[DefaultValue(234)]
		[Category("Gain and Offset")]
		[Description("unsigned char: Sets/gets the ADC range.")]
		[DisplayName("ADC Range")]
		public byte propADCRange
		{
			get
			{
				return this.ucADCRange;
			}
			set
			{
				this.ucADCRange = value;
			}
		}

		[DefaultValue(1)]
		[DisplayName("PGA Gain")]
		[Description("Enum: Switches between the 4 different gain factors.")]
		[Category("Gain and Offset")]
		public byte propPGAGain
		{
			get
			{
				return this.ePGAGain;
			}
			set
			{
				// The accepted range is 1..4. For example, 5 fails this check and 0 fails the next
				// one, and in both cases ePGAGain keeps its old value.
				if (value > 4)
				{
					throw new ArgumentOutOfRangeException("PGA Gain", "Upper-bound for gain is 4.");
				}
				if (value == 0)
				{
					throw new ArgumentOutOfRangeException("PGA Gain", "Lower-bound for gain is 1.");
				}
				this.ePGAGain = value;
			}
		}

		[DisplayName("PGA Division by 3")]
		[DefaultValue(false)]
		[Description("bool: Devides PGA gain by 3.")]
		[Category("Gain and Offset")]
		public bool propPGADiv3
		{
			// MarshalAs U1 makes the bool cross to native code as a single byte. propExpExt and
			// propExpDual use the same form.
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this.bPGADiv3;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				this.bPGADiv3 = value;
			}
		}

		[DefaultValue(608)]
		[Description("unsigned short: Sets/gets offset for top channels.")]
		[Category("Gain and Offset")]
		[DisplayName("Offset Top")]
		public ushort propOffsetTop
		{
			get
			{
				return this.ushOffsetTop;
			}
			set
			{
				// 0xFFF is 4095, the largest 12-bit value, so 4095 is stored and 4096 throws. The
				// bottom offset uses the same bound.
				if (value > 0xFFF)
				{
					throw new ArgumentOutOfRangeException("Offset top", "Upper-bound for top offset is 0xFFF.");
				}
				this.ushOffsetTop = value;
			}
		}

		[Description("unsigned short: Sets/gets offset for bottom channels.")]
		[DefaultValue(608)]
		[DisplayName("Offset Bottom")]
		[Category("Gain and Offset")]
		public ushort propOffsetBot
		{
			get
			{
				return this.ushOffsetBot;
			}
			set
			{
				if (value > 0xFFF)
				{
					throw new ArgumentOutOfRangeException("Offset bottom", "Upper-bound for bottom offset is 0xFFF.");
				}
				this.ushOffsetBot = value;
			}
		}

		[DefaultValue(1)]
		[Description("unsigned char: Sets/gets the number of slopes for HDR mode.")]
		[DisplayName("Number of slopes")]
		[Category("Exposure and HDR")]
		public byte propNumberSlopes
		{
			get
			{
				return this.eNumberSlopes;
			}
			// Allowed range 0..3. The constructor starts at the grid default of 1.
			set
			{
				if (value > 3)
				{
					throw new ArgumentOutOfRangeException("Number of slopes", "Upper-bound for number of slopes is 3.");
				}
				this.eNumberSlopes = value;
			}
		}

		/// <summary>
		/// Backing field for propNumberSlopes, stored as a byte and kept within 0..3 by that
		/// setter.
		/// </summary>
		protected byte eNumberSlopes;

		[DefaultValue(1)]
		[DisplayName("Kneepoint 1")]
		[Description("unsigned int: Sets/gets the first kneepoint for HDR mode.")]
		[Category("Exposure and HDR")]
		public uint propKneepoint1
		{
			get
			{
				return this.uExpKneepoint1;
			}
			set
			{
				// 16777215 is 0xFFFFFF, the largest 24-bit value. Both kneepoints and both
				// exposure times accept 1..16777215, so 0 and 16777216 are both rejected.
				if (value > 16777215)
				{
					throw new ArgumentOutOfRangeException("Kneepoint 1", "Upper-bound for kneepoint 1 is 0xFFFFFF.");
				}
				if (value == 0)
				{
					throw new ArgumentOutOfRangeException("Kneepoint 1", "Lower-bound for kneepoint 1 is 1.");
				}
				this.uExpKneepoint1 = value;
			}
		}

		[Description("unsigned int: Sets/gets the second kneepoint for HDR mode.")]
		[DisplayName("Kneepoint 2")]
		[DefaultValue(1)]
		[Category("Exposure and HDR")]
		public uint propKneepoint2
		{
			get
			{
				return this.uExpKneepoint2;
			}
			set
			{
				if (value > 16777215)
				{
					throw new ArgumentOutOfRangeException("Kneepoint 2", "Upper-bound for kneepoint 2 is 0xFFFFFF.");
				}
				if (value == 0)
				{
					throw new ArgumentOutOfRangeException("Kneepoint 2", "Lower-bound for kneepoint 2 is 1.");
				}
				this.uExpKneepoint2 = value;
			}
		}

		[DefaultValue(1)]
		[DisplayName("Exposure Time 2")]
		[Category("Exposure and HDR")]
		[Description("unsigned int: Sets/gets the second exposure time for HDR mode.")]
		public uint propExtTime2
		{
			get
			{
				return this.uExpTime2;
			}
			set
			{
				if (value > 16777215)
				{
					throw new ArgumentOutOfRangeException("Exposure 2", "Upper-bound for exposure2 is 0xFFFFFF.");
				}
				if (value == 0)
				{
					throw new ArgumentOutOfRangeException("Exposure 2", "Lower-bound for exposure2 is 1.");
				}
				this.uExpTime2 = value;
			}
		}

		[DisplayName("Exposure Time")]
		[Description("unsigned int: Sets/gets the exposure time.")]
		[DefaultValue(3072)]
		[Category("Exposure and HDR")]
		public uint propExpTime
		{
			get
			{
				return this.uExpTime;
			}
			set
			{
				if (value > 16777215)
				{
					throw new ArgumentOutOfRangeException("Exposure", "Upper-bound for exposure is 0xFFFFFF.");
				}
				if (value == 0)
				{
					throw new ArgumentOutOfRangeException("Exposure", "Lower-bound for exposure is 1.");
				}
				this.uExpTime = value;
			}
		}

		[DisplayName("Exposure HDR Extended")]
		[DefaultValue(false)]
		[Category("Exposure and HDR")]
		[Description("bool: Enables HDR extended mode.")]
		public bool propExpExt
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this.bExpExt;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				this.bExpExt = value;
			}
		}

		protected uint uExpTime2;

		protected uint uExpKneepoint1;

		protected uint uExpKneepoint2;

		protected ushort ushOffsetBot;

		protected ushort ushOffsetTop;

		/// <summary>
		/// FLIP_Y here matches what the parameterless constructor assigns.
		/// </summary>
		[DefaultValue(ERxImageFlippingR12.FLIP_Y)]
		[DisplayName("Image Flipping")]
		[Description("Enum: flips image.")]
		[Category("Flipping")]
		public ERxImageFlippingR12 propFlipping
		{
			get
			{
				return this.eImageFlipping;
			}
			set
			{
				this.eImageFlipping = value;
			}
		}

		[DefaultValue(false)]
		[DisplayName("Exposure HDR Dual")]
		[Description("bool: Enables HDR dual mode.")]
		[Category("Exposure and HDR")]
		public bool propExpDual
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this.bExpDual;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				this.bExpDual = value;
			}
		}

		protected bool bExpDual;

		protected bool bExpExt;

		protected uint uExpTime;

		protected bool bPGADiv3;

		protected byte ePGAGain;

		protected byte ucADCRange;

		protected ERxTestpatternR12 eTestPatter;

		protected ushort ushTemperature;
	}
}
