using System;

/// <summary>Format a byte value to a more readable KB, MB, etc. format.</summary>
class ByteFormat
{
    private ulong m_ulBytes;

    /// <summary>Constructor ulong.</summary>
    public ByteFormat(ulong uBytes)
    {
        m_ulBytes = uBytes;
    }

    /// <summary>Constructor uint.</summary>
    public ByteFormat(uint uBytes)
    {
        m_ulBytes = uBytes;
    }

    /// <summary>Formats value to byte ('Byte').</summary>
    public string PrintByte()
    {
        return "" + m_ulBytes + "Byte";
    }
    /// <summary>Formats value to kilobyte ('KB').</summary>
    public string PrintKiloByte()
    {
        // Integer division truncates, so 1536 bytes prints as "1KB" and anything under 1024 prints
        // as "0KB".
        ulong uKilobytes = m_ulBytes / 1024;
        return "" + uKilobytes + "KB";
    }
    /// <summary>Formats value to megabyte ('MB').</summary>
    public string PrintMegaByte()
    {
        ulong uKilobytes = m_ulBytes / 1024;
        ulong uMegabytes = uKilobytes / 1024;
        return "" + uMegabytes + "MB";
    }
    /// <summary>Formats value to gigabyte ('GB').</summary>
    public string PrintGigaByte()
    {
        ulong uKilobytes = m_ulBytes / 1024;
        ulong uMegabytes = uKilobytes / 1024;
        ulong uGigabytes = uMegabytes / 1024;
        return "" + uGigabytes + "GB";
    }
    /// <summary>Formats value to terabyte ('TB').</summary>
    public string PrintTeraByte()
    {
        ulong uKilobytes = m_ulBytes / 1024;
        ulong uMegabytes = uKilobytes / 1024;
        ulong uGigabytes = uMegabytes / 1024;
        ulong uTerabytes = uGigabytes / 1024;
        return "" + uTerabytes + "TB";
    }
    /// <summary>Formats value to the best fitting format including KB, MB, GB, etc.</summary>
    public string PrintBestFit()
    {
        uint uPower;
        string cReturn = null;

        // Find out what power of 2 it has
        for (uPower = 0; m_ulBytes >> (int)uPower > 0 && uPower < 60; uPower += 10) ;
        // This backs off to the largest power of 1024 that does not exceed the value. For 1536
        // that is 10, the KB unit; zero bytes stay at power 0, the Byte unit.
        if (uPower > 0)
            uPower -= 10;

        if (uPower <= 40) // if not over 40 -> can be handled with byte -> Terabyte has a power of 40
        {
            switch (uPower)
            {
                case 40: cReturn = "TB"; break;
                case 30: cReturn = "GB"; break;
                case 20: cReturn = "MB"; break;
                case 10: cReturn = "KB"; break;
                case 0: cReturn = "Byte"; break;
            }
        }
        else
        {
            // Power 50 is the petabyte; the loop stops there, so larger values print in PB too.
            switch ((int)uPower)
            {
                case 60: cReturn = "EB"; break;
                case 50: cReturn = "PB"; break;
            }
        }

        // The value is scaled by 2^uPower as a double. For example, 1536 / 2^10 = 1.5 prints as
        // "1.5KB" after rounding to 3 decimals.
        double dReturn = (double)(m_ulBytes) / (Math.Pow(2.0, (double)(uPower)));

        return "" + Math.Round(dReturn, 3) + cReturn;
    }
    public override string ToString()
    {
        return "dd";
    }
}
