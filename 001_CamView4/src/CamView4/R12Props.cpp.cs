/*
 * Sets the starting sensor settings and copies settings from one R12Props instance to another. The
 * copy constructor reuses Set, so both assign the same fields.
 */
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Security;
using CamView4;

namespace CamView4
{
	public partial class R12Props
	{
		/// <summary>
		/// Starting values match the DefaultValue attributes.
		/// </summary>
		public R12Props()
		{
			this.eImageFlipping = ERxImageFlippingR12.FLIP_Y;
			this.bExpDual = false;
			this.bExpExt = false;
			this.uExpTime = 3072;
			this.uExpTime2 = 1;
			this.uExpKneepoint1 = 1;
			this.uExpKneepoint2 = 1;
			this.eNumberSlopes = 1;
			this.ushOffsetBot = 608;
			this.ushOffsetTop = 608;
			this.bPGADiv3 = false;
			this.ePGAGain = 1;
			this.ucADCRange = 234;
			this.eTestPatter = ERxTestpatternR12.OFF;
			this.ushTemperature = 0;
		}

		/// <summary>
		/// The copy constructor does not chain to the parameterless one. Fields start at their type
		/// defaults and Set then overwrites all of them, so the new instance matches the argument.
		/// </summary>
		public R12Props(R12Props xPTR12Props)
		{
			this.Set(xPTR12Props);
		}

		/// <summary>
		/// Assigns every backing field directly and skips the property setters, so no range checks
		/// run. A null argument throws NullReferenceException at the first field read.
		/// </summary>
		public void Set(R12Props xPTR12Props)
		{
			this.eImageFlipping = xPTR12Props.eImageFlipping;
			this.bExpDual = xPTR12Props.bExpDual;
			this.bExpExt = xPTR12Props.bExpExt;
			this.uExpTime = xPTR12Props.uExpTime;
			this.uExpTime2 = xPTR12Props.uExpTime2;
			this.uExpKneepoint1 = xPTR12Props.uExpKneepoint1;
			this.uExpKneepoint2 = xPTR12Props.uExpKneepoint2;
			this.eNumberSlopes = xPTR12Props.eNumberSlopes;
			this.ushOffsetBot = xPTR12Props.ushOffsetBot;
			this.ushOffsetTop = xPTR12Props.ushOffsetTop;
			this.bPGADiv3 = xPTR12Props.bPGADiv3;
			this.ePGAGain = xPTR12Props.ePGAGain;
			this.ucADCRange = xPTR12Props.ucADCRange;
			this.eTestPatter = xPTR12Props.eTestPatter;
			this.ushTemperature = xPTR12Props.ushTemperature;
		}
	}
}
