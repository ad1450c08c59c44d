/// <summary>
/// Allows conversion between 2 different coordinate systems: Standard window coordinates and OpenGL coordinates
/// </summary>
internal class CoordConverter
{
    private float m_dMaxWindowX;
    private float m_dMaxWindowY;
    
    /// <summary>Constructor</summary>
    public CoordConverter(int windowMaxX, int windowMaxY)
    {
        // The maxima are the window width and height in pixels. All conversions divide by them, so
        // they must be nonzero.
        this.m_dMaxWindowX = windowMaxX;
        this.m_dMaxWindowY = windowMaxY;
    }

    /// <summary>Converts Window coordinates to OpenGL vertex coordinates</summary>
    unsafe public int Window2Vertex(int x, int y, float* xNew, float* yNew)
    {
        // Maps 0..max onto -1..1. Example: width 800, x 200 gives (0.25 - 0.5) * 2 = -0.5. y uses
        // -2 because window y grows downward.
        double xReturn = (((double)(float)(x) / (double)(m_dMaxWindowX)) - 0.5) * 2;
        double yReturn = (((double)(float)(y) / (double)(m_dMaxWindowY)) - 0.5) * -2;
        *xNew = (float)(xReturn);
        *yNew = (float)(yReturn);

        return (0);
    }

    /// <summary>Converts Window coordinates to OpenGL texture coordinates</summary>
    unsafe public int Window2Tex(int x, int y, float* xNew, float* yNew)
    {
        // The texture axis is mirrored, so left is 1 and right is 0. Example: width 800, x 200
        // gives (200 - 800) * -1 / 800 = 0.75.
        double xReturn = (((double)(float)(x) - (double)(m_dMaxWindowX)) * -1 / (m_dMaxWindowX));
        double yReturn = (((double)(float)(y) - (double)(m_dMaxWindowY)) * -1 / (m_dMaxWindowY));
        *xNew = (float)(xReturn);
        *yNew = (float)(yReturn);

        return (0);
    }
    
    /// <summary>Converts OpenGL vertex coordinates to Window coordinates</summary>
    unsafe public int Vertex2Window(float x, float y, int* xNew, int* yNew)
    {
        // The cast truncates toward zero, so a round trip through Window2Vertex can lose up to one
        // pixel.
        int xReturn = (int)((double)(m_dMaxWindowX) * ((double)(x) * 0.5 + 0.5));
        int yReturn = (int)((double)(m_dMaxWindowY) * ((double)(y) * -0.5 + 0.5));
        *xNew = xReturn;
        *yNew = yReturn;

        return (0);
    }
    
    /// <summary>Converts OpenGL vertex coordinates to OpenGL texture coordinates</summary>
    unsafe public int Vertex2Tex(float x, float y, float* xNew, float* yNew)
    {
        // Vertex x -1..1 maps to texture x 1..0, which is mirrored as in Window2Tex. Vertex y
        // -1..1 maps to 0..1.
        float xReturn = (float)(((double)(x) - 1) * -0.5f);
        float yReturn = (float)(((double)(y) + 1) * 0.5f);
        *xNew = xReturn;
        *yNew = yReturn;

        return (0);
    }

    /// <summary>Converts OpenGL texture coordinates to Window coordinates</summary>
    unsafe public int Tex2Window(float x, float y, int* xNew, int* yNew)
    {
        double xReturn = (double)(m_dMaxWindowX) - (double)(x) * (double)(m_dMaxWindowX);
        double yReturn = (double)(m_dMaxWindowY) - (double)(y) * (double)(m_dMaxWindowY);
        *xNew = (int)(xReturn);
        *yNew = (int)(yReturn);

        return (0);
    }
    
    /// <summary>Converts OpenGL texture coordinates to OpenGL vertex coordinates</summary>
    unsafe public int Tex2Vertex(float x, float y, float* xNew, float* yNew)
    {
        // This is the exact inverse of Vertex2Tex, e.g. texture x 0.75 gives -0.5.
        double xReturn = (double)(x) * -2 + 1;
        double yReturn = (double)(y) * 2 - 1;
        *xNew = (float)(xReturn);
        *yNew = (float)(yReturn);

        return (0);
    }

    /// <summary>Changes max window coordinates</summary>
    public int ChangeMax(int windowMaxX, int windowMaxY)
    {
        // Call this after a window resize, or every conversion keeps using the old size.
        this.m_dMaxWindowX = windowMaxX;
        this.m_dMaxWindowY = windowMaxY;

        return (0);
    }
}
