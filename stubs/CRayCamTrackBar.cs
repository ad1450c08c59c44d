// Stand-in for the camera SDK's track-bar control, which cannot be had here: a TrackBar whose
// ValueChanged fires at once and DelayedValueChanged once the value has rested Delay ms, with a
// converter that maps the bar's position onto a range of real values.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RxRayCamControl
{
    public class CRayCamTrackBar : TrackBar, ISupportInitialize
    {
        private readonly Timer m_xDelayTimer = new Timer();
        private double m_dConverterMax = 1;
        private double m_dConverterMin;
        private bool m_bQuiet;

        public event EventHandler DelayedValueChanged;

        public CRayCamTrackBar()
        {
            Delay = 80;
            ValueChanged += (sender, e) =>
            {
                m_xDelayTimer.Stop();
                if (!m_bQuiet)
                    m_xDelayTimer.Start();
            };
            m_xDelayTimer.Tick += (sender, e) =>
            {
                m_xDelayTimer.Stop();
                if (Enabled)
                    DelayedValueChanged?.Invoke(this, EventArgs.Empty);
            };
        }

        /// <summary>Milliseconds the value must rest before DelayedValueChanged fires; a disabled bar does not fire it.</summary>
        public int Delay
        {
            get { return m_xDelayTimer.Interval; }
            set { m_xDelayTimer.Interval = Math.Max(1, value); }
        }

        /// <summary>True maps the position linearly, false on a square curve (finer at the low end).</summary>
        public bool Linear { get; set; }

        /// <summary>Values set while the designer initializes the bar raise no DelayedValueChanged.</summary>
        void ISupportInitialize.BeginInit()
        {
            BeginInit();
            m_bQuiet = true;
        }

        void ISupportInitialize.EndInit()
        {
            EndInit();
            m_bQuiet = false;
        }

        public void SetConverterLimits(double dMax, double dMin)
        {
            m_dConverterMax = dMax;
            m_dConverterMin = dMin;
        }

        public double GetConverted()
        {
            double dPosition = Maximum == Minimum ? 0 : (double)(Value - Minimum) / (Maximum - Minimum);
            if (!Linear)
                dPosition *= dPosition;
            return m_dConverterMin + dPosition * (m_dConverterMax - m_dConverterMin);
        }

        /// <summary>Moves the bar to the position of a converted value without raising DelayedValueChanged.</summary>
        public void SetConverted(double dValue)
        {
            double dPosition = m_dConverterMax == m_dConverterMin ? 0
                : Math.Max(0, Math.Min(1, (dValue - m_dConverterMin) / (m_dConverterMax - m_dConverterMin)));
            if (!Linear)
                dPosition = Math.Sqrt(dPosition);
            m_bQuiet = true;
            Value = Minimum + (int)Math.Round(dPosition * (Maximum - Minimum));
            m_bQuiet = false;
        }
    }
}
