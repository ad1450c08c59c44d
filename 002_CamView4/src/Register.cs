/// <summary>Class used in RegisterTable</summary>
internal class Register
{
    /// <summary> cRegCnt </summary>
    static private uint cRegCnt = 0;

    private bool m_bChanged;
    private bool m_bEverChanged;
    private bool m_bReadOnly;
    private bool m_bSigned;

    private int m_iValue;
    private int m_iDefault;

    private byte m_cTabIndex;
    private byte m_cRegIndex;
    private byte m_cBitDepth;

    private string m_sComment;

    /// <summary> Constructor: cComment, cIndex, cDefault, cBitDepth, bReadOnly, bSigned </summary>
    public Register(string cComment, byte cIndex, int cDefault, byte cBitDepth, bool bReadOnly, bool bSigned)
    {
        // The table index comes from a process-wide counter in construction order and is cast to
        // byte, so it wraps after 256 registers.
        this.m_cTabIndex = (byte)cRegCnt++;
        this.m_sComment = cComment;

        this.m_cRegIndex = cIndex;
        this.m_cBitDepth = cBitDepth;

        this.m_iDefault = cDefault;
        this.m_iValue = cDefault;

        this.m_bChanged = false;
        this.m_bEverChanged = false;
        this.m_bReadOnly = bReadOnly;
        this.m_bSigned = bSigned;
    }

    /// <summary> Constructor: cComment, cIndex, cDefault, cBitDepth, bReadOnly. bSigned defaults to false </summary>
    public Register(string cComment, byte cIndex, int cDefault, byte cBitDepth, bool bReadOnly)
    {
        this.m_cTabIndex = (byte)cRegCnt++;
        this.m_sComment = cComment;

        this.m_cRegIndex = cIndex;
        this.m_cBitDepth = cBitDepth;
        this.m_iDefault = cDefault;
        this.m_iValue = cDefault;

        this.m_bChanged = false;
        this.m_bEverChanged = false;
        this.m_bReadOnly = bReadOnly;
        this.m_bSigned = false;
    }

    /// <summary> Constructor: cComment, cIndex, cDefault, cBitDepth. bReadOnly and bSigned default to false </summary>
    public Register(string cComment, byte cIndex, int cDefault, byte cBitDepth)
    {
        this.m_cTabIndex = (byte)cRegCnt++;
        this.m_sComment = cComment;

        this.m_cBitDepth = cBitDepth;

        // bReadOnly defaults to false here, so registers built with this constructor accept
        // setValue.
        this.m_cRegIndex = cIndex;
        this.m_iDefault = cDefault;
        this.m_iValue = cDefault;

        this.m_bChanged = false;
        this.m_bEverChanged = false;
        this.m_bReadOnly = false;
        this.m_bSigned = false;
    }

    /// <summary> Sets value </summary>
    public void setValue(int iNewValue)
    {
        // Writes to read-only registers are silently ignored and leave both change flags
        // untouched.
        if (!m_bReadOnly)
        {
            this.m_iValue = iNewValue;
            // m_bChanged marks a pending change that update clears. m_bEverChanged stays set until
            // reset.
            this.m_bChanged = true;
            this.m_bEverChanged = true;
        }
    }

    /// <summary> Gets value </summary>
    public int getValue()
    {
        return (this.m_iValue);
    }
    
    /// <summary> Gets default </summary>
    public int getDefault()
    {
        return (this.m_iDefault);
    }

    /// <summary> Gets the bit depth </summary>
    public byte getBitDepth()
    {
        return (this.m_cBitDepth);
    }

    /// <summary> Gets the register index </summary>
    public byte getRegisterIndex()
    {
        return (this.m_cRegIndex);
    }

    /// <summary> Returns whether it has been changed </summary>
    public bool hasChanged()
    {
        return (this.m_bChanged);
    }

    /// <summary> Returns whether it has ever been changed </summary>
    public bool hasEverChanged()
    {
        return (this.m_bEverChanged);
    }

    /// <summary> Returns whether it is read only </summary>
    public bool isReadOnly()
    {
        return (this.m_bReadOnly);
    }

    /// <summary> Returns whether it is signed </summary>
    public bool isSigned()
    {
        return (this.m_bSigned);
    }

    /// <summary> Updates "changed" </summary>
    public void update()
    {
        // Clears only the pending flag. The value and m_bEverChanged are kept.
        this.m_bChanged = false;
    }
    
    /// <summary> Resets everything </summary>
    public void reset()
    {
        // Restores the default and clears both flags.
        this.m_iValue = this.m_iDefault;
        this.m_bChanged = false;
        this.m_bEverChanged = false;
    }

    /// <summary> Gets the comment </summary>
    public string getComment()
    {
        return this.m_sComment;
    }

    public override string ToString()
    {
        return ("Address: " + this.m_cRegIndex + "\t\tValue: " + this.m_iValue + "\t\tComment: " + this.m_sComment);
    }
}
